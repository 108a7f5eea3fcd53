using UnityEngine;

public class Level3NextLevel : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Loads "Level 4", the next scene.
	/// </summary>
	public void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Player"){
			Application.LoadLevel("Level 4");
		}
	}
}
