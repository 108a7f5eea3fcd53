/*
 * Holds the level's shared state and on-screen UI. The static itemsFound and itemsUsed arrays are
 * set by the pickup, door and hard drive scripts and read here, and GetMessage is the common way
 * other scripts show a timed hint. OnGUI draws the pause inventory, the paper text and the boss
 * computer password entry, freezing player movement and mouse look while input is needed.
 */
using UnityEngine;

public class Level6GraphicalBehaviour : MonoBehaviour
{
		/// <summary>
		/// These are static, so their values outlive a scene load; Start clears both arrays. Index
		/// 0 is the crowbar, 1 the key, 2 the harddrive switch and 3 the keycard.
		/// </summary>
		public static bool[] itemsFound = new bool[4];
		public static bool[] itemsUsed = new bool[4];
		/// <summary>
		/// items[0] is the icon for an empty slot and items[1] to items[4] are the four found
		/// items; exItems holds the used-up versions in the same item order.
		/// </summary>
		public Texture2D[] items = new Texture2D[5];
		public Texture2D[] exItems = new Texture2D[4];
		private float coolDownTimer;
		private bool coolDownStart;
		private string secretCode = "****";
		private Level6Paper level6Paper;
		private Level6BossComp level6Boss;
		private Level6CollectItems level6Collect;
		private bool pauseScreen;
		public AudioClip objectSound;
		public GameObject paperScript;
		public GameObject keyCard;
		public GUIText textHint;
		public bool showText = false;
		public float textTimer;

		// Use this for initialization
		void Start ()
		{
				for (int a = 0; a<itemsFound.Length; a++) {
						itemsFound [a] = false;
						itemsUsed [a] = false;
				}
				coolDownStart = false;
				level6Paper = paperScript.GetComponent<Level6Paper> ();
				level6Boss = GameObject.Find ("Boss Computer").GetComponent<Level6BossComp> ();
				level6Collect = keyCard.GetComponent<Level6CollectItems> ();		
		}

		void Update ()
		{
				if (showText) {
						textHint.enabled = true;
						textTimer += Time.deltaTime;

						// A hint stays visible for just over 3 seconds after showText is set.
						if (textTimer > 3) {
								textHint.enabled = false;
								textTimer = 0;
								showText = false;
						}
				}

				if (coolDownStart) {
						coolDownTimer += Time.deltaTime;
						// After a wrong code, the password screen stays hidden for about 4
						// seconds.
						if (coolDownTimer > 4) {
								coolDownTimer = 0;
								coolDownStart = false;
						}
				}
		}
	
