using UnityEngine;

public class r6c2 : MonoBehaviour
{
    private float c;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (c == 0) { this.gameObject.GetComponent<MeshRenderer>().enabled = false; c = 1; }
    }
}
