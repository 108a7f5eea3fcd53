using UnityEngine;

public class Level3Door2Behaviour : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Any collider, not just the player, opens it while the pipe is held, and the pipe is then
	/// used up.
	/// </summary>
	public void OnTriggerEnter(Collider other){
	if(Level3GraphicalOutput.itemsFound[0]){
	animation.Play(); //Animations play
	audio.Play();
		Level3GraphicalOutput.itemsFound[0] = false;
		GameObject.Find("Main Camera").SendMessage("ItemClear", "0");
		}
	}
}
