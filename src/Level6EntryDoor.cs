/*
 * Opens the entry door on E, showing a prompt on entry and then playing the door's animation and
 * sound.
 */
using UnityEngine;

public class Level6EntryDoor : MonoBehaviour {
	public BoxCollider triggerBox;
	private Level6GraphicalBehaviour level6Graphics;
	public GameObject mainPlayer;

	public void Awake()
	{
		level6Graphics = mainPlayer.GetComponent<Level6GraphicalBehaviour> ();
	}

	public void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			level6Graphics.GetMessage("Press 'E' to open up the door");
		}
	}


	public void OnTriggerStay(Collider other)
	{
		if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
		{
			// Disabled first so that later frames spent inside do not restart the animation.
			triggerBox.enabled = false;
			animation.Play();
			audio.Play();
		}
	}
}
