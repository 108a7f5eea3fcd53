/*
 * Wall button that opens the room 3 door once power has been switched on through IsOn; until then,
 * entering it only reports that there is no electricity.
 */
using UnityEngine;

public class Level3Room3Button : MonoBehaviour
{
    /// <summary>
    /// False from Start until Level3SecondPipeAnim calls IsOn(true).
    /// </summary>
    private bool isOn;

	// Use this for initialization
	void Start ()
    {
        isOn = false;
	}
	
	// Update is called once per frame
	void Update ()
    {
	    
	}

    public void IsOn(bool electOn)
    {
        isOn = electOn;
    }

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            if(isOn)
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to operate the door");
            }
            else
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "The electricity isn't operating.");
            }
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E) && isOn)
        {
            // The door is found by object name on each press, so the scene object must keep this
            // exact name.
            GameObject.Find("Level3 Room3 Door").SendMessage("OpenDoor");
        }
    }
}
