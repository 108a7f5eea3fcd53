/*
 * Level 4 HUD on the camera. keyFound picks which of the two items textures fills the corner slot,
 * and GetMessage shows a hint that Update hides after three seconds.
 */
using UnityEngine;

public class Level4GraphicalBehaviour : MonoBehaviour
{
    /// <summary>
    /// Static, so the key and the door reach it without a reference; Start resets it on each load.
    /// </summary>
    public static bool keyFound;

    private bool isStart;
    private float startTimer;
    public GUIText textHint;
    public AudioClip objectSound;

    public Texture2D[] items = new Texture2D[2];

	// Use this for initialization
    void Start()
    {
        keyFound = false;
    }
    // Update is called once per frame
    void Update()
    {
        if (isStart)
        {
            textHint.enabled = true;

            startTimer += Time.deltaTime;

            if (startTimer > 3)
            {
                textHint.enabled = false;
                startTimer = 0;
                isStart = false;
            }
        }
    }

    public void OnGUI()
    {
        if(keyFound)
        {
            GUI.Box(new Rect(10, Screen.height - 100, 80, 80), items[1]);
        }
        else
        {
            GUI.Box(new Rect(10, Screen.height - 100, 80, 80), items[0]);
        }
    }

    void GetMessage(string message)
    {
        textHint.text = message;

        // A new message during a hint only swaps the text and does not restart the timer.
        if (!isStart)
            isStart = true;
    }

    void ObjectCollect()
    {
        audio.PlayOneShot(objectSound);
    }
}
