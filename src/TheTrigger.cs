/*
 * Loads the "Level 2" scene as soon as any collider, whatever its tag, enters this object's
 * trigger.
 */
using UnityEngine;

public class TheTrigger : MonoBehaviour {
	
	void OnTriggerEnter(Collider col){
		Application.LoadLevel("Level 2");
	}
}
