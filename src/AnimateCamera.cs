using UnityEngine;

public class AnimateCamera : MonoBehaviour {
	private float startTimer;
	public int endTimer = 3;
	private Animator storm;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Accumulates seconds since this object started; the Animator stays off until endTimer
		// passes.
		startTimer += Time.deltaTime; //Begin Timer
		storm = gameObject.GetComponent<Animator>(); //Gets the component
		if(startTimer > endTimer){ //timer enables the animator
			storm.enabled = true;
		}
		// After 15 seconds the whole object is destroyed, so endTimer above 15 never enables the
		// Animator.
		if(startTimer > 15.0f){ //Self destruct
			Destroy(gameObject);
		}
	}
}
