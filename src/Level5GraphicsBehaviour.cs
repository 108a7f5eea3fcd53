/*
 * Level 5 HUD and input on the main camera. OnGUI draws a Pause/Play toggle that freezes the
 * first-person controller and, while paused, shows three inventory slots. It also draws the text
 * of the computer selected through setCompText and, while exitWordTime is true, a code field whose
 * correct entry opens the exit door. Update hides hints after three seconds and blocks the field
 * for three seconds after a wrong code.
 */
using UnityEngine;

public class Level5GraphicsBehaviour : MonoBehaviour
{
    bool canPlay = true;

    /// <summary>
    /// While true, the code field is not drawn even if exitWordTime is raised again.
    /// </summary>
    private bool gameDelay = false;
    private bool textOn = false;
    private bool compText = false;
    private float startTimer = 0;
    private float gameDelayTimer = 0;
    /// <summary>
    /// "1", "2" or "3" picks the info object whose text is drawn; any other value, null included,
    /// draws nothing.
    /// </summary>
    private string mainComputer;
    /// <summary>
    /// The code field edits this value in place; only the fixed four-digit code opens the door.
    /// </summary>
    private string secretWord = "Text";

    private Level5SamInfo samInfo;
    private Level5BossInfo bossInfo;
    private Level5JanInfo janInfo;
    private Level5Exit exitDoor;

    public AudioClip theClip;
    public GUIText textHint;
    public Texture2D[] items = new Texture2D[4];
    public Texture2D[] exItems = new Texture2D[3];

    /// <summary>
    /// Static slots shared with other scripts: 0 hammer, 1 key, 2 keycard. itemsUsed marks the same
    /// slots as spent. Static values outlive a scene, so Start clears them.
    /// </summary>
    public static bool[] itemsFound = new bool[3];
    public static bool[] itemsUsed = new bool[3];
    public static bool exitWordTime = false;

	// Use this for initialization
	void Start ()
    {
        for (int i = 0; i < itemsFound.Length; i++)
        {
            itemsFound[i] = false;
            itemsUsed[i] = false;
        }
        // These objects must exist under these names at load, or GetComponent is called on null
        // and throws.
        samInfo = GameObject.Find("Sam Info").GetComponent<Level5SamInfo>();
        bossInfo = GameObject.Find("Boss Info").GetComponent<Level5BossInfo>();
        janInfo = GameObject.Find("Jan Info").GetComponent<Level5JanInfo>();
        exitDoor = GameObject.Find("Exit Door").GetComponent<Level5Exit>();
	}
	
	// Update is called once per frame
    void Update()
    {
        if (textOn)
        {
            textHint.enabled = true;

            startTimer += Time.deltaTime;

            if (startTimer > 3)
            {
                textHint.enabled = false;
                startTimer = 0;
                textOn = false;
            }
        }

        if(gameDelay)
        {
            gameDelayTimer += Time.deltaTime;

            if(gameDelayTimer > 3)
            {
                gameDelayTimer = 0;
                gameDelay = false;
            }
        }
    }

