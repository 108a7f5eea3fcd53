using UnityEngine;

/// <summary>
/// Door needs the second keycard (itemsFound[4]) to show the code field and the correct code to open.
/// </summary>
public class Level3ControlRoom : MonoBehaviour {
	private bool hasEntered;
	public static bool open;
	public BoxCollider box;
	// Use this for initialization
	void Start () {
		hasEntered = false;
		open = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Player"){
		if(Level3GraphicalOutput.itemsFound[4]){
		GameObject.Find("Main Camera").SendMessage("GetMessage", "Type the password to open the door.");
		hasEntered = true;
		// Opens the code field in Level3GraphicalOutput; a correct entry sets open.
		Level3GraphicalOutput.codeName = true;
		}
		else{
		GameObject.Find("Main Camera").SendMessage("GetMessage", "You have to have the keycard and know the code to enter.");
		}
		}
	}
	public void OnTriggerStay(Collider other){
	// Fires once: clearing itemsFound[4] and disabling the box collider stop any later trigger.
	if(hasEntered && other.gameObject.tag == "Player" && open == true && Level3GraphicalOutput.itemsFound[4]){ //animations play only if condition is true
	animation.Play();
	audio.Play();
		Level3GraphicalOutput.itemsFound[4] = false;
		// Marks slot 4 as used so the paused inventory shows the used icon.
		GameObject.Find("Main Camera").SendMessage("ItemClear", "4");
		box.enabled = false;}
	}
}
