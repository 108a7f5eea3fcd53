using UnityEngine;

/// <summary>
/// Pickup for the second level 3 pipe; it marks slot 2 of itemsFound.
/// </summary>
public class Level3Pipe2 : MonoBehaviour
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
            GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get pipe");
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
        {
            // Slot 2 is also one of the two slots PipeandLevelVis needs before it fixes the
            // generator.
            Level3GraphicalOutput.itemsFound[2] = true;
            GameObject.Find("Main Camera").SendMessage("ObjectCollected");
            Destroy(gameObject);
        }
    }
}
