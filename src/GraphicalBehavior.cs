using UnityEngine;

/// <summary>
/// Level 1 inventory: slot 0 the pipe, slot 1 the spring, read by door and spring scripts.
/// </summary>
public class GraphicalBehavior : MonoBehaviour {

	public static bool[] itemsFound = new bool[2]; //Array to set up the binary code
	public GUIText textHint;
	public AudioClip collectNoise;
	private float startTimer;
	private bool isStart;
	public Texture2D[] items = new Texture2D[3]; //Texture array
	
	// Use this for initialization
	void Start () {
		// Clears static flags left from an earlier load of the scene.
		for(int a = 0; a < itemsFound.Length; a++){ //Sets the binary code
		itemsFound[a] = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(isStart){
			textHint.enabled = true;
			startTimer += Time.deltaTime;
			if(startTimer > 3){
				textHint.enabled = false;
				startTimer = 0;
				isStart = false;
			}
		}
	}
	
	/// <summary>
	/// Two 80x80 slots on the right; items[0] is the empty icon, items[1] the pipe, items[2] the
	/// spring.
	/// </summary>
	void OnGUI(){ //GUI system for items which only uses textures not text boxes
		if(itemsFound[0]){
			GUI.Box(new Rect(Screen.width -90,0,80,80), items[1]);
		}
		else{
			GUI.Box(new Rect(Screen.width -90,0,80,80), items[0]);
		}
		if(itemsFound[1]){
			GUI.Box(new Rect(Screen.width -90,85,80,80), items[2]);
		}
		else{
			GUI.Box(new Rect(Screen.width -90,85,80,80), items[0]);
		}
		
	}
	
	/// <summary>
	/// Out-of-range indexes are ignored.
	/// </summary>
	void GiveTrue(int num){ //checks within the binary code
		if(num >= 0 && num < itemsFound.Length){
			itemsFound[num] = true;
		}
	}
	
	void GetMessage(string message){ //Starts collaboration with the GUIText component for hints
		textHint.text = message;
		if(!isStart){ 
			isStart = true;
		}
	}
	/// <summary>
	/// Level 1 pickups call this name; the Level 2 and 3 managers use ObjectCollected instead.
	/// </summary>
	void ObjectSelected(){ //Sends a message to the audio
		audio.PlayOneShot(collectNoise);
	}
}
