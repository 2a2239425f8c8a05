using UnityEngine;

public class Kaishibofang : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Needs a ParticleSystem on this same object, or this call throws.
        gameObject.GetComponent<ParticleSystem>().Play();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
