using UnityEngine;

/// <summary>
/// The hard drive socket that powers the boss computer once the hard drive switch has been
/// collected.
/// </summary>
public class Level6Harddrive : MonoBehaviour {
	private bool isTurnOn;
	private Level6GraphicalBehaviour level6Graphics;

	//need to access level 6 boss computer.
	private Level6BossComp level6Boss;

	//To get the boss computer object from the scene.
	private void Awake()
	{
		// Found in Awake so the reference exists before any trigger fires.
		level6Boss = GameObject.Find ("Boss Computer").GetComponent<Level6BossComp>();
	}

	// Use this for initialization
	void Start () {
		level6Graphics = GameObject.Find ("Main Camera").GetComponent<Level6GraphicalBehaviour> ();
		isTurnOn = false;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnTriggerEnter(Collider other)
	{
		//check if the player entered the trigger to recieve the message.
		if(other.gameObject.tag == "Player")
		{
			//checks if the user found the hard drive button first before using the computer.
			if(Level6GraphicalBehaviour.itemsFound[2])
			{
				level6Graphics.GetMessage("Press 'E' to connect the harddrive and turn it on.");
			}
			else
			{
				level6Graphics.GetMessage("You need a hard drive button to turn this on.");
			}
		}
	}

	public void OnTriggerStay(Collider other)
	{
		//check if the user press 'E' then turn on the boss computer.
		if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
		{
			if(Level6GraphicalBehaviour.itemsFound[2])
			{
				// Marks the switch as used so the pause inventory shows its used icon.
				Level6GraphicalBehaviour.itemsUsed[2] = true;
				level6Graphics.CollectSound();
				level6Boss.TurnCompOn();
				// The boss computer and keycard keypad both check this flag before they respond.
				isTurnOn = true;
			}
		}
	}
	
	public bool getIsTurnOn()
	{
		return isTurnOn;
	}
}
