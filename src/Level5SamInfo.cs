/*
 * Follows the same pattern for the "Sam Screen" terminal. Entering the trigger gives a prompt,
 * pressing E while inside switches on the screen material, the stored note and the
 * Level5GraphicsBehaviour text, and exiting switches them off.
 */
using UnityEngine;

public class Level5SamInfo : MonoBehaviour {
	private string samsWord;
	public Material screenOn;
	public Material screenOff;
	private Level5GraphicsBehaviour compBehaviour;

	// Use this for initialization
	void Start () {
		GameObject.Find ("Sam Screen").renderer.material = screenOff;
		compBehaviour = GameObject.Find ("Main Camera").GetComponent<Level5GraphicsBehaviour> ();
	}
	
	// Update is called once per frame
	void Update () {
	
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
		if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
		{
			GameObject.Find ("Sam Screen").renderer.material = screenOn;
			samsWord = "Scientist Name: Sam\n\nSome of our scientists is lazy with the doors. Sometimes John leaves the key for the exit door on his stand by his computer\nI don't even know why I bother telling them to watch where you put important things anymore! The worst thing that can happen is that the prisoner that they got lock up down there can escape!";
			// Passes true with "1" here, while the exit handler passes false with "0" to clear the
			// display.
			compBehaviour.setCompText(true, "1");
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			GameObject.Find ("Sam Screen").renderer.material = screenOff;
			compBehaviour.setCompText(false, "0");
		}
	}

	public string getSamsWord()
	{
		// Returns null until the player has pressed E at this terminal at least once, since the
		// note is only assigned in OnTriggerStay.
		return samsWord;
	}
}
