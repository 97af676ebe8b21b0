/*
 * Sets the "r9main" material to white on the first frame. On each trigger entry, it lowers the
 * Camera by 1, sets the Cube's bianliang r8 flag to 1 and gives the material a random colour.
 */
using UnityEngine;

public class r8tiger : MonoBehaviour
{
    public bianliang ii;
    private Material r9m;
    private float cc;

    private float r;
    private float g;
    private float b;
    private float l;
    // Start is called before the first frame update
    void Start()
    {
        ii = GameObject.Find("Cube").GetComponent<bianliang>();
        r9m = Resources.Load<Material>("materials/r9main");
    }

    // Update is called once per frame
    void Update()
    {
        if (cc == 0)
        { r9m.color = Color.white; cc = 1; }
    }
    private void OnTriggerEnter()
    {
        GameObject.Find("Camera").transform.position = GameObject.Find("Camera").transform.position + new Vector3(0,-1,0);
        ii.r8 = 1;
        // Integer Random.Range(1,4) gives 1, 2 or 3. That case lets one channel (green, blue or
        // red) range over 0 to 1 while the other two stay in 0.5 to 1, so at least two channels
        // are bright.
        l = Random.Range(1, 4);
        if (l==1)
        {
            g = Random.Range(0f, 1f);
            b = Random.Range(0.5f, 1f);
            r = Random.Range(0.5f, 1f);

        }
        if (l == 2)
        {
            g = Random.Range(0.5f, 1f);
            b = Random.Range(0f, 1f);
            r = Random.Range(0.5f, 1f);
        }
        if (l == 3)
        {
            g = Random.Range(0.5f, 1f);
            b = Random.Range(0.5f, 1f);
            r = Random.Range(0f, 1f);
        }
        r9m.color = new Color(r, g, b);
    }

}
