using UnityEngine;

/// <summary>
/// The keypad by the boss computer; it opens the door only with the hard drive on, the keycard held
/// and the password confirmed.
/// </summary>
public class Level6KeycardBehaviour : MonoBehaviour
{
		public GameObject theHardDrive;
		public GameObject mainCameraObject;
		public GameObject theBoss;
		private Level6Harddrive level6Harddrive;
		private Level6GraphicalBehaviour level6Graphics;
		private Level6BossComp level6Boss;
		private bool passwordCorrect;
		private bool doorOpen;
		public Animation doorAnim;
		public AudioSource doorAudio;

		public void Awake ()
		{
				//Initialize the variables. See attach the object to the script in inspector.
				level6Harddrive = theHardDrive.GetComponent<Level6Harddrive> ();
				level6Graphics = mainCameraObject.GetComponent<Level6GraphicalBehaviour> ();
				level6Boss = theBoss.GetComponent<Level6BossComp> ();
				passwordCorrect = false;
				doorOpen = false;
		}
	
		public void OnTriggerEnter (Collider other)
		{
				//check to see if the player collider triggered with this collider
				if (other.gameObject.tag == "Player") {
						//check if the player find the harddrive element and the boss computer.
						if (level6Harddrive.getIsTurnOn ()) {
								//check if the player found the keycard & the password is correct first.
								if (Level6GraphicalBehaviour.itemsFound [3] && level6Boss.Confirmation ()) {
										level6Graphics.GetMessage ("Press 'E' to swipe the keycard to open the door.");
										// doorOpen is only set in OnTriggerEnter, so the player
										// must walk into the trigger after meeting the conditions
										// for 'E' to work.
										doorOpen = true;
								} else {
										//if the user didn't found the keycard then it'll send this message.
										level6Graphics.GetMessage ("You don't have the keycard to open the door.");
								}
						} else {
								//message if the user didn't found the harddrive and boss computer first.
								level6Graphics.GetMessage ("The computer isn't logged on/the harddrive button isn't found");
						}
				}
		}

		public void OnTriggerStay (Collider other)
		{
				//check if the user press 'E'
				if (other.gameObject.tag == "Player" && Input.GetKeyUp (KeyCode.E) && doorOpen) {
			//has the door open play the animation and the audio associated with the animation
			doorAudio.Play();
						doorAnim.Play ();
						// Opening this door marks both the crowbar and keycard as used in the
						// inventory.
						Level6GraphicalBehaviour.itemsUsed [0] = true;
						Level6GraphicalBehaviour.itemsUsed [3] = true;
				}
		}

		//sets the password correct
		public void setPasswordCorrect (bool pwCorrect)
		{
				passwordCorrect = pwCorrect;
		}
}
