using UnityEngine;

/// <summary>
/// Keeps the lift from replaying an animation it is already at: two flags track which end it rests
/// at.
/// </summary>
public class ElevatorLift : MonoBehaviour {
	private bool isUp;
	private bool isDown;
	public string upLift = "UpLift";
	public string downLift = "DownLift";

	// Use this for initialization
	void Start () {
		isUp = false;
		// The lift is taken to start at the bottom, so the first GoDown does nothing.
		isDown = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void GoUp()
	{
		if(!isUp)
		{
			animation.Play(upLift);
			isUp = true;
			isDown = false;
		}
	}

	public void GoDown()
	{
		if(!isDown)
		{
			animation.Play(downLift);
			isDown = true;
			isUp = false;
		}
	}
}
