using UnityEngine;

/// <summary>
/// Generator in level 3 that is fixed once itemsFound slots 1 and 2 are both held.
/// </summary>
public class PipeandLevelVis : MonoBehaviour
{
    /// <summary>
    /// Holds two objects: slot 0 gets a renderer and collider, slot 1 gets only a renderer.
    /// </summary>
    public GameObject[] utilities = new GameObject[2];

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
            if(Level3GraphicalOutput.itemsFound[1] && Level3GraphicalOutput.itemsFound[2])
            {
                utilities[0].GetComponent<MeshRenderer>().enabled = true;
                utilities[1].GetComponent<MeshRenderer>().enabled = true;
                // This capsule collider is the one Level3SecondPipeAnim reads as its lever
                // trigger.
                utilities[0].GetComponent<CapsuleCollider>().enabled = true;

                Level3GraphicalOutput.itemsFound[1] = false;
                Level3GraphicalOutput.itemsFound[2] = false;
                GameObject.Find("Main Camera").SendMessage("ItemClear", "1");
                GameObject.Find("Main Camera").SendMessage("ItemClear", "2");

                // Destroying the generator trigger stops the fix from repeating, since the slots
                // are now false.
                Destroy(gameObject);
            }
            else
            {
                GameObject.Find("Main Camera").SendMessage("GetMessage", "This generator seems to be missing a level and a electrical pipe. I wonder where they can be");
            }
        }
    }
}
