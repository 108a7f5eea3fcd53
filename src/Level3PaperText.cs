/*
 * Holds the text of a letter. When the player stands in this object's trigger and presses E, it
 * puts Level3GraphicalOutput into game-text mode and hands the letter to the Main Camera for
 * display. The letter is built once in Start, so Start must run before any trigger callback reads
 * paper. Entering the trigger only shows a prompt.
 */
using UnityEngine;

public class Level3PaperText : MonoBehaviour
{
    /// <summary>
    /// The letter body, filled by Start and sent unchanged on every E press; it is null until Start
    /// has run.
    /// </summary>
    private string paper;

    // Use this for initialization
    void Start()
    {
        // Built from concatenated literals; each \n\n gives a blank line between paragraphs in the
        // shown letter.
        paper = "Hello, sir\n\nI've been wanting to tell you about the progress of the prisoner.....I mean subject." + 
            " I know how touchy you can be about that. Well the....subject....is well locked up. By the way, it was tough getting him, as you very well know." +
            "\n\nAnyways, I hope that this was worth it. I don't know why we would need someone to bargain with. Just because the other....subjects brought in money and resources doesn't mean this one will." +
            " Do I need to remind you that this may just be a dud?We don't know if his government will even care if he's gone missing. As matter of fact,we have heard nothing from his family!"
            + " So I urge you to find some way other way to deal with him. It urkes me that he is still here..\n\n"
            +"Oh well, in other news I see that we have a minor problem. Well, more major then the one you have locked up. There may be a severe storm coming your way. Mixed in with that virus that's been around here lately, means it's going to be getting bad up there for you. So, I would advise you to seek shelter somewhere." +
            "\n\nBut, before you do that, I left some important papers in the control room. You can use my password to get in: 5648. Just please don't leave this around; And don't do the stupid thing you usually do by printing it out. You don't know who can be reading this." + 
            "\n\n Well, I got some more important things to do. See you around later." +
            "\n\nFrom: Scientist.";
    }
	
	// Update is called once per frame
	void Update ()
    {
        
	}

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            GameObject.Find("Main Camera").SendMessage("GetMessage","Press 'E' to get the letter.");
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if(other.gameObject.tag == "Player" && Input.GetKeyUp(KeyCode.E))
        {
            // Set before the send because SendMessage runs the camera's PaperText handler at once,
            // so the flag is already true when that handler runs.
            Level3GraphicalOutput.gameText = true;
            GameObject.Find("Main Camera").SendMessage("PaperText", paper);
        }
    }
}
