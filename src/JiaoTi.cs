/*
 * Toggles between showing t1 and t2. Tianhua repeats every shijian seconds, shows the object that
 * a selects, and schedules a flip of a one shijian later.
 */
using UnityEngine;

public class JiaoTi : MonoBehaviour
{
    public GameObject t1;
    public GameObject t2;

    private int a;

    public float shijian;
    // Use this for initialization
    void Start()
    {
        InvokeRepeating("Tianhua", 0f, shijian);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void Tianhua()
    {
        if (a == 0)
        {
            t1.SetActive(true);
            t2.SetActive(false);
            Invoke("Yanchi1", shijian);
        }
        // This is a separate if, but only the delayed calls change a, so at most one branch runs
        // per call.
        if (a == 1)
        {
            t1.SetActive(false);
            t2.SetActive(true);
            Invoke("Yanchi2", shijian);
        }
    }

    void Yanchi1()
    {
        a = 1;
    }

    void Yanchi2()
    {
        a = 0;
    }
}
