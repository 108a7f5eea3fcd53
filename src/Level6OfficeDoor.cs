/*
 * Opens the office door with E, but only once the key (itemsFound slot 1) is held; without it,
 * entering the trigger shows a hint instead of the prompt. Opening also marks the key as used for
 * the pause screen.
 */
using UnityEngine;

public class Level6OfficeDoor : MonoBehaviour
{
		private Level6GraphicalBehaviour level6Graphics;
		public BoxCollider triggerCollider;

		public void Awake ()
		{
				level6Graphics = GameObject.Find ("Main Camera").GetComponent<Level6GraphicalBehaviour> ();
		}
	
		// Use this for initialization
		void Start ()
		{
	
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}

		public void OnTriggerEnter (Collider other)
		{
				if (other.gameObject.tag == "Player") {
						//don't have the key
						if (!Level6GraphicalBehaviour.itemsFound [1])
								level6Graphics.GetMessage ("I really hope no one left the keys in the crates this time!");
						else
								level6Graphics.GetMessage ("Press 'E' to open the door");
				}
		}

		public void OnTriggerStay (Collider other)
		{
				if (other.gameObject.tag == "Player" && Input.GetKeyUp (KeyCode.E) && Level6GraphicalBehaviour.itemsFound [1]) {
						// Turning off the trigger collider stops the door from reopening on later
						// presses.
						triggerCollider.enabled = false;
						animation.Play ();
						audio.Play ();
						Level6GraphicalBehaviour.itemsUsed [1] = true;
				}
		}
}
