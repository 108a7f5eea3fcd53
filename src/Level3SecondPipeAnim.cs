/*
 * Power switch for level 3. An E press in its trigger plays its animation and starts a timer. Just
 * over two seconds later, Update turns on the lights, powers the room 2 door and the room 3
 * button, disables this trigger and starts every Engine-tagged audio source.
 */
using UnityEngine;

public class Level3SecondPipeAnim : MonoBehaviour
{
    private bool isStart;
    private float timer;

	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update ()
    {
        if(isStart)
        {
            timer += Time.deltaTime;

            // Checked every frame; the effects fire on the first frame where more than 2 seconds
            // have built up.
            if(timer > 2)
            {
                GameObject.Find("Light Active").SendMessage("ActivateLights","ON");
                GameObject.Find("Push Button").GetComponent<Level3Room3Button>().IsOn(true);
                GameObject.Find("Level3 Room2 Door").GetComponent<Level3Room2Behaviour>().SetElect(true);
                // A disabled collider gets no more trigger callbacks, so no further E press can
                // restart the timer.
                gameObject.GetComponent<CapsuleCollider>().enabled = false;

                foreach(GameObject engine in GameObject.FindGameObjectsWithTag("Engine"))
                {
                    engine.GetComponent<AudioSource>().Play();
                }

                // The power comes on once.
                timer = 0;
                isStart = false;
            }
        }
	}

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to activate lights.");
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
        {
            animation.Play();
            isStart = true;
        }
    }
}
