using UnityEngine;

/// <summary>
/// Shows the computer password on screen only while the player stands in this trigger.
/// </summary>
public class Level6Paper : MonoBehaviour
{
		private bool paperTextOn;
		private string compCode = string.Empty;
	
		public void Awake ()
		{
				// Set in Awake so the text is ready before the camera script's OnGUI asks for it.
				compCode = "Password to get on the computer is: 5594\n\nDon't let the wrong person see this!";
		}

		//checks if the paper information is on
		public bool PaperText ()
		{
				return paperTextOn;
		}

		//if true then display the paper
		public void OnTriggerEnter (Collider other)
		{
				if (other.gameObject.tag == "Player") {
						paperTextOn = true;
				}
		}

		//if false stop displaying the paper
		public void OnTriggerExit (Collider other)
		{
				if (other.gameObject.tag == "Player") {
						paperTextOn = false;
				}
		}

		//gets the computer code
		public string CompCode ()
		{
				return compCode;
		}
}
