using UnityEngine;

public class GameSave : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so it stays null until this object has woken.
    /// </summary>
    public static GameSave instence;
    void Awake()
    {
        instence = this;
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
