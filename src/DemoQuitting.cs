using UnityEngine;

/// <summary>
/// Quits on key release; in the editor Application.Quit has no effect.
/// </summary>
public class DemoQuitting : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	    if(Input.GetKeyUp(KeyCode.Escape)){ //if it equals "esc" the game will quit(works on computer only)
					Application.Quit();}
	}
}
