using UnityEngine;

/// <summary>
/// After 10 seconds of intro, switches from the intro camera to the player camera and enables
/// movement and Level 1 UI.
/// </summary>
public class TheInitialization : MonoBehaviour {
	private float startTimer;
	private GameObject secondaryCamera;
	public GameObject graphicsUser, FPS;
	private bool isGo = true;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(isGo){ //Controlls the initial start of the game
			startTimer += Time.deltaTime; //Starts timer to stage the game
			if(startTimer > 10){
				//Objects that are turned on
				secondaryCamera = GameObject.Find("Game Begin Camera");
				// The intro listener is disabled before the main one is enabled so only one
				// AudioListener stays active.
				secondaryCamera.GetComponent<Camera>().enabled = false;
				secondaryCamera.GetComponent<Animator>().enabled = false;
				secondaryCamera.GetComponent<Animation>().enabled = false;
				secondaryCamera.GetComponent<AudioListener>().enabled = false;
				camera.enabled = true;
				camera.GetComponent<MouseLook>().enabled = true;
				camera.GetComponent<GraphicalBehavior>().enabled = true;
				camera.GetComponent<AudioListener>().enabled = true;
				graphicsUser.GetComponent<MeshRenderer>().enabled = true;
				FPS.GetComponent<CharacterController>().enabled = true;
				FPS.GetComponent<MouseLook>().enabled = true;
				FPS.GetComponent<CharacterMotor>().enabled = true;
				FPS.GetComponent<FPSInputController>().enabled = true;
				startTimer = 0;
				isGo = false;
				// Sent after GraphicalBehavior is enabled so its hint timer runs.
				GameObject.Find("Main Camera").SendMessage("GetMessage", "Where am I? I need to find things to escape!");
				
			}
			}
	}
}
