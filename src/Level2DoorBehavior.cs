using UnityEngine;

public class Level2DoorBehavior : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Opens only when the static key flag is set; otherwise the player gets a hint through the
	/// camera's GetMessage.
	/// </summary>
	void OnTriggerEnter(Collider col){
		if(col.gameObject.tag == "Player"){ //player walks into door and a message pops up coresponding to the obstacle
			if(!Level2GraphicalInput.keyFound){ //If the key is missing a hint is shown
				GameObject.Find("Main Camera").SendMessage("GetMessage", "It seems like this door is locked. Maybe there is a key somewhere around here.");
			}
			else{
				audio.Play(); //Plays audio
				animation.Play("Level2 Door"); //Plays animation
			}
		}
	}
}
