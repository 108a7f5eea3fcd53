/*
 * Turns an object into a pickup the player collects with E. The object's own name selects both the
 * prompt and which slot of the shared static Level6GraphicalBehaviour.itemsFound array is set;
 * then a sound plays and the object is destroyed. The slots are crowbar 0, key 1, harddrive switch
 * 2 and keycard 3.
 */
using UnityEngine;

public class Level6CollectItems : MonoBehaviour
{
		/// <summary>
		/// Set to true by Level6GraphicalBehaviour when the boss computer code is entered before
		/// the keycard has been found.
		/// </summary>
		public bool passwordEntered;
		private Level6GraphicalBehaviour level6Script;
		private Level6BossComp level6Boss;

		public void Awake ()
		{
				level6Script = GameObject.Find ("Main Camera").GetComponent<Level6GraphicalBehaviour> ();
				level6Boss = GameObject.Find ("Boss Computer").GetComponent<Level6BossComp> ();
				passwordEntered = false;
		}
	
		public void OnTriggerEnter (Collider other)
		{
				// Objects with any other name get no prompt, and pressing E near them does
				// nothing.
				if (other.gameObject.tag == "Player") {
						if (gameObject.name == "Crowbar") {
								level6Script.GetMessage ("Press 'E' to collect the Crowbar");
						} else if (name == "Key") {
								level6Script.GetMessage ("Press 'E' to collect the Key.");
						} else if (name == "Keycard") {
								level6Script.GetMessage ("Press 'E' to collect the Keycard.");
						} else if (name == "Harddrive Switch") {
								level6Script.GetMessage ("Press 'E' to collect the Harddrive switch.");		
						}
				}
		}

		public void OnTriggerStay (Collider other)
		{
				if (other.gameObject.tag == "Player" && Input.GetKeyUp (KeyCode.E)) {
						//collect crowbar
						if (gameObject.name == "Crowbar") {
								Level6GraphicalBehaviour.itemsFound [0] = true;
								level6Script.CollectSound ();
								Destroy (gameObject);
						}
							
						//Collect key
						else if (name == "Key") {
								Level6GraphicalBehaviour.itemsFound [1] = true;
								level6Script.CollectSound ();
								Destroy (gameObject);
						}
							
						//Keycard
						else if (name == "Keycard") {
								// If the code was entered first, the boss computer is still
								// waiting for the keycard, so collecting it here also marks the
								// boss computer's password correct; otherwise only the item flag
								// is set.
								if (passwordEntered) {
										Level6GraphicalBehaviour.itemsFound [3] = true;
										level6Boss.setPasswordCorrect (true);
										level6Boss.Confirmation ();
										level6Script.CollectSound ();
										Destroy (gameObject);
								} else {
										Level6GraphicalBehaviour.itemsFound [3] = true;
										level6Script.CollectSound ();
										Destroy (gameObject);
								}
						}
							
						//harddrive
						else if (name == "Harddrive Switch") {
								Level6GraphicalBehaviour.itemsFound [2] = true;
								level6Script.CollectSound ();
								Destroy (gameObject);
						}
				}
		}
}
