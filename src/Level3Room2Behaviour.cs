using UnityEngine;

/// <summary>
/// Room 2 door in level 3; it needs power (elect) and the keycard in itemsFound slot 3.
/// </summary>
public class Level3Room2Behaviour : MonoBehaviour
{
    /// <summary>
    /// Stays false until Level3SecondPipeAnim calls SetElect(true) after the lights come on.
    /// </summary>
    private bool elect;
    private Level3GraphicalOutput level3Graphics;
    public BoxCollider thisOne;

	// Use this for initialization
	void Start ()
    {
        level3Graphics = GameObject.Find("Main Camera").GetComponent<Level3GraphicalOutput>();
	}
	
	// Update is called once per frame
	void Update ()
    {

	}

    public void SetElect(bool Elect)
    {
        elect = Elect;
    }

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            // The prompt checks power first, then the keycard, so without power the player never
            // sees the keycard hint.
            if(!elect)
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "It seems that the electricity isn't on.");
            }
            else if(Level3GraphicalOutput.itemsFound[3])
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to enter");
            }
            else
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "You need a keycard to enter here");
            }
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
        {
            // The open also requires level3Graphics.theEx slots 1 and 2, which the prompt in
            // OnTriggerEnter does not check.
            if(elect && level3Graphics.theEx[1] && level3Graphics.theEx[2] && Level3GraphicalOutput.itemsFound[3])
            {
                // The blocking box is turned off so the player can walk through the opened door.
                thisOne.enabled = false;
                animation.Play();
                audio.Play();
                // The keycard is used up here: the slot is cleared and the "3" icon is removed, so
                // the door cannot open twice.
                Level3GraphicalOutput.itemsFound[3] = false;
                GameObject.Find("Main Camera").SendMessage("ItemClear", "3");
            }
        }
    }
}
