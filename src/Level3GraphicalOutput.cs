using UnityEngine;

/// <summary>
/// Central Level 3 state: seven static item flags, used flags in theEx, hints, pause menu and code
/// entry.
/// </summary>
public class Level3GraphicalOutput : MonoBehaviour {
public GUIText textHint;
/// <summary>
/// Index map from pickups: 0 is the pipe, 1 the level, 3 and 4 keycards, 5 the key, 6 the final
/// keycard.
/// </summary>
public static bool[] itemsFound = new bool[7]{false,false,false,false,false,false,false};
public AudioClip collectNoise;
//bool section
private bool isPlay = true;
public static bool gameText = false;
public static bool codeName = false;
public static bool codeName2 = false;
//string section
private string paperText;
private string secretCode = "Text";
//texture section
public Texture2D[] items = new Texture2D[9];
/// <summary>
/// Per-instance used flags, parallel to itemsFound, set by ItemClear.
/// </summary>
public bool[] theEx = new bool[7];
//Bool section
private bool isStart;
//float section
private float startTimer;
	// Use this for initialization
	void Start () { //Resets the item flags
		// Static flags outlive scene loads, so all seven are cleared on start.
		for(int a = 0; a < itemsFound.Length; a++){
		itemsFound[a] = false;
		theEx[a] = false;
		}
		gameText = false;
	}
	// Update is called once per frame
	
	void Update () { //Timer to end the text messages
		if(isStart){
			textHint.enabled = true;
			startTimer += Time.deltaTime;
			if(startTimer > 3){
				textHint.enabled = false; //Text is turn off
				startTimer = 0;
				isStart = false;
			}
		}
	}
	
	void PaperText(string text){ //Sends a string from another class
		paperText = text;
	}
	
