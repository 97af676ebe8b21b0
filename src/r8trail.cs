using UnityEngine;

public class r8trail : MonoBehaviour
{
    //跟随的物体
    private GameObject cubee;
    //偏移量
    public Vector3 offsett;
    //最终位置
    public Vector3 final;
    public Vector3 a;
    // Start is called before the first frame update
    void Start()
    {
        //初始化物体
        cubee = GameObject.Find("Cube");
        //获得二者偏移量
        offsett = cubee.transform.position - this.transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        //保持最终坐标和原来坐标偏移量始终为offsett
        final = cubee.transform.position - offsett;
        //使物体能平滑移动
        this.transform.position = Vector3.SmoothDamp(this.transform.position,new Vector3 (final.x, final.y+ Random.Range(-80,80), final.z), ref a, 0.5f);
    }
}
