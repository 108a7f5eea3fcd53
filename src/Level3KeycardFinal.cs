using UnityEngine;

public class Level3KeycardFinal : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter(Collider other){
	if(other.gameObject.tag == "Player"){ //player walks into door and a message pops up coresponding to the obstacle
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to pick up.");
		}
	}
		/// <summary>
		/// Final keycard fills slot 6, which Level3ExitDoor needs.
		/// </summary>
		public void OnTriggerStay(Collider other){ 
		if(other.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){
				Level3GraphicalOutput.itemsFound[6] = true;
				GameObject.Find("Main Camera").SendMessage("ObjectCollected");
				Destroy(gameObject);
			}
	}
	}
}
