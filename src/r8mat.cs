using UnityEngine;

public class r8mat : MonoBehaviour
{
    private Material r8m;

    private float cc;

    /// <summary>
    /// 开始颜色
    /// </summary>
    public Color colorStart = Color.green;

    /// <summary>
    /// 结束颜色
    /// </summary>
    public Color colorEnd = Color.yellow;

    /// <summary>
    /// 颜色切换间隔时间
    /// </summary>
    public float time = 2.4f;
    private float d;
    // Start is called before the first frame update
    void Start()
    {
        r8m = Resources.Load<Material>("materials/r8first");
    }

    // Update is called once per frame
    void Update()
    {
        float t = Mathf.PingPong(Time.time, time) / time;
        //在colorStart和colorEnd之间插值，产生一个渐变效果
        if (d == 1)
        { r8m.color = Color.Lerp(colorStart, colorEnd, t); }
        if (cc == 0)
        {
            r8m.shader = Shader.Find("Standard");
            r8m.color= Color.yellow;cc = 1;
        }
    }
    private void OnTriggerEnter()
    {
        d = 1;

        r8m.shader = Shader.Find("UCLA Game Lab/Wireframe/Double-Sided Cutout");
        GameObject.Find("Cube/r8/1").GetComponent<TrailRenderer>().enabled=true;
        GameObject.Find("Cube/r8/2").GetComponent<TrailRenderer>().enabled = true;

    }
}
