/*
 * Turns on this object's AudioSource on the first left click or Space press while the cube's
 * banben is 4. The cube component is fetched once in Start.
 */
using UnityEngine;

public class audio : MonoBehaviour
{
    private cube cubescript;
	// Use this for initialization
	void Start () {
        cubescript = gameObject.GetComponent<cube>();
    }

	// Update is called once per frame
	void Update () {
		// Setting enabled again when the source is already on changes nothing, so later clicks
		// leave it as it is.
		if(Input.GetMouseButtonDown(0)&&cubescript.banben==4)
        {
            GetComponent<AudioSource>().enabled = true;

        }
        if (Input.GetKeyDown(KeyCode.Space))
        {
            if (cubescript.banben == 4)
            {
                GetComponent<AudioSource>().enabled = true;
            }
        }
    }
}
