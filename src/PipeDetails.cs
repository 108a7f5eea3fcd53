using UnityEngine;

public class PipeDetails : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	 
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter(Collider col){ //gets a message to start collaborating with the other class for message
		if(col.gameObject.tag == "Player"){ 
				GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get the pipe");
		}
	}
	
	void OnTriggerStay(Collider col){ //collision box which described the key interaction between player and object
		if(col.gameObject.tag == "Player"){ 
			if(Input.GetKeyUp(KeyCode.E)){
				// Holding the pipe lets SpringDetails give the spring.
				GraphicalBehavior.itemsFound[0] = true; //Sets the object which to take from thebinary code
				GameObject.Find("Main Camera").SendMessage("ObjectSelected"); //collaborates with otherclass
				Destroy(gameObject);
			}
		}
	}
}
