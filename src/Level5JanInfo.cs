/*
 * Runs a computer terminal the player can switch on. Entering the trigger shows a prompt through
 * the Main Camera, and pressing E while inside lights the "Jan Screen", stores the scientist's
 * note and tells Level5GraphicsBehaviour to show text. Leaving the trigger switches the screen and
 * the text off again.
 */
using UnityEngine;

public class Level5JanInfo : MonoBehaviour {
	private string JanWord;
	public Material screenOn;
	public Material screenOff;
	private Level5GraphicsBehaviour compBehaviour;

	// Use this for initialization
	void Start () {
		GameObject.Find ("Jan Screen").renderer.material = screenOff;
		compBehaviour = GameObject.Find ("Main Camera").GetComponent<Level5GraphicsBehaviour> ();
	}

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			GameObject.Find ("Main Camera").SendMessage ("GetMessage", "Press 'E' to turn on computer");
		}
	}

	void OnTriggerStay(Collider other)
	{
		// GetKeyUp is true only in the frame the key is released, so one press runs this block
		// once even though OnTriggerStay fires every physics step.
		if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
		{
			GameObject.Find ("Jan Screen").renderer.material = screenOn;
			JanWord = "Scientist Name: Jan\n\n   Well, today has been a fun day. Although, some may call me clumsly; But I would deny that to the max. I mean, I haven't told anyone that the exit to get out is 7584.";
			compBehaviour.setCompText(true, "3");
		}
	}

	void OnTriggerExit(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			GameObject.Find ("Jan Screen").renderer.material = screenOff;
			compBehaviour.setCompText(false, "0");
		}
	}

	/// <summary>
	/// Returns null until the player has pressed E here at least once, because the note is only
	/// assigned in OnTriggerStay.
	/// </summary>
	public string getJansWord()
	{
		return JanWord;
	}
}
