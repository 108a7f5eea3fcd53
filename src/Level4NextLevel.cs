using UnityEngine;

/// <summary>
/// Trigger that loads the scene named in nextLevel as soon as the player enters.
/// </summary>
public class Level4NextLevel : MonoBehaviour
{
    public string nextLevel;
	// Use this for initialization
	void Start ()
    {
	    
	}
	
	// Update is called once per frame
	void Update ()
    {
	    
	}

    public void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.tag == "Player")
        {
            Application.LoadLevel(nextLevel);
        }
    }
}
