/*
 * Computer terminal in level 5 whose text is drawn by the camera's Level5GraphicsBehaviour.
 * Pressing E in its trigger swaps the Boss Screen object to the on material, fills BossWord and
 * selects computer "2", which makes OnGUI read getBossWord. Leaving the trigger swaps to the off
 * material and selects "0", which hides the text. Start must run first so that compBehaviour is
 * set.
 */
using UnityEngine;

public class Level5BossInfo : MonoBehaviour
{
    /// <summary>
    /// Null until the first E press, so getBossWord returns null before then.
    /// </summary>
    private string BossWord;
    public Material screenOn;
    public Material screenOff;
    private Level5GraphicsBehaviour compBehaviour;

	// Use this for initialization
	void Start ()
    {
        GameObject.Find("Boss Screen").renderer.material = screenOff;
        compBehaviour = GameObject.Find("Main Camera").GetComponent<Level5GraphicsBehaviour>();
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            GameObject.Find("Main Camera").SendMessage("GetMessage", "Press 'E' to turn on computer");
        }
    }

    void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
        {
            GameObject.Find("Boss Screen").renderer.material = screenOn;

            // Rebuilt with the same content on every E press while the player stays inside.
            BossWord = "Scientist Name: Joe\n" +
                       "Occupation: Manager of Operations\n\n" +
                       "    Well, today has been a long day. I just hope the guys who's running this mission knows what they are doing. " +
                       "They seem to be lolly gagging sometimes. We got a guy held prisoner down stairs, and they haven't came back here in a week! What are we suppose to do with him?" +
                       " This was not my job to begin with. I got to retire after this.\n" +
                       "    Well, anyways, I got other things to think about. I hope my workers don't all decide to take a lunch break and desert the place at once! " +
                       "Yeah, that wouldbe a catastaphre. The main guys show up, and everyone is missing...Won't look too good on my part. I just hope that Jan encrypts" +
                       " her computer the right way. She has the most important information stored on her computer. She always forgets the combination of the exit door, and she " +
                        "places it on her computer. She's too careless at times. Who knows who might hack into her computer and steal the number.";

            compBehaviour.setCompText(true, "2");
        }
    }

    void OnTriggerExit(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            GameObject.Find("Boss Screen").renderer.material = screenOff;
            // "0" is the selection that the graphics component treats as no computer shown.
            compBehaviour.setCompText(false, "0");
        }
    }

    /// <summary>
    /// Read on every OnGUI pass while selection "2" is active.
    /// </summary>
    public string getBossWord()
    {
        return BossWord;
    }
}
