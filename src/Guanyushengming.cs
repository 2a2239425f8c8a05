using UnityEngine;

public class Guanyushengming : MonoBehaviour
{
    public GameObject guanyushengming;
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Both methods need guanyushengming assigned; they only toggle its active state.
    /// </summary>
    public void Chakan()
    {
        guanyushengming.SetActive(true);
    }

    public void Buanbishengming()
    {
        guanyushengming.SetActive(false);
    }
}
