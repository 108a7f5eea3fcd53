using UnityEngine;

public class Level3PaperFinal : MonoBehaviour {
	private string paperText;

	// Use this for initialization
	void Start () {
		// The last line holds the code that Level3GraphicalOutput checks for the exit door.
		paperText = "New Scientist Information:\n\nScientist Name: James Bargain\nYears Worked: Since 2012\nTitle: Bio-Chemical Warfare\nPasscode: 9803";
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnTriggerEnter(Collider other){ //If player walks into a specific area a message will be sent
		if(other.gameObject.tag == "Player"){ //player walks into door and a message pops up coresponding to the obstacle
			GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to read.");
		}
	}
	
		/// <summary>
		/// Text is sent to the camera before gameText is set, so the reader shows it on the next
		/// OnGUI.
		/// </summary>
		public void OnTriggerStay(Collider other){ //If player interacts with the object, the object will react accordingly
		if(other.gameObject.tag == "Player"){
			if(Input.GetKeyUp(KeyCode.E)){
				GameObject.Find("Main Camera").SendMessage("PaperText", paperText);
				Level3GraphicalOutput.gameText = true;
			}
	}
	}
}
