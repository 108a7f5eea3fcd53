/*
 * Lets the player pry open a named crate once the crowbar is held. Entering the trigger shows an
 * open prompt if itemsFound[0] is set and a crowbar hint otherwise. Pressing E then starts the
 * lid's Level6CrateBehaviour and turns this trigger off.
 */
using UnityEngine;

public class Level6CrateAction : MonoBehaviour
{
		private Level6GraphicalBehaviour level6Script;
		private Level6CrateBehaviour level6Crate;
		public BoxCollider triggerCollider;
		public GameObject crateCover;

		// Use this for initialization
		private void Awake ()
		{
				level6Script = GameObject.Find ("Main Camera").GetComponent<Level6GraphicalBehaviour> ();
				// The lid's component is looked up once here and reused for every E press.
				level6Crate = crateCover.GetComponent<Level6CrateBehaviour> ();
		}
	
		// Update is called once per frame
		private void Update ()
		{
	
		}

		public void OnTriggerEnter (Collider other)
		{
				if (other.gameObject.tag == "Player") {
						// All four crate names lead to the same prompt, so any crate opens once
						// the crowbar is found.
						if (name == "Crate(Key)" && Level6GraphicalBehaviour.itemsFound [0]) {
								level6Script.GetMessage ("Press 'E' to open the crate.");		
						}
							
						else if (name == "Crate(Keycard)" && Level6GraphicalBehaviour.itemsFound [0]) {
								level6Script.GetMessage ("Press 'E' to open the crate.");		
						}
							
						else if (name == "Crate(Harddrive)" && Level6GraphicalBehaviour.itemsFound [0]) {
								level6Script.GetMessage ("Press 'E' to open the crate.");		
						}
							
						else if (name == "Crate(Paper)" && Level6GraphicalBehaviour.itemsFound [0]) {
								level6Script.GetMessage ("Press 'E' to open the crate.");		
						}
						else {
								// Also reached for names outside the four listed crates, whether
								// or not the crowbar is held.
								level6Script.GetMessage ("Hmmmmm....The crowbar should be here somewhere");
						}
				}
		}

		public void OnTriggerStay (Collider other)
		{
				if (other.gameObject.tag == "Player" && Level6GraphicalBehaviour.itemsFound [0] && Input.GetKeyUp (KeyCode.E)) {
						if (name == "Crate(Key)") {
								level6Crate.Activated ();
								// Disabling the trigger stops further prompts and E presses for
								// this crate; Level6CrateBehaviour also ignores repeat
								// activations.
								triggerCollider.enabled = false;
						}
	
						else if (name == "Crate(Keycard)") {
								level6Crate.Activated ();
								triggerCollider.enabled = false;
						}
	
						else if (name == "Crate(Harddrive)") {
								level6Crate.Activated ();
								triggerCollider.enabled = false;
						}
	
						else if (name == "Crate(Paper)") {
								level6Crate.Activated ();
								triggerCollider.enabled = false;
						}
				}
		}
}
