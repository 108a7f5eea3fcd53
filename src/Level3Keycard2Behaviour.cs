using UnityEngine;

public class Level3Keycard2Behaviour : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter(Collider other){
	if(other.gameObject.tag == "Player"){ //player walks into door and a message pops up coresponding to the obstacle
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get keycard");
		}
	}
		/// <summary>
		/// Second keycard fills slot 4, which Level3ControlRoom needs.
		/// </summary>
		public void OnTriggerStay(Collider other){ 
		if(other.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){
				Level3GraphicalOutput.itemsFound[4] = true;
				GameObject.Find("Main Camera").SendMessage("ObjectCollected");
				Destroy(gameObject);
			}
	}
	}
}
