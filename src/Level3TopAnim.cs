using UnityEngine;

/// <summary>
/// Lockbox in level 3; the key in itemsFound slot 5 opens it and shows every object tagged "Final".
/// </summary>
public class Level3TopAnim : MonoBehaviour
{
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
            if(Level3GraphicalOutput.itemsFound[5])
                GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to open lockbox.");
            else
                GameObject.Find("Main Camera").SendMessage("GetMessage", "You need a key to unlock the contents in here.");
        }
    }

    public void OnTriggerStay(Collider other)
    {
        // The key is checked here as well as in the prompt, since the prompt only shows text.
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E) && Level3GraphicalOutput.itemsFound[5])
        {
            // The trigger is turned off first, so the lockbox opens only once.
            GetComponent<BoxCollider>().enabled = false;
            animation.Play();
            audio.Play();

            EnableTheComponents();
            Level3GraphicalOutput.itemsFound[5] = false;
            GameObject.Find("Main Camera").SendMessage("ItemClear", "5");
        }
    }

    /// <summary>
    /// The "Final" objects start hidden and cannot be touched; both their renderer and collider
    /// must be turned on.
    /// </summary>
    void EnableTheComponents()
    {
        GameObject[] theComps = GameObject.FindGameObjectsWithTag("Final");

        for(int i = 0; i < theComps.Length; i++)
        {
            theComps[i].GetComponent<MeshRenderer>().enabled = true;
            theComps[i].GetComponent<BoxCollider>().enabled = true;
        }
    }
}
