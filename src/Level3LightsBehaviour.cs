using UnityEngine;

public class Level3LightsBehaviour : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// All lights tagged "Big Light" start off; another script can send ActivateLights("ON").
		ActivateLights("OFF");
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Only the exact strings "OFF" and "ON" act; anything else does nothing.
	/// </summary>
	void ActivateLights(string message){ //Returns a light in deactivation
		GameObject[] myLights = GameObject.FindGameObjectsWithTag("Big Light");
		if(message == "OFF"){
			foreach(GameObject light in myLights){
		// Each tagged object must have a Light component or this throws.
		light.GetComponent<Light>().enabled = false;
		}}
		else if(message == "ON"){
			foreach(GameObject light in myLights){ //Returns a light in activation
		light.GetComponent<Light>().enabled = true;
			
			}}
		}
	}
