using UnityEngine;

/// <summary>
/// Plays the lid animation, then after just over one second lets the cover fall and reveals the
/// hidden item.
/// </summary>
public class Level6CrateBehaviour : MonoBehaviour {
	private float startTimer;
	private bool isStart;
	private bool hasPlayed;
	public GameObject hiddenItem;


	// Use this for initialization
	void Awake () {
		isStart = false;
	
	}
	
	// Update is called once per frame
	void Update () {
		//Add in component below to the crate to enable the gravity.
		if(isStart)
		{
			// Accumulates real frame time, so the delay does not depend on frame rate.
			startTimer += Time.deltaTime;
			//start up the gravity after 'set' seconds.
			if(startTimer > 1)
			{
				// Adding a Rigidbody hands the cover to physics so it drops; this runs once
				// because isStart is cleared in the same step.
				gameObject.AddComponent<Rigidbody>();
				startTimer = 0;
				hiddenItem.SetActive(true);
				isStart = false;
			}
		}
	}

	//when the crate is activated via on trigger with a player.
	public void Activated()
	{
		// hasPlayed blocks a second activation, which would otherwise add another Rigidbody.
		if(!hasPlayed)
		{
			animation.Play();
			isStart = true;
			hasPlayed = true;
		}
	}
}
