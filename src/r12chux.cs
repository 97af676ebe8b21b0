using UnityEngine;

public class r12chux : MonoBehaviour
{
    private float cc;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (cc == 0)
        { this.gameObject.GetComponent<MeshRenderer>().enabled = false; cc = 1; }
    }
    private void OnCollisionEnter(Collision e)
    {
        if (e.collider.name == "Cube")
        {
            this.gameObject.GetComponent<MeshRenderer>().enabled = true;
        }
    }
}
