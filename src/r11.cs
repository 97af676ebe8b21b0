/*
 * Runs a long sequence from one trigger entry. Entry shifts the cube, shows qishi, and stores the
 * turn count in tu and ti. On each new turn a particle burst with a random material spawns at the
 * cube. Every four turns the cube shifts back by (25, 0, 30), for twelve shifts. Forty-eight turns
 * after entry the cube snaps near the canzhaowu marker at an offset set by the speed, and at 57
 * turns this object's wuchufaa component is disabled.
 */
using UnityEngine;

public class r11 : MonoBehaviour {
    private float c;
    private float d;
    private float e;
    private float f;
    private float j;
    private float cubt;
    private float tu;
    private float ci;
    private cube cubescript;
    private float ti;
    public GameObject qishi;
    private GameObject cubee;
    private GameObject czw;
    private GameObject pss;
    public Material aq;
    public Material sw;
    public Material de;
    public Material fr;
    public Material gt;
    public Material hy;
    public Material ju;
    // Use this for initialization
    void Start () {
        cubescript = GameObject.Find("Cube").GetComponent<cube>();
        cubee = GameObject.Find("Cube");
        czw = GameObject.Find("road01/canzhaowu");
        pss = GameObject.Find("other/PS1");
    }
    void FixedUpdate()
    {
        // cubt holds the turn count that last produced a burst, so only one burst spawns per turn
        // change. f is cleared 48 turns after entry, which ends the bursts.
        if (f == 1 && cubt!=cubescript.turn)
        {
            // With int arguments Random.Range excludes its maximum, so j is 1 to 7, one per
            // material field.
            j = Random.Range(1, 8);
            if(j==1)
            {
                pss.GetComponent<ParticleSystemRenderer>().material = aq;
            }
            if (j == 2)
            {
                pss.GetComponent<ParticleSystemRenderer>().material = de;
            }
            if (j == 3)
            {
                pss.GetComponent<ParticleSystemRenderer>().material = fr;
            }
            if (j == 4)
            {
                pss.GetComponent<ParticleSystemRenderer>().material = sw;
            }
            if (j == 5)
            {
                pss.GetComponent<ParticleSystemRenderer>().material = gt;
            }
            if (j == 6)
            {
                pss.GetComponent<ParticleSystemRenderer>().material = hy;
            }
            if (j == 7)
            {
                pss.GetComponent<ParticleSystemRenderer>().material = ju;
            }
            // The material is set on the PS1 renderer itself before copying, so each spawned copy
            // carries the chosen material.
            Instantiate(pss, cubee.transform.position, pss.transform.rotation);
            cubt = cubescript.turn;
        }
        if (c == 1)
        {
            // Example: entry at turn 10 sets tu to 10. At turn 14 the cube shifts and tu becomes
            // 14, and after the twelfth shift at turn 58 c becomes 2 and shifting stops.
            if (tu == cubescript.turn - 4)
            {
                cubee.transform.position = cubee.transform.position - new Vector3(25, 0, 30);
                tu = cubescript.turn;
                ci++;
            }
            if(ci==12)
            {
                c = 2;
            }
        }
        if (e == 1)
        {
            if (d == 1)
            {
                // The z offset from the marker shrinks as the speed value rises: 53 for 3, 36 for
                // 4 and 20.5 for 6. x always gets +20 and y is kept.
                if (cubescript.banben == 3)
                {
                    cubee.transform.position = new Vector3(czw.transform.position.x + 20, cubee.transform.position.y, czw.transform.position.z + 53);
                }
                if (cubescript.banben == 4)
                {
                    cubee.transform.position = new Vector3(czw.transform.position.x + 20, cubee.transform.position.y, czw.transform.position.z + 36);
                }
                if (cubescript.banben == 6)
                {
                    cubee.transform.position = new Vector3(czw.transform.position.x + 20, cubee.transform.position.y, czw.transform.position.z + 20.5f);
                }
                d = 0;
            }
            // d set here is used on the next physics step. While the turn count stays at ti+48, d
            // is set again every step, so the snap repeats until the next turn.
            if (ti == cubescript.turn - 48)
            {
                d = 1;
                f = 0;
            }
            // Fifty-seven turns after entry, the wuchufaa component on this object is disabled.
            if(ti==cubescript.turn-57)
            {
                gameObject.GetComponent<wuchufaa>().enabled = false;
            }
        }
    }
    void OnTriggerEnter()
    {
        c = 1;
        e = 1;
        qishi.GetComponent<MeshRenderer>().enabled = true;
        f = 1;
        tu = cubescript.turn;
        ti = cubescript.turn;
        // At entry the cube moves by (-5.5, -12, -35) on top of its current position.
        cubee.transform.position = cubee.transform.position - new Vector3(5.5f, 12, 35);
    }
}
