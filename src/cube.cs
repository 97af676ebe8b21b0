using UnityEngine;

public class cube : MonoBehaviour
{
    private Rigidbody cube_rb;
    private Transform cube_tf;
    public float turn;
    public float spase;
    public float banben;
    private piyixia pyx;


    // Use this for initialization
    void Start()
    {
        turn = 0;
        spase = 0;
        cube_rb = gameObject.GetComponent<Rigidbody>();
        cube_tf = gameObject.GetComponent<Transform>();
        banben = 3;
        // The finish object's piyixia component is found once; its zhongdian flag stops input from
        // counting turns.
        pyx = GameObject.Find("road13/finall").GetComponent<piyixia>();
    }

    // Update is called once per frame
    void Update()
    {
        if (pyx.zhongdian != 1)
        {
            if (Input.GetKeyDown(KeyCode.Space))
            {
                turn++;
            }
            if (Input.GetMouseButtonDown(0)) { turn++; }
        }
        // Speed and start position can only change while turn is 0, before the cube moves.
        if (turn == 0)
        {
            if (Input.GetKeyDown(KeyCode.O)) banben = 3;
            if (Input.GetKeyDown(KeyCode.S)) banben = 4;
            if (Input.GetKeyDown(KeyCode.I)) banben = 6;
            if (Input.GetKey(KeyCode.N)) cube_tf.position = cube_tf.position + new Vector3(0, 0, 0.1f);
            if (Input.GetKey(KeyCode.M)) cube_tf.position = cube_tf.position - new Vector3(0, 0, 0.1f);
        }

        // spase counts down one per frame to zero; autooo sets it to 3.
        if (spase > 0)
        {
            spase--;
        }
    }
    void FixedUpdate()
    {

        if (turn != 0)
        {
            // Speed is 64/banben units per second along local axes: about 21.3 for 3, 16 for 4 and
            // 10.7 for 6.
            if (turn % 2 == 0) { cube_tf.Translate((Vector3.right * 64 / banben) * Time.deltaTime); }
            else { cube_tf.Translate((Vector3.forward * 64 / banben) * Time.deltaTime); }
        }
    }

}
