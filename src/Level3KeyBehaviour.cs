using UnityEngine;

public class Level3KeyBehaviour : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	// Update is called once per frame
	void Update () {
	}
	
	public void OnTriggerEnter(Collider other){
	if(other.gameObject.tag == "Player")
		{ //player walks into door and a message pops up coresponding to the obstacle
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get the key");
		}
	}
		/// <summary>
		/// The key fills slot 5 and removes itself on pickup.
		/// </summary>
		public void OnTriggerStay(Collider other){ 
		if(other.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){
				Level3GraphicalOutput.itemsFound[5] = true;
				GameObject.Find("Main Camera").SendMessage("ObjectCollected");
				Destroy(gameObject);
			}
	}
	}
}
