using UnityEngine;

public class SpringDetails : MonoBehaviour {
private bool canGet;
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// canGet is only set on entry, so a pipe taken while standing inside takes effect after
	/// leaving and re-entering.
	/// </summary>
	void OnTriggerEnter(Collider col){ //sends a message to the screen which requirements need to be met in orders to complete the object interaction
		if(col.gameObject.tag == "Player"){ 
			if(GraphicalBehavior.itemsFound[0] == false){
				GameObject.Find("Main Camera").SendMessage("GetMessage", "Well, it looks like you don't have the pipe. Find it to break the spring loose");
			} else{
				canGet = true; //returns false boolean variable true
				GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get the spring");
			}
	}
	}
	
	void OnTriggerStay(Collider col){ //Collision statement which follows the rules the players needs to interact with 
		if(col.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){ //Returns a specific object when a key is pressed
				if(canGet){ //Logic statement of only 1 one way out
					GraphicalBehavior.itemsFound[1] = true; //Sends the binary code a value
					GameObject.Find("Main Camera").SendMessage("ObjectSelected"); //Sends a message to another class
					Destroy(gameObject); //Self destructs
				}
		}
		}
	}
}
