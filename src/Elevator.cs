using UnityEngine;

public class Elevator : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag == "Player"){ //player walks into door and a message pops up coresponding to the obstacle
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to operate");
		}
	}
	
	/// <summary>
	/// Each E release inside the trigger restarts the elevator animation from its start.
	/// </summary>
	void OnTriggerStay(Collider col){
		if(col.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){ //Animations play
				animation.Play("Level3 Elevator");
			}
		}
	}
}
