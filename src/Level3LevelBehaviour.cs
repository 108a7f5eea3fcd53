using UnityEngine;

public class Level3LevelBehaviour : MonoBehaviour {

	void Start () {
		
	}
	void Update () {
		
	}
	public void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Player"){ //player walks into door and a message pops up coresponding to the obstacle
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to collect Level");
		}
	}
		/// <summary>
		/// Picking up this object fills slot 1 and removes it.
		/// </summary>
		public void OnTriggerStay(Collider other){ 
		if(other.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){
				Level3GraphicalOutput.itemsFound[1] = true;
				GameObject.Find("Main Camera").SendMessage("ObjectCollected");
				Destroy(gameObject);
			}
	}
	}
}
