using UnityEngine;

/// <summary>
/// Holds the Level 2 key state in a static flag so door and key scripts can read it without a
/// reference.
/// </summary>
public class Level2GraphicalInput : MonoBehaviour {
	public static bool keyFound;
	public AudioClip collectNoise;
	public GUIText textHint;
	private float startTimer;
	private bool isStart;
	public Texture2D[] items = new Texture2D[2];
	
	// Use this for initialization
	void Start () {
		// Static fields survive scene reloads, so the key flag is cleared here each time the level
		// starts.
		keyFound = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Shows the hint for three seconds, then hides it and resets the timer.
		if(isStart){ //Begins the timer for the text
			textHint.enabled = true;
			startTimer += Time.deltaTime;
			if(startTimer > 3){
				textHint.enabled = false; //Text is turn off
				startTimer = 0;
				isStart = false;
			}
		}
	}
	
	/// <summary>
	/// Draws one 80x80 slot at the top right: items[1] once the key is held, items[0] before.
	/// </summary>
	void OnGUI(){ //GUI for the object in question
		if(keyFound){
				GUI.Box(new Rect(Screen.width -90,0,80,80), items[1]);
			}
			else{
				GUI.Box(new Rect(Screen.width -90,0,80,80), items[0]);
			}
	}
	
	void GetMessage(string message){ //Recieves a message for the text hints
		textHint.text = message;
		// A new message during an active hint replaces the text without restarting the
		// three-second timer.
		if(!isStart){
			isStart = true;
		}
	}
	void ObjectCollected(){ //Sends a message to play audio
		audio.PlayOneShot(collectNoise);
	}
}
