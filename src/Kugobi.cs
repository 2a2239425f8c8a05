using UnityEngine;

public class Kugobi : MonoBehaviour
{
    public Camera mainCamera;
    // Use this for initialization
    void Start()
    {
        mainCamera = Camera.mainCamera;
        // Sets width over height to 9:16, a portrait shape. Any camera set in the inspector is
        // replaced.
        mainCamera.aspect = 0.5625f;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
