/*
 * Tints and spins the renderer of "other/0124" every frame. While something stays in this trigger,
 * it spawns a copy of that object ahead of the Cube each time the cube component's turn value
 * changes.
 */
using UnityEngine;

public class r6z1z2 : MonoBehaviour
{
    /// <summary>
    /// 开始颜色
    /// </summary>
    public Color colorStart = Color.red;

    /// <summary>
    /// 结束颜色
    /// </summary>
    public Color colorEnd = Color.blue;

    /// <summary>
    /// 颜色切换间隔时间
    /// </summary>
    public float time = 1f;

    private GameObject spinner;
    public Renderer ren;

    private GameObject cubeI;
    private cube cubescript;
    
    private float k;
  
    
    // Start is called before the first frame update
    void Start()
    {
        spinner = GameObject.Find("other/0124");
        ren = spinner.GetComponent<Renderer>();

         cubeI = GameObject.Find("Cube");
         cubescript = cubeI.GetComponent<cube>();
    }

    // Update is called once per frame
    void Update()
    {
        //使用PingPong处理时间，t在0~time之间变化
        float t = Mathf.PingPong(Time.time, time) / time;
        //在colorStart和colorEnd之间插值，产生一个渐变效果
        ren.material.color = Color.Lerp(colorStart, colorEnd, t);

        // Adds 1 degree per axis each frame and resets to zero once X passes 80, so the X angle
        // cycles between 0 and about 80.
        ren.transform.localEulerAngles = ren.transform.localEulerAngles + new Vector3(1f,1f, 1f);
        if (ren.transform.localEulerAngles.x >80f)
        {
            ren.transform.localEulerAngles = new Vector3(0,0, 0);
        }

    }
    private void OnTriggerStay()
    {
       // OnTriggerStay runs every physics step; comparing with k, the turn from the previous step,
       // limits spawning to steps where turn has changed.
       if(k!= cubescript.turn)
        {
            // An even turn places the copy 15 to 24 units along +X, an odd turn along +Z, with a
            // height offset of -10 to 9, since integer Random.Range excludes its maximum.
            if (cubescript.turn % 2 == 0)
            { Instantiate(spinner, cubeI.transform.position + Vector3.right * 15 + Vector3.right * Random.Range(0, 10) + new Vector3(0, Random.Range(-10, 10), 0), spinner.transform.rotation); }
            else
            { Instantiate(spinner, cubeI.transform.position + Vector3.forward * 15 + Vector3.forward * Random.Range(0, 10) + new Vector3(0, Random.Range(-10, 10), 0), spinner.transform.rotation); }
        }
        k = cubescript.turn;
    }
}
