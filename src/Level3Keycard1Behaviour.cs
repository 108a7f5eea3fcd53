using UnityEngine;

public class Level3Keycard1Behaviour : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter(Collider other){
	if(other.gameObject.tag == "Player"){ //player walks into door and a message pops up coresponding to the obstacle
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to collect Keycard.");
		}
	}
		/// <summary>
		/// First keycard fills slot 3; no door shown here reads it.
		/// </summary>
		public void OnTriggerStay(Collider other){ 
		if(other.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){
				Level3GraphicalOutput.itemsFound[3] = true;
				GameObject.Find("Main Camera").SendMessage("ObjectCollected");
				Destroy(gameObject);
			}
	}
	}
}
