/*
 * Keeps r10 far away until triggered. The first frame offsets it 1000 on each axis; the first
 * entry after that starts ten frames that each move it back 100, so 10 × 100 undoes the offset exactly.
 */
using UnityEngine;

public class r10chux : MonoBehaviour {
    public GameObject r10;
    private float cc;
    private float c;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(cc==0)
        {
            r10.transform.position = r10.transform.position + new Vector3(1000, 1000, 1000);
            cc = 1;
        }
        if(c>0)
        {
            r10.transform.position = r10.transform.position - new Vector3(100, 100, 100);
            c--;

        }
	}
    void OnTriggerEnter()
    {
        if (cc == 1)
        {
            c = 10;
            cc = 2;
        }
    }
}