		public void OnGUI ()
		{
		// Without braces, this if guards only the following button check, so the Pause button is
		// drawn only while the game is not paused.
		if(!pauseScreen)
			if(GUI.Button (new Rect(Screen.width - 50, 10, 50, 50), "Pause"))
			{
				GameObject.Find ("First Person Controller").GetComponent<CharacterController>().enabled = false;
				GameObject.Find ("First Person Controller").GetComponent<FPSInputController>().enabled = false;
				GameObject.Find ("First Person Controller").GetComponent<MouseLook>().enabled = false;
				GameObject.Find ("Main Camera").GetComponent<MouseLook>().enabled = false;
				pauseScreen = true;
			}

		if (pauseScreen) {
			//crowbar
			if (itemsFound [0]) {

				// Each slot shows the empty icon until the item is found, the item icon once
				// found, and the used icon once a door or the hard drive has consumed it. Slots
				// sit at x 10, 100, 190 and 280: each is 80 wide with 10 pixels between.
				if(!itemsUsed[0])
					GUI.Box (new Rect (10, Screen.height - 100, 80, 80), items [1]);
				else
					GUI.Box (new Rect (10, Screen.height - 100, 80, 80), exItems [0]);

			} else {
				GUI.Box (new Rect (10, Screen.height - 100, 80, 80), items [0]);
				
			}
				
			//key
			if (itemsFound [1]) {

				if(!itemsUsed[1])
					GUI.Box (new Rect (100, Screen.height - 100, 80, 80), items [2]);
				else
					GUI.Box (new Rect (100, Screen.height - 100, 80, 80), exItems [1]);
				
			} else {
				GUI.Box (new Rect (100, Screen.height - 100, 80, 80), items [0]);
			}
				
			//Harddrive
			if (itemsFound [2]) {

				if(!itemsUsed[2])
					GUI.Box (new Rect (190, Screen.height - 100, 80, 80), items [3]);
				else
					GUI.Box (new Rect (190, Screen.height - 100, 80, 80), exItems [2]);
				
			} else {
				GUI.Box (new Rect (190, Screen.height - 100, 80, 80), items [0]);
			}
				
			//Keycard
			if (itemsFound [3]) {

				if(!itemsUsed[3])
					GUI.Box (new Rect (280, Screen.height - 100, 80, 80), items [4]);
				else
					GUI.Box (new Rect (280, Screen.height - 100, 80, 80), exItems [3]);
				
			} else {
				GUI.Box (new Rect (280, Screen.height - 100, 80, 80), items[0]);	
			}


			if(GUI.Button (new Rect(Screen.width - 50, 10, 50, 50), "Play"))
			{
				GameObject.Find ("First Person Controller").GetComponent<CharacterController>().enabled = true;
				GameObject.Find ("First Person Controller").GetComponent<FPSInputController>().enabled = true;
				GameObject.Find ("First Person Controller").GetComponent<MouseLook>().enabled = true;
				GameObject.Find ("Main Camera").GetComponent<MouseLook>().enabled = true;
				pauseScreen = false;
			}



				
		}
		
		//The Paper Description
		if (level6Paper.PaperText ()) {
			// Drawn whenever the player is inside the paper's trigger, paused or not.
			GUI.Label (new Rect (0, 0, 1000, 1000), level6Paper.CompCode ());
		}
		
		//Access to the boss computer
		if (level6Boss.getHasEntered () && !coolDownStart) {
			
			GameObject.Find ("First Person Controller").GetComponent<CharacterController> ().enabled = false;
			GameObject.Find ("First Person Controller").GetComponent<FPSInputController> ().enabled = false;
			GameObject.Find ("First Person Controller").GetComponent<MouseLook> ().enabled = false;
			GameObject.Find ("Main Camera").GetComponent<MouseLook> ().enabled = false;
			
			// Drawn on every OnGUI pass while the boss computer is entered; input is limited to 4
			// characters, and the typed text is kept across passes.
			secretCode = GUI.TextField (new Rect (Screen.width / 2, Screen.height / 2, 200, 20), secretCode, 4);
				
			if (GUI.Button (new Rect (Screen.width / 2, Screen.height / 2 + 100, 50, 50), "Enter")) {
					
				if (secretCode == "5594") {
						
					GameObject.Find ("First Person Controller").GetComponent<CharacterController> ().enabled = true;
					GameObject.Find ("First Person Controller").GetComponent<FPSInputController> ().enabled = true;
					GameObject.Find ("First Person Controller").GetComponent<MouseLook> ().enabled = true;
					GameObject.Find ("Main Camera").GetComponent<MouseLook> ().enabled = true;
						
					//turn off the boss computer collider
					GameObject.Find ("Boss Computer").GetComponent<BoxCollider> ().enabled = false;
						
					//check to see if the user got the keycard first
					if (itemsFound [3]) {
						// With the keycard already held, both the keycard holder and the boss
						// computer are marked correct at once, and clearing hasEntered closes this
						// screen.
						GetMessage ("Swipe your keycard by the keypad next to the computer.");
						GameObject.Find ("Keycard Holder").GetComponent<Level6KeycardBehaviour> ().setPasswordCorrect (true);
						level6Boss.setPasswordCorrect (true);
						level6Boss.Confirmation ();
						level6Boss.setHasEntered (false);
					} else {
						GetMessage ("Once you find the keycard, swipe the keycard by the keypad next to the computer.");
						// Without the keycard, the flag is left on the keycard pickup, which marks
						// the boss computer correct when the keycard is collected.
						level6Collect.passwordEntered = true;
						level6Boss.setHasEntered (false);
					}
				}
					
				else {
						
					//if user inputed the wrong secret code then have them wait a few seconds to retry.
					GetMessage ("Wrong password entered! Try again in a couple of seconds!");
					// hasEntered stays true, so when the cool-down ends the field reappears with
					// the old text and the controls are frozen again.
					coolDownStart = true;
						
					GameObject.Find ("First Person Controller").GetComponent<CharacterController> ().enabled = true;
					GameObject.Find ("First Person Controller").GetComponent<FPSInputController> ().enabled = true;
					GameObject.Find ("First Person Controller").GetComponent<MouseLook> ().enabled = true;
					GameObject.Find ("Main Camera").GetComponent<MouseLook> ().enabled = true;
				}
			}
				
		}
	}

	public void GetMessage(string message)
	{
		textHint.text = message;

		// The timer is not reset here, so a message sent while another is showing gets only the
		// time left; for example, if it is sent 2 seconds in, it shows for about 1 more second.
		if (!showText) {
			showText = true;		
		}
	}

	public void CollectSound()
	{
		audio.PlayOneShot (objectSound);
	}
}
