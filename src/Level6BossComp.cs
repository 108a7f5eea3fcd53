using UnityEngine;

/// <summary>
/// The boss computer only accepts the password once the hard drive is both collected and switched
/// on.
/// </summary>
public class Level6BossComp : MonoBehaviour {
	private bool hasEntered;
	public Material[] onAndoff;
	private Level6GraphicalBehaviour level6Graphics;
	private Level6Harddrive level6Harddrive;
	public GameObject theHardDrive;
	private bool passwordCorrect;


	// Use this for initialization
	void Start () {
		hasEntered = false;
		passwordCorrect = false;
		level6Graphics = GameObject.Find ("Main Camera").GetComponent<Level6GraphicalBehaviour> ();
		// Element 0 is the off screen and element 1 the on screen, so the array needs at least two
		// materials.
		GameObject.Find ("Computer Screen").renderer.material = onAndoff[0];
		level6Harddrive = theHardDrive.GetComponent<Level6Harddrive>();
	}

	public void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Player")
		{
			// Index 2 of itemsFound is the hard drive switch; without the drive being on the
			// player cannot open the password box.
			if(Level6GraphicalBehaviour.itemsFound[2] && level6Harddrive.getIsTurnOn())
			{
				// Setting hasEntered makes the camera's OnGUI show the password field until it is
				// set back to false.
				hasEntered = true;
				level6Graphics.GetMessage("Type the password.");
			}
			else
			{
				level6Graphics.GetMessage("Got to find the hard drive to control the computer.");
			}

		}
	}

	public bool getHasEntered()
	{
		return hasEntered;
	}

	public void setHasEntered(bool hEntered)
	{
		hasEntered = hEntered;
	}

	public void setPasswordCorrect(bool pwCorrect)
	{
		passwordCorrect = pwCorrect;
	}

	//gives confirm if the user get the right password if the person don't
	//then the user need to go find the keycard.
	public bool Confirmation()
	{
		if(passwordCorrect)
		{
			return true;
		}

		return false;
	}

	//turn on the computer
	public void TurnCompOn()
	{
		GameObject.Find ("Computer Screen").renderer.material = onAndoff[1];
	}
}
