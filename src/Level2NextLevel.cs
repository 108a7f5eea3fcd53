using UnityEngine;

public class Level2NextLevel : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Loads the next scene by name; the name must match a scene in the build settings.
	/// </summary>
	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag == "Player"){
			Application.LoadLevel("Level 3");
		}
	}
}
