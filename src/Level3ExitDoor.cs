using UnityEngine;

/// <summary>
/// Same flow as Level3ControlRoom but for the final keycard (itemsFound[6]) and the second code.
/// </summary>
public class Level3ExitDoor : MonoBehaviour {
	public static bool open;
	private bool hasEntered;
	// Use this for initialization
	void Start () {
	// Static open is reset on start so a value from an earlier play does not carry over.
	open = false;
	hasEntered = false;
	}
	
	public void OnTriggerEnter(Collider other){
		if(other.gameObject.tag == "Player"){
		if(Level3GraphicalOutput.itemsFound[6]){
		GameObject.Find("Main Camera").SendMessage("GetMessage", "Type in the password.");
		hasEntered = true;
		Level3GraphicalOutput.codeName2 = true;
		}
		else{
		GameObject.Find("Main Camera").SendMessage("GetMessage", "You have to find the keycard to exit.");
		}
		}
	}
	public void OnTriggerStay(Collider other){
	// Runs once, since itemsFound[6] is cleared; the collider stays enabled.
	if(hasEntered && other.gameObject.tag == "Player" && open == true && Level3GraphicalOutput.itemsFound[6]){ //animations play only if condition is true
	animation.Play();
	audio.Play();
		Level3GraphicalOutput.itemsFound[6] = false;
		GameObject.Find("Main Camera").SendMessage("ItemClear", "6");
		}
	}
}
