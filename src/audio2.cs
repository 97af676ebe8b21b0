/*
 * Enables this object's AudioSource on a left click or Space press while the cube's banben is 3,
 * the value cube.Start sets by default.
 */
using UnityEngine;

public class audio2 : MonoBehaviour {
    private cube cubescript;
    private GameObject cube;
	// Use this for initialization
	void Start () {
        // The Cube object and its cube component are looked up once here, so Update can read
        // banben every frame.
        cube = GameObject.Find("Cube");
        cubescript = cube.GetComponent<cube>();
	}
	
	// Update is called once per frame
	void Update () {
		 if(Input.GetMouseButtonDown(0)&&cubescript.banben==3)
        {
            GetComponent<AudioSource>().enabled = true;

        }
        if (Input.GetKeyDown(KeyCode.Space))
        {
            if (cubescript.banben == 3)
            {
                GetComponent<AudioSource>().enabled = true;
            }
        }
    }
}
