/*
 * Level 5 exit door. When the player enters holding the key and the keycard (itemsFound slots 1
 * and 2), it raises the static exitWordTime flag so Level5GraphicsBehaviour shows the code prompt;
 * leaving lowers the flag. That component calls OpenDoor after a correct code.
 */
using UnityEngine;

public class Level5Exit : MonoBehaviour
{
    public BoxCollider triggerBox;

    public static bool isTrue = false;

	// Use this for initialization
	void Start ()
    {
	
	}

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if(Level5GraphicsBehaviour.itemsFound[1] && Level5GraphicsBehaviour.itemsFound[2])
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "What is the code to exit?");
                Level5GraphicsBehaviour.exitWordTime = true;
            }
            else
                GameObject.Find("Main Camera").SendMessage("GetMessage", "You're missing items to escape.");
        }
    }

    public void OnTriggerExit(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            Level5GraphicsBehaviour.exitWordTime = false;
        }
    }

    public void OpenDoor()
    {
        // With the trigger off, the prompt does not come back after the door opens.
        triggerBox.enabled = false;
        animation.Play();
        audio.Play();
    }
}
