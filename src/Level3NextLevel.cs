using UnityEngine;

public class Level3NextLevel : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Loads "Level 1", returning the game to its first scene.
	/// </summary>
	public void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Player"){
			Application.LoadLevel("Level 1");
		}
	}
}
