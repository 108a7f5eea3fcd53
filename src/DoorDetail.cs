using UnityEngine;

public class DoorDetail : MonoBehaviour {

	// Use this for initialization
	void Start () {
	 
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter(Collider col){//When an object is hit a message will appear
		if(col.gameObject.tag == "Player"){ 
			// With only one of the two items, neither message is shown.
			if(GraphicalBehavior.itemsFound[0] == false && GraphicalBehavior.itemsFound[1] == false){
				GameObject.Find("Main Camera").SendMessage("GetMessage", "It's locked...It looks like the lock can be pick by a spring.");
			} else if(GraphicalBehavior.itemsFound [0] == true && GraphicalBehavior.itemsFound[1] == true){
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to escape!");
			}
	}
	}
	
	void OnTriggerStay(Collider other){ //When the player is within the area something happens with the object 
		if(other.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){ //Press button
			// Opens only with both the pipe (0) and the spring (1); each E release replays it.
			if(GraphicalBehavior.itemsFound[0] == true && GraphicalBehavior.itemsFound[1] == true){ //Logic statement
				audio.Play();
				animation.Play("Door Animation");
			}
		}
		}
	}
}