    public void OnGUI()
    {
        // Both the player body and the camera carry a MouseLook, so each is stopped separately.
        if (canPlay && GUI.Button(new Rect(Screen.width - 50, 10, 50, 50), "Pause"))
        {
            GameObject.Find("First Person Controller").GetComponent<CharacterController>().enabled = false;
            GameObject.Find("First Person Controller").GetComponent<FPSInputController>().enabled = false;
            GameObject.Find("First Person Controller").GetComponent<MouseLook>().enabled = false;
            GameObject.Find("Main Camera").GetComponent<MouseLook>().enabled = false;
            canPlay = false;
        }

        // Drawn only while paused, at x 10, 100 and 190. Each slot shows items[3] until found,
        // items[n] while held and exItems[n] once used.
        if (!canPlay)
        {
            //Find Hammer
            if (itemsFound[0])
            {
                if (!itemsUsed[0])
                {
                    GUI.Box(new Rect(10, Screen.height - 100, 80, 80), items[0]);
                }
                else
                {
                    GUI.Box(new Rect(10, Screen.height - 100, 80, 80), exItems[0]);
                }
            }
            else
                GUI.Box(new Rect(10, Screen.height - 100, 80, 80), items[3]);

            //Find Key
            if (itemsFound[1])
            {
                if (!itemsUsed[1])
                {
                    GUI.Box(new Rect(100, Screen.height - 100, 80, 80), items[1]);
                }
                else
                {
                    GUI.Box(new Rect(100, Screen.height - 100, 80, 80), exItems[1]);
                }
            }
            else
                GUI.Box(new Rect(100, Screen.height - 100, 80, 80), items[3]);

            //Find Access Key
            if (itemsFound[2])
            {
                if (!itemsUsed[2])
                {
                    GUI.Box(new Rect(190, Screen.height - 100, 80, 80), items[2]);
                }
                else
                {
                    GUI.Box(new Rect(190, Screen.height - 100, 80, 80), exItems[2]);
                }
            }
            else
                GUI.Box(new Rect(190, Screen.height - 100, 80, 80), items[3]);

            if (GUI.Button(new Rect(Screen.width - 50, 10, 50, 50), "Play"))
            {
                GameObject.Find("First Person Controller").GetComponent<CharacterController>().enabled = true;
                GameObject.Find("First Person Controller").GetComponent<FPSInputController>().enabled = true;
                GameObject.Find("First Person Controller").GetComponent<MouseLook>().enabled = true;
                GameObject.Find("Main Camera").GetComponent<MouseLook>().enabled = true;
                canPlay = true;
            }
        }

        // The label spans 1000 by 1000 from the top-left corner and is redrawn on every pass while
        // compText stays true.
        if (compText && mainComputer != "0")
        {
            if(mainComputer == "1") 
                GUI.Label(new Rect(0, 0, 1000, 1000), samInfo.getSamsWord());
            if(mainComputer == "2")
                GUI.Label(new Rect(0, 0, 1000, 1000), bossInfo.getBossWord());
            if(mainComputer == "3")
                GUI.Label(new Rect(0, 0, 1000, 1000), janInfo.getJansWord());
        }

        if(exitWordTime)
        {
            if (!gameDelay)
            {
                // Disabled again on every pass while the field is shown, so the player cannot move
                // until Enter is pressed.
                GameObject.Find("First Person Controller").GetComponent<CharacterController>().enabled = false;
                GameObject.Find("First Person Controller").GetComponent<FPSInputController>().enabled = false;
                GameObject.Find("First Person Controller").GetComponent<MouseLook>().enabled = false;
                GameObject.Find("Main Camera").GetComponent<MouseLook>().enabled = false;

                // The last argument limits input to four characters.
                secretWord = GUI.TextField(new Rect(Screen.width / 2, Screen.height / 2, 200, 20), secretWord, 4);

                if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 2 + 100, 50, 50), "Enter"))
                {
                    // A match marks key and keycard as used, opens the door and closes the prompt.
                    // A miss closes the prompt and starts the three-second block.
                    if (secretWord == "7584")
                    {
                        GameObject.Find("First Person Controller").GetComponent<CharacterController>().enabled = true;
                        GameObject.Find("First Person Controller").GetComponent<FPSInputController>().enabled = true;
                        GameObject.Find("First Person Controller").GetComponent<MouseLook>().enabled = true;
                        GameObject.Find("Main Camera").GetComponent<MouseLook>().enabled = true;

                        itemsUsed[1] = true;
                        itemsUsed[2] = true;

                        exitDoor.OpenDoor();

                        exitWordTime = false;
                    }
                    else
                    {
                        GameObject.Find("First Person Controller").GetComponent<CharacterController>().enabled = true;
                        GameObject.Find("First Person Controller").GetComponent<FPSInputController>().enabled = true;
                        GameObject.Find("First Person Controller").GetComponent<MouseLook>().enabled = true;
                        GameObject.Find("Main Camera").GetComponent<MouseLook>().enabled = true;

                        exitWordTime = false;
                        // exitWordTime rises again only when the player re-enters the exit
                        // trigger.
                        gameDelay = true;
                    }
                }
            }
        }
    }

    void GetMessage(string message)
    {
        textHint.text = message;

        if (!textOn)
        {
            textOn = true;
        }
    }

    public void setCompText(bool CompText)
    {
        compText = CompText;
    }

    /// <summary>
    /// Called by computer objects such as Level5BossInfo, with "0" used to hide the text.
    /// </summary>
    public void setCompText(bool CompText, string computer)
    {
        compText = CompText;
        mainComputer = computer;

    }

    public void ObjectSound()
    {
        audio.PlayOneShot(theClip);
    }
}
