/*
 * Teleports the Cube to mubiao1's pose on the first trigger entry and to mubiao2's pose on every
 * later entry.
 */
using UnityEngine;

public class t7transs : MonoBehaviour
{
    private GameObject cubee;
    public GameObject mubiao1;
    public GameObject mubiao2;
    private float c;
    // Start is called before the first frame update
    void Start()
    {
        cubee = GameObject.Find("Cube");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter()
    {
        // This test comes before the one that sets c to 1, so the first entry does not also fall
        // through to mubiao2.
        if (c==1)
        {
            cubee.transform.position = mubiao2.transform.position;
            cubee.transform.rotation = mubiao2.transform.rotation;
        }
        if (c == 0)
        { 
            cubee.transform.position = mubiao1.transform.position;
            cubee.transform.rotation = mubiao1.transform.rotation;
            c = 1;
        }
    }
}
