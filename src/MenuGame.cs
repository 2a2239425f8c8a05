/*
 * Keeps the player's stamina (tili) capped at 30 on the menu screen. It regains one point every
 * five minutes while the menu runs and, on launch, one point for every five minutes since the last
 * saved frame. Update writes stamina, both countdowns and a time stamp to PlayerPrefs every frame,
 * and Start reads them back, so a countdown resumes where it stopped. The saved "panduan" flag
 * picks the mode: 0 runs the wudi countdown and disables the wuxian shop buttons, and 1 runs
 * stamina regeneration. Purchase handlers pass a product id to Test.Buy, while Goumai52, Goumai53
 * and Goumai302 add stamina and play a fly-in animation.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using System;

public class MenuGame : MonoBehaviour
{
    /// <summary>
    /// Static handle to this component, assigned in Start.
    /// </summary>
    public  static MenuGame instence;

    /// <summary>
    /// Current stamina. JsTili takes 5 per play, and Update shows againGame only while at least 5
    /// remain.
    /// </summary>
    public int tili;

    /// <summary>
    /// Regen timer in seconds. It starts at 0 and goes negative, so ShijianCon shows fenzhong
    /// minutes plus this value. It is reset to 0 on each point gained.
    /// </summary>
    private float jishi2;
    /// <summary>
    /// Runs the wudi countdown the same way, offset from wudifenzhong minutes. It is saved each
    /// frame and restored in Start.
    /// </summary>
    private float wudijishi;
    /// <summary>
    /// Length of the wudi countdown in minutes: 10 on the first launch, and 15 or 30 when set by
    /// the purchase handlers. It is saved as "wudishijian".
    /// </summary>
    private int wudifenzhong;
    private int fenzhong = 5;

    public Text wudixianshi;
    public Text wudixianshisp;
    public GameObject wudiwuti;

    public Text jishis;
    public Text tilis;
    public Text tilis2;
    public Transform buchongtili;
    public Button againGame;

    public int star;
    /// <summary>
    /// Copy of the saved "panduan" mode flag. Update and the other methods read the PlayerPrefs
    /// value, not this field.
    /// </summary>
    private int panduan;

    public Button mianfeihuoqutili;
    public Text lingqushuoming;

    public Text shuoming1;
    public Text shuoming2;
    public Button goumaiwuge;
    public Button goumaimanle;
    public Button goumaiwuge1;
    public Button goumaimanle1;

    public GameObject mianfeitili;
    public GameObject tili5;
    public GameObject tili30;
    public GameObject tiliweizhi;
    public GameObject mianfeitili2;
    public GameObject tili52;
    public GameObject tili302;

    public GameObject tilichuangkou1;

    // Use this for initialization
    void Start () 
    {
        instence = this;
        // On the first launch "diyiciwudi" is unset, so the length defaults to 10 minutes and both
        // keys are saved. Because "panduan" also reads as 0, that first countdown starts running
        // at once.
        if (PlayerPrefs.GetInt("diyiciwudi") == 1)
        {
            wudifenzhong = PlayerPrefs.GetInt("wudishijian");
        }
        else
        {
            wudifenzhong = 10;
            PlayerPrefs.SetInt("diyiciwudi", 1);
            PlayerPrefs.SetInt("wudishijian", wudifenzhong);
        }
        panduan = 0;
        // Looked up by path under this object, so the panel has to stay at
        // LevelGameObj/BuChongTiLi.
        buchongtili = transform.Find("LevelGameObj/BuChongTiLi").GetComponent<Transform>();

        int hour = System.DateTime.Now.Hour;
        int minute = System.DateTime.Now.Minute;
        // Minutes counted from the saved day number ("Day"), so a wrap past midnight or whole days
        // away are counted in full. For example, 23:50 to 00:10 the next day gives 20 minutes.
        int sum = (int)(System.DateTime.Today.Ticks / TimeSpan.TicksPerDay) * 1440 + hour * 60 + minute;
        // On the first launch "Hour", "Minute" and "Day" were never saved, so they read as 0 and
        // the gap is long enough to fill the stamina.
        int hour2; int.TryParse(PlayerPrefs.GetString("Hour"), out hour2);
        int minute2; int.TryParse(PlayerPrefs.GetString("Minute"), out minute2);
        int sum2 = PlayerPrefs.GetInt("Day") * 1440 + hour2 * 60 + minute2;
        // Abs keeps a clock set backwards from giving a negative gain.
        int minutesAway = Mathf.Abs(sum - sum2);
        // Each whole five minutes away adds one point. For example, 12 saved and 47 minutes away
        // gives 12 + 9 = 21, and the leftover 2 minutes add nothing.
        tili = PlayerPrefs.GetInt("tili") + minutesAway / 5;  
        if(tili > 30)
        {
            tili = 30;
        }
        // Both countdowns continue from their saved values. Only frame time in Update advances
        // them, not time spent away.
        jishi2 = PlayerPrefs.GetFloat("jishi2");
        wudijishi = PlayerPrefs.GetFloat("wudijishi");
        panduan = PlayerPrefs.GetInt("panduan");
    }

	// Update is called once per frame
	void Update () 
    {
        // The flag is read from PlayerPrefs each frame, so Wudi10fenzhong, Wudi30fenzhong and the
        // end of Wudiyixiaoshi take effect on the next frame.
        if (PlayerPrefs.GetInt("panduan") == 1)
        {
            // At the cap the regen timer is held at 5:00, so once stamina drops below 30 the next
            // point needs a full five minutes.
            if (tili >= 30)
            {
                tili = 30;
                jishis.text = "5:00后+1";
                jishi2 = 0;
                fenzhong = 5;
            }
            else
            {
                ShijianCon();
            }
            // The countdown is over, so its object and text are hidden and the wuxian shop buttons
            // are enabled again.
            wudiwuti.SetActive(false);
            wudixianshisp.text = string.Empty;
            MenuShop.instence.wuxian10.interactable = true;
            MenuShop.instence.wuxian30.interactable = true;
        }
        else if (PlayerPrefs.GetInt("panduan") == 0)
        {
            // During the wudi countdown ShijianCon is not called, so stamina does not regenerate.
            Wudiyixiaoshi();

            wudixianshisp.text = PlayerPrefs.GetString("wudifenzhongshu") + ":" + PlayerPrefs.GetString("wudimiaoshu");

            MenuShop.instence.wuxian10.interactable = false;
            MenuShop.instence.wuxian30.interactable = false;
        }

        // Five is the cost JsTili takes. The replay button shows only when a play can be paid for;
        // otherwise the remaining-stamina text shows instead.
        if (tili >= 5)
        {
            againGame.gameObject.SetActive(true);
            tilis2.gameObject.SetActive(false);
        }
        else
        {
            againGame.gameObject.SetActive(false);
            tilis2.gameObject.SetActive(true);
        }

        PlayerPrefs.SetFloat("jishi2",jishi2);
        PlayerPrefs.SetFloat("wudijishi" , wudijishi);

        // Hour is zero-padded but Minute is not. Start parses both with int.TryParse, so either
        // form reads back the same.
        string hour = System.DateTime.Now.Hour.ToString("00");
        string minute = System.DateTime.Now.Minute.ToString();

        PlayerPrefs.SetString("Hour",hour);
        PlayerPrefs.SetString("Minute",minute);
        // Whole days since DateTime's epoch, the same day count Start multiplies by 1440.
        PlayerPrefs.SetInt("Day", (int)(System.DateTime.Today.Ticks / TimeSpan.TicksPerDay));
        PlayerPrefs.SetInt("tili",tili);

        tili = PlayerPrefs.GetInt("tili");
        string day = System.DateTime.Now.Day.ToString();
        // The free claim is offered while the saved "dayjilu" differs from today's day of the
        // month. It is enabled only below 30 stamina; on a matching day it is disabled with the
        // come-back text.
        if (PlayerPrefs.GetString("dayjilu") != day)
        {
            if (tili < 30)
            {
                mianfeihuoqutili.interactable = true;
                lingqushuoming.text = "免费领取";
            }
            else if (tili >= 30)
            {
                mianfeihuoqutili.interactable = false;
                lingqushuoming.text = "免费领取";
            }

        }
        else
        {
            mianfeihuoqutili.interactable = false;
            lingqushuoming.text = "明天在来";
        }

        tilis.text = tili.ToString("00") + "/30";
        tilis2.text = "剩余体力:" + tili.ToString("00") + "/30";

        // Goumai52, Goumai53 and Goumai302 add stamina without a cap, and this clamp brings tili
        // back to 30.
        if (tili > 30)
        {
            tili = 30;
        }
        // The second set of paid refill buttons is disabled at full stamina.
        if (tili >= 30)
         { 
             goumaiwuge1.interactable = false;
             shuoming1.text = "体力已满";

             goumaimanle1.interactable = false;
             shuoming2.text = "体力已满";
         }
        else
         {
             goumaiwuge1.interactable = true;
             shuoming1.text = "2元购买";

             goumaimanle1.interactable = true;
             shuoming2.text = "5元购买";
         }

    }

    /// <summary>
    /// Counts down one stamina point. With fenzhong 5 and jishi2 at -61.4, the cast gives -61 and
    /// the span is 5:00 - 1:01 = 3:59; at -300 it reaches 00:00. The cast truncates toward zero, so
    /// 05:00 shows for the first second.
    /// </summary>
    private void ShijianCon()
    {
        jishi2 -= Time.deltaTime;
        TimeSpan timSpan = new TimeSpan(0, fenzhong, (int)jishi2);

        string afterTimer = timSpan.Minutes.ToString("00");
        string miao = timSpan.Seconds.ToString("00");
        // The formatted parts go through PlayerPrefs and are read back for both the label and the
        // match below.
        PlayerPrefs.SetString("fenzhongshu2", afterTimer);
        PlayerPrefs.SetString("miaoshu2", miao);
        jishis.text = PlayerPrefs.GetString("fenzhongshu2") + ":" + PlayerPrefs.GetString("miaoshu2") + "后+1";

        // The match works on the formatted text. Exactly 00:00 is needed; jishi2 is reset in the
        // same frame, so the next count starts again from 5:00.
        if (PlayerPrefs.GetString("fenzhongshu2") == "00" && PlayerPrefs.GetString("miaoshu2") == "00")
        {
                jishi2 = 0;
                fenzhong = 5;
                tili++;
        }
        tilis.text = tili.ToString("00") + "/30";
        tilis2.text = "剩余体力:" + tili.ToString("00") + "/30";

        if (tili > 30)
        {
            tili = 30;
        }
    }

    /// <summary>
    /// Works like ShijianCon but counts down from wudifenzhong minutes. For example, with 15
    /// minutes and wudijishi at -899, the span is 15:00 - 14:59 = 00:01.
    /// </summary>
    private void Wudiyixiaoshi()
    {


        if (PlayerPrefs.GetInt("panduan") == 0)
        {
                wudijishi -= Time.deltaTime;
        }
        else
        {
            wudijishi = 0;
        }

        TimeSpan timSpan = new TimeSpan(0, wudifenzhong, (int)wudijishi);

        string afterTimer = timSpan.Minutes.ToString("00");
        string miao = timSpan.Seconds.ToString("00");
        PlayerPrefs.SetString("wudifenzhongshu", afterTimer);
        PlayerPrefs.SetString("wudimiaoshu", miao);

        wudixianshi.text = PlayerPrefs.GetString("wudifenzhongshu") + ":" + PlayerPrefs.GetString("wudimiaoshu");

        // The countdown ends at 00:01, not 00:00. panduan becomes 1 and is saved, both timer
        // values are zeroed, and Update switches to stamina regeneration on the next frame.
        if (PlayerPrefs.GetString("wudifenzhongshu") == "00" && PlayerPrefs.GetString("wudimiaoshu") == "01")
        {

                panduan = 1;
                wudijishi = 0;
                wudifenzhong = 0;
                PlayerPrefs.SetInt("panduan",panduan);
                wudiwuti.SetActive(false);

        }


    }

    /// <summary>
    /// Starts a 15-minute wudi countdown from the beginning and saves the length so Start restores
    /// it. Setting "panduan" to 0 moves Update into the countdown branch.
    /// </summary>
    public void  Wudi10fenzhong()
    {
        panduan = 0;
        wudijishi = 0;
        wudifenzhong = 15;
        PlayerPrefs.SetInt("wudishijian",wudifenzhong);
        PlayerPrefs.SetInt("panduan",panduan);
        wudiwuti.SetActive(true);
    }

    /// <summary>
    /// Same as Wudi10fenzhong, but with 30 minutes.
    /// </summary>
    public void Wudi30fenzhong()
    {
        panduan = 0;
        wudijishi = 0;
        wudifenzhong = 30;
        PlayerPrefs.SetInt("wudishijian", wudifenzhong);
        PlayerPrefs.SetInt("panduan", panduan);
        wudiwuti.SetActive(true);
    }

    /// <summary>
    /// Takes no stamina while the wudi countdown runs. Update hides againGame whenever fewer than 5
    /// points remain.
    /// </summary>
    public void JsTili()
    {
        if (PlayerPrefs.GetInt("panduan") == 1)
        {
            tili -= 5;
        }
    }

    /// <summary>
    /// Keyidianji and Bukeyidianji switch the Button components of all four purchase buttons. This
    /// is separate from the interactable flag that Update sets.
    /// </summary>
    void Keyidianji()
    {
        goumaiwuge.enabled = true;
        goumaimanle.enabled = true;
        goumaiwuge1.enabled = true;
        goumaimanle1.enabled = true;
    }
    void Bukeyidianji()
    {
        goumaiwuge.enabled = false;
        goumaimanle.enabled = false;
        goumaiwuge1.enabled = false;
        goumaimanle1.enabled = false;
    }
    public void  Goumai5()
    {
        Bukeyidianji();
        // Blocks the buttons for one second. Invoke finds Keyidianji by its name string, so
        // renaming that method stops the re-enable.
        Invoke("Keyidianji", 1f);
        Test.Buy("jwutl");
    }
    public void Goumai52()
    {
        // Adds five stamina at once, without the cap, and starts the animation from the tili5 or
        // tili52 slot.
        tili += 5;
        StartCoroutine(Tili5());
    }
    public void Goumai53()
    {
        tili += 5;
        // Same gain as Goumai52, but the animation starts from the free-claim slot.
        StartCoroutine(Minfeitili());
    }

    /// <summary>
    /// Same one-second block as Goumai5, with its own product id.
    /// </summary>
    public void Goumai30()
    {
        Bukeyidianji();
        Invoke("Keyidianji", 1f);
        Test.Buy("jiaman");

    }

    public void Goumai302()
    {
        tili += 30;
        StartCoroutine(Tili30());
    }

    public void ExitGoumai()
    {
        // Hides the refill panel found in Start before calling MenuController.
        buchongtili.gameObject.SetActive(false);
        MenuController.instance.ZudangButten2();
    }

    /// <summary>
    /// The free claim goes through the same Goumai5 path and product id as the paid five-point
    /// purchase.
    /// </summary>
    public void Mianfeihuoqutiliaa()
    {
        Goumai5();
    }

    /// <summary>
    /// Flies a copy of the tili/Image1 prefab from whichever window is open to tiliweizhi;
    /// tilichuangkou1 being active picks tili5, otherwise tili52. The move takes 1 s while the
    /// scale rises to 1.2 in 0.3 s and falls back in 0.7 s. The waits add up to 1.1 s, so the copy
    /// is destroyed after the move ends and the second sound plays just after.
    /// </summary>
    IEnumerator Tili5()
    {
        // 预制体
        GameObject yuzhi = Resources.Load<GameObject>("tili/Image1");
        GameObject yuzhi2 = Instantiate(yuzhi) as GameObject;
        if (tilichuangkou1.activeSelf)
        {
            yuzhi2.transform.parent = tili5.transform;
            yuzhi2.transform.position = tili5.transform.position;
            yuzhi2.transform.localScale = tili5.transform.localScale;
        }
        else
        {
            yuzhi2.transform.parent = tili52.transform;
            yuzhi2.transform.position = tili52.transform.position;
            yuzhi2.transform.localScale = tili52.transform.localScale;
        }

        iTweenExtensions.MoveTo(yuzhi2, tiliweizhi.transform.position, 1f, 0f, EaseType.easeInBack);
        iTweenExtensions.ScaleTo(yuzhi2, new Vector3(1.2f, 1.2f, 1), 0.3f, 0f, EaseType.linear);
        MusicSprite.instence.Ghoumaishangpinks();
        yield return new WaitForSeconds(0.3f);
        iTweenExtensions.ScaleTo(yuzhi2, new Vector3(1f, 1f, 1), 0.7f, 0f, EaseType.linear);
        yield return new WaitForSeconds(0.8f);
        Destroy(yuzhi2);
        yield return new WaitForSeconds(0.01f);
        MusicSprite.instence.Ghoumaishangpinwb();
    }

    /// <summary>
    /// Same animation as Tili5, using the tili/Image3 prefab and the tili30 or tili302 slot.
    /// </summary>
    IEnumerator Tili30()
    {
        // 预制体
        GameObject yuzhi = Resources.Load<GameObject>("tili/Image3");
        GameObject yuzhi2 = Instantiate(yuzhi) as GameObject;
        if (tilichuangkou1.activeSelf)
        {
            yuzhi2.transform.parent = tili30.transform;
            yuzhi2.transform.position = tili30.transform.position;
            yuzhi2.transform.localScale = tili30.transform.localScale;
        }
        else
        {
            yuzhi2.transform.parent = tili302.transform;
            yuzhi2.transform.position = tili302.transform.position;
            yuzhi2.transform.localScale = tili302.transform.localScale;
        }

        iTweenExtensions.MoveTo(yuzhi2, tiliweizhi.transform.position, 1f, 0f, EaseType.easeInBack);
        iTweenExtensions.ScaleTo(yuzhi2, new Vector3(1.2f, 1.2f, 1), 0.3f, 0f, EaseType.linear);
        MusicSprite.instence.Ghoumaishangpinks();
        yield return new WaitForSeconds(0.3f);
        iTweenExtensions.ScaleTo(yuzhi2, new Vector3(1f, 1f, 1), 0.7f, 0f, EaseType.linear);
        yield return new WaitForSeconds(0.8f);
        Destroy(yuzhi2);
        yield return new WaitForSeconds(0.01f);
        MusicSprite.instence.Ghoumaishangpinwb();
    }

    /// <summary>
    /// Same prefab and animation as Tili5, starting from the mianfeitili or mianfeitili2 slot.
    /// </summary>
    IEnumerator Minfeitili()
    {
        // 预制体
        GameObject yuzhi = Resources.Load<GameObject>("tili/Image1");
        GameObject yuzhi2 = Instantiate(yuzhi) as GameObject;
        if (tilichuangkou1.activeSelf)
        {
            yuzhi2.transform.parent = mianfeitili.transform;
            yuzhi2.transform.position = mianfeitili.transform.position;
            yuzhi2.transform.localScale = mianfeitili.transform.localScale;
        }
        else
        {
            yuzhi2.transform.parent = mianfeitili2.transform;
            yuzhi2.transform.position = mianfeitili2.transform.position;
            yuzhi2.transform.localScale = mianfeitili2.transform.localScale;
        }

        iTweenExtensions.MoveTo(yuzhi2, tiliweizhi.transform.position, 1f, 0f, EaseType.easeInBack);
        iTweenExtensions.ScaleTo(yuzhi2, new Vector3(1.2f, 1.2f, 1), 0.3f, 0f, EaseType.linear);
        MusicSprite.instence.Ghoumaishangpinks();
        yield return new WaitForSeconds(0.3f);
        iTweenExtensions.ScaleTo(yuzhi2, new Vector3(1f, 1f, 1), 0.7f, 0f, EaseType.linear);
        yield return new WaitForSeconds(0.8f);
        Destroy(yuzhi2);
        yield return new WaitForSeconds(0.01f);
        MusicSprite.instence.Ghoumaishangpinwb();
    }
}
