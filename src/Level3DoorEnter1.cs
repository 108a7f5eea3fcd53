using UnityEngine;

public class Level3DoorEnter1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Plays its animation each entry while the pipe is held, without consuming it.
	/// </summary>
	public void OnTriggerEnter(Collider other){
	if(Level3GraphicalOutput.itemsFound[0] == false){ //Reconizes if conditions are correct
	GameObject.Find("Main Camera").SendMessage("GetMessage", "There is a pipe somewhere around here...");
	}
	else if(Level3GraphicalOutput.itemsFound[0] == true){ 
	animation.Play(); //Animations play
	audio.Play();
	}
	}
}
