using UnityEngine;

/// <summary>
/// Level 4 exit door; it opens only after the key has set Level4GraphicalBehaviour.keyFound.
/// </summary>
public class Level4Door : MonoBehaviour
{
    public BoxCollider triggerBox;

	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update ()
    {
	    
	}

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            if(!Level4GraphicalBehaviour.keyFound)
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "Looks like you have to find the key to escape!");
            }
            else
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to escape!");
            }
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Level4GraphicalBehaviour.keyFound && Input.GetKeyUp(KeyCode.E))
        {
            animation.Play();
            audio.Play();

            // Turning off the trigger box ends the prompts and stops the door from opening again.
            triggerBox.enabled = false;
        }
    }
}
