/*
 * Key pickup for level 4. Pressing E in its trigger sets Level4GraphicalBehaviour.keyFound, asks
 * the camera to play the pickup sound and destroys the key.
 */
using UnityEngine;

public class Level4KeyBehaviour : MonoBehaviour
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
            GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to get key");
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
        {
            // Set first because the door reads this static flag.
            Level4GraphicalBehaviour.keyFound = true;
            GameObject.Find("Main Camera").SendMessage("ObjectCollect");
            Destroy(gameObject);
        }
    }
}