	void OnGUI(){
		if(isPlay == true){
		// Pausing disables movement and mouse look by name; those objects and components must
		// exist or this throws.
		if(GUI.Button(new Rect(Screen.width - 50,10,50,50), "Pause")){ //Pauses game when pressed
			GameObject.Find("First Person Controller").GetComponent<CharacterController>().enabled = false; //Stops 3D movement
			GameObject.Find("First Person Controller").GetComponent<FPSInputController>().enabled = false; //Stops 3D movement
			GameObject.Find("Main Camera").GetComponent<MouseLook>().enabled = false; //Stops 3D movement
			isPlay = false;
		}
		}
		// While paused, each slot shows the held icon, else the used icon, else the empty icon
		// items[0].
		if(isPlay == false){ //Shown while paused
		// Slots 0 and 2 share items[1] and items[5].
		if(itemsFound[0]){
			GUI.Box(new Rect(10,Screen.height - 100,80,80), items[1]);
			}
		else if(theEx[0]){
			GUI.Box(new Rect(10,Screen.height - 100,80,80), items[5]);
		}
			else{
				GUI.Box(new Rect(10,Screen.height - 100,80,80), items[0]);
			}
		if(itemsFound[1]){
			GUI.Box(new Rect(100,Screen.height - 100,80,80), items[2]);
			}
		else if(theEx[1]){
			GUI.Box(new Rect(100,Screen.height - 100,80,80), items[6]);
		}
			else{
				GUI.Box(new Rect(100,Screen.height - 100,80,80), items[0]);
			}
		if(itemsFound[2]){
			GUI.Box(new Rect(190,Screen.height - 100,80,80), items[1]);
			}
		else if(theEx[2]){
			GUI.Box(new Rect(190,Screen.height - 100,80,80), items[5]);
		}
			else{
				GUI.Box(new Rect(190,Screen.height - 100,80,80), items[0]);
			}
		// Slots 3, 4 and 6 all use the keycard textures items[3] and items[7].
		if(itemsFound[3]){
			GUI.Box(new Rect(280,Screen.height - 100,80,80), items[3]);
			}
		else if(theEx[3]){
			GUI.Box(new Rect(280,Screen.height - 100,80,80), items[7]);
		}
			else{
				GUI.Box(new Rect(280,Screen.height - 100,80,80), items[0]);
			}
		if(itemsFound[4]){
			GUI.Box(new Rect(370,Screen.height - 100,80,80), items[3]);
			}
		else if(theEx[4]){
			GUI.Box(new Rect(370,Screen.height - 100,80,80), items[7]);
		}
			else{
				GUI.Box(new Rect(370,Screen.height - 100,80,80), items[0]);
			}
		if(itemsFound[5]){
			GUI.Box(new Rect(460,Screen.height - 100,80,80), items[4]);
			}
		else if(theEx[5]){
			GUI.Box(new Rect(460,Screen.height - 100,80,80), items[8]);
		}
			else{
				GUI.Box(new Rect(460,Screen.height - 100,80,80), items[0]);
			}
		if(itemsFound[6]){
			GUI.Box(new Rect(550,Screen.height - 100,80,80), items[3]);
			}
		else if(theEx[6]){
			GUI.Box(new Rect(550,Screen.height - 100,80,80), items[7]);
		}
			else{
				GUI.Box(new Rect(550,Screen.height - 100,80,80), items[0]);
			}
			
		// Shares the centre position with the Done button below, so both can overlap.
		if(GUI.Button(new Rect(Screen.width/2 ,Screen.height/2,50,50), "Play")){
			GameObject.Find("First Person Controller").GetComponent<CharacterController>().enabled = true; //Starts 3D movements
			GameObject.Find("First Person Controller").GetComponent<FPSInputController>().enabled = true; //Starts 3D movements
			GameObject.Find("Main Camera").GetComponent<MouseLook>().enabled = true; //Starts 3D movements
			isPlay = true;
		}
		}
		if(gameText == true){ //Checks game text
			// Text comes from PaperText, sent before gameText is set.
			GUI.Label(new Rect(0,0, 1000, 1000),paperText); //Text reader
			if(GUI.Button(new Rect(Screen.width/2 ,Screen.height/2,50,50), "Done")){
			gameText = false;
			}
		}
		if(codeName == true){
		// Field accepts at most four characters; its starting text must be cleared by the player.
		secretCode = GUI.TextField(new Rect(Screen.width/2, Screen.height/2, 200, 20), secretCode, 4);
		if(GUI.Button(new Rect(Screen.width/2 ,Screen.height/2 +100,50,50), "Enter")){
			if(secretCode == "5648"){
				Level3ControlRoom.open = true; //Sends a message to Level3ControlRoom class
				// Resets the field after success; the exit code path below leaves it as typed.
				secretCode = "Text";
				codeName = false;
			}
			else{
				// A wrong code closes the field; re-entering the door trigger opens it again.
				GetMessage("Oops, there seems to be something wrong with the code you punched in.");
				codeName = false;
			}
		}
		}
		if(codeName2 == true){
		// Both code fields share secretCode, so text left by one appears in the other.
		secretCode = GUI.TextField(new Rect(Screen.width/2, Screen.height/2, 200, 20), secretCode, 4);
		if(GUI.Button(new Rect(Screen.width/2 ,Screen.height/2 +100,50,50), "Enter")){
			if(secretCode == "9803"){
				Level3ExitDoor.open = true; //Sends a message to Level3ExitDoor class
				codeName2 = false;
			}
			else{
				GetMessage("Oops, there seems to be something wrong with the code you punched in.");
				codeName2 = false;
			}
		}
		}
	}
	/// <summary>
	/// A new hint replaces the text without restarting the three-second timer.
	/// </summary>
	void GetMessage(string message){ //Gets a message stored in string
		textHint.text = message; //Text hints
		if(!isStart){
			isStart = true;
		}
	}
	/// <summary>
	/// Takes the index as a string from SendMessage; a value outside 0 to 6 throws.
	/// </summary>
	void ItemClear(string index){ //Marks the item as used
		theEx[int.Parse(index)] = true; //Turns the string into a int value
	}
	void ObjectCollected(){ //Plays audio
		audio.PlayOneShot(collectNoise);
	}
}
