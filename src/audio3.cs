/*
 * Same pattern for speed setting 6: a left click or Space press while cube.banben is 6 turns on
 * this object's AudioSource.
 */
using UnityEngine;

public class audio3 : MonoBehaviour
{
    private cube cubescript;
    private GameObject cube;
    // Use this for initialization
    void Start()
    {
        cube = GameObject.Find("Cube");
        cubescript = cube.GetComponent<cube>();
    }

    // Update is called once per frame
    void Update()
    {
        // Click and Space are checked separately, so either input alone is enough to turn the
        // source on.
        if (Input.GetMouseButtonDown(0) && cubescript.banben == 6)
        {
            GetComponent<AudioSource>().enabled = true;

        }
        if (Input.GetKeyDown(KeyCode.Space))
        {
            if (cubescript.banben == 6)
            {
                GetComponent<AudioSource>().enabled = true;
            }
        }
    }
}
