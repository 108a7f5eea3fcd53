/*
 * Door of room 3 that only shows a hint when the player walks in. It opens when another object
 * sends it OpenDoor by name, as Level3Room3Button does.
 */
using UnityEngine;

public class Level3Room3Behaviour : MonoBehaviour
{
    public BoxCollider theCollider;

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
            GameObject.Find("Main Camera").SendMessage("GetMessage","Got to press a button to get this door open.");
        }
    }

    void OpenDoor()
    {
        animation.Play();
        audio.Play();
        theCollider.enabled = false;
    }
}
