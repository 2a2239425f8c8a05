/*
 * Chooses which of two particle effects plays in the scene and remembers the choice under
 * "changjing2". Values 1 and 2 show one effect each and 3 shows neither; any other value,
 * including an unset key, falls back to the first effect. Shezhichangjing opens the chooser window
 * and its blocker, and every choice, as well as Tuichu, closes both.
 */
using UnityEngine;
using UnityEngine.UI;


public class XinQing : MonoBehaviour {

    public GameObject xinqing1;
    public GameObject xinqing2;

    public GameObject chuangkou;
    public GameObject zudang;

    // Use this for initialization
    void Start () 
    {
        if (PlayerPrefs.GetInt("changjing2") == 1)
        {
            xinqing1.SetActive(true);
            xinqing2.SetActive(false);
            xinqing1.GetComponent<ParticleSystem>().Play();
        }
        else if (PlayerPrefs.GetInt("changjing2") == 2)
        {
            xinqing1.SetActive(false);
            xinqing2.SetActive(true);
            xinqing2.GetComponent<ParticleSystem>().Play();
        }
        else if (PlayerPrefs.GetInt("changjing2") == 3)
        {
            xinqing1.SetActive(false);
            xinqing2.SetActive(false);
        }
        else
        {
            xinqing1.SetActive(true);
            xinqing2.SetActive(false);
            xinqing1.GetComponent<ParticleSystem>().Play();
        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}



    public void XinQing1()
    {
        xinqing1.SetActive(true);
        xinqing2.SetActive(false);
        xinqing1.GetComponent<ParticleSystem>().Play();
        chuangkou.SetActive(false);
        zudang.SetActive(false);
        // Saved so that Start shows the same effect on the next load.
        PlayerPrefs.SetInt("changjing2", 1);

    }

    public void XinQing2()
    {
        xinqing1.SetActive(false);
        xinqing2.SetActive(true);
        xinqing2.GetComponent<ParticleSystem>().Play();
        chuangkou.SetActive(false);
        zudang.SetActive(false);
        PlayerPrefs.SetInt("changjing2", 2);
    }

    public void XinQing3()
    {
        xinqing1.SetActive(false);
        xinqing2.SetActive(false);
        chuangkou.SetActive(false);
        zudang.SetActive(false);
        // Value 3 turns both effects off without playing either one, and Start restores it the
        // same way.
        PlayerPrefs.SetInt("changjing2", 3);
    }


    public void Tuichu()
    {
        chuangkou.SetActive(false);
        zudang.SetActive(false);
    }

    public void Shezhichangjing()
    {
        chuangkou.SetActive(true);
        zudang.SetActive(true);
    }
}
