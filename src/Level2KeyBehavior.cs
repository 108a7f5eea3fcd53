using UnityEngine;

public class Level2KeyBehavior : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Prompts on entry; pickup needs E while still inside the trigger.
	/// </summary>
	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag == "Player"){ // send a message to the game that tells the player to interact with the object
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get the Key");
		}
	}
	void OnTriggerStay(Collider col){ //If the player is closed to the object the player will activate options
		if(col.gameObject.tag == "Player"){
			// GetKeyUp is only true for one frame, so a press can be missed between physics steps
			// that call OnTriggerStay.
			if(Input.GetKeyUp(KeyCode.E)){ //Is the player hits the button specified the object will take the object and destroy itself
				// Flag is set before Destroy so the door sees the key as soon as the object is
				// gone.
				Level2GraphicalInput.keyFound = true; //Sends a message to the class
				GameObject.Find("Main Camera").SendMessage("ObjectCollected"); //Sends a message to the class
				Destroy(gameObject);
			}
		}
	}
}
