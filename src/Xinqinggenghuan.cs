/*
 * Shows one of three sprites on the tupian Image and remembers the choice under "xinqing" as 1, 2
 * or 3. Start replays the saved choice through the same public methods, so every load also closes
 * the dialog and its blocker and writes the value back. An unset or unknown value gives the kaixin
 * sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class Xinqinggenghuan : MonoBehaviour {

    public Sprite kaixin;
    public Sprite shangxin;
    public Sprite yiban;

    public GameObject tupian;

    public GameObject duihuak;
    public GameObject zudang;

    /// <summary>
    /// Holds the last choice only so it can be saved; Start reads PlayerPrefs, not this field.
    /// </summary>
    private int xinqing;

    // Use this for initialization
    void Start () {
        if (PlayerPrefs.GetInt("xinqing") == 1)
        {
            Kaixin();
        }
        else if (PlayerPrefs.GetInt("xinqing") == 2)
        {
            Shangxin();

        }
        else if (PlayerPrefs.GetInt("xinqing") == 3)
        {
            Yiban();
        }
        else
        {
            Kaixin();
        }
	}
	
	// Update is called once per frame
	void Update () {

	}


    public void Kaixin()
    {
        tupian.GetComponent<Image>().sprite = kaixin;
        duihuak.SetActive(false);
        zudang.SetActive(false);
        xinqing = 1;
        PlayerPrefs.SetInt("xinqing", xinqing);

    }

    public void Shangxin()
    {
        tupian.GetComponent<Image>().sprite = shangxin;
        duihuak.SetActive(false);
        zudang.SetActive(false);
        xinqing = 2;
        PlayerPrefs.SetInt("xinqing", xinqing);
    }

    public void Yiban()
    {
        tupian.GetComponent<Image>().sprite = yiban;
        duihuak.SetActive(false);
        zudang.SetActive(false);
        xinqing = 3;
        PlayerPrefs.SetInt("xinqing", xinqing);
    }


}
