/*
 * One script shared by several level 5 objects, with the action chosen by the GameObject's name:
 * Key, Hammer, Final Keycard or Planks Collider. Pickups set their slot in the static
 * Level5GraphicsBehaviour.itemsFound (hammer 0, key 1, keycard 2), play the pickup sound and
 * destroy the object found by that name. The planks need the hammer; using it marks the hammer as
 * used and drops every Plank-tagged object. A name not listed does nothing.
 */
using UnityEngine;

public class Level5CollectItems : MonoBehaviour
{
    private GameObject[] planks;

    private Level5GraphicsBehaviour compBehaviour;

	// Use this for initialization
	void Start ()
    {
        compBehaviour = GameObject.Find("Main Camera").GetComponent<Level5GraphicsBehaviour>();
        // Gathered once in Start, so it holds only the planks that are active at load.
        planks = GameObject.FindGameObjectsWithTag("Plank");
	}
	
	// Update is called once per frame
	void Update ()
    {
	    
	}

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            // name is this component's GameObject name, so the object's scene name decides which
            // branch runs.
            if(name == "Key")
                GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get the key.");
            else if(name == "Hammer")
                GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get the Hammer.");
            else if(name == "Planks Collider")
            {
                if(Level5GraphicsBehaviour.itemsFound[0])
                    GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to use the hammer.");
                else
                    GameObject.Find("Main Camera").SendMessage("GetMessage", "These planks is covering the office door. I wonder if there is a hammer near by...");
            }
            else if(name == "Final Keycard")
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get the keycard");
            }
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
        {
            if(name == "Key")
            {
                Level5GraphicsBehaviour.itemsFound[1] = true;
                compBehaviour.ObjectSound();
                Destroy(GameObject.Find("Key"));
            }
            else if(name == "Hammer")
            {
                Level5GraphicsBehaviour.itemsFound[0] = true;
                compBehaviour.ObjectSound();
                Destroy(GameObject.Find("Hammer"));
            }
            else if(name == "Planks Collider" && Level5GraphicsBehaviour.itemsFound[0])
            {
                Level5GraphicsBehaviour.itemsUsed[0] = true;
                for (int i = 0; i < planks.Length; i++)
                {
                    // Adding a Rigidbody at runtime puts each plank under physics, so gravity
                    // pulls it off the door.
                    planks[i].AddComponent<Rigidbody>();
                }
                // Removing this trigger object stops further prompts and presses here.
                Destroy(GameObject.Find("Planks Collider"));
            }
            else if(name == "Final Keycard")
            {
                Level5GraphicsBehaviour.itemsFound[2] = true;
                compBehaviour.ObjectSound();
                Destroy(GameObject.Find("Final Keycard"));
            }
        }
    }
}
