using UnityEngine;

/// <summary>
/// Pickup for the first level 3 pipe; it marks slot 0 of the shared itemsFound inventory.
/// </summary>
public class Level3Pipe1 : MonoBehaviour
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
            // Slot 0 belongs to this pipe, and the other pickups read and clear the same static
            // array.
            Level3GraphicalOutput.itemsFound[0] = true;
            GameObject.Find("Main Camera").SendMessage("ObjectCollected");
            // Destroying the pickup ends its triggers, so it can be taken only once.
            Destroy(gameObject);
        }
    }
}
