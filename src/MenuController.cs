/*
 * Runs the main menu scene as a singleton MonoBehaviour. It loads saved pictures into the slots of
 * StarSuoMenu.instence.guankashuliang, switches music and sound, opens and closes popups together
 * with the zudang blocker, and turns a chosen level number into a configured board. The usual flow
 * starts with StartLevel, which shows one of two start panels and picks a picture. LoadNewLevel2
 * then checks tili, plays a short animation and calls LoadNewLevel. LoadNewLevel, or Meiritiaozhan
 * for the daily challenge, sets numberOfCR, guanka, curPic and the two limits, and Restart then
 * builds a fresh GameController from a prefab. Per-mode setup on the new board is deferred with
 * Invoke so it runs after Restart, and the daily challenge count lives in PlayerPrefs and is
 * written back from Update every frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Menu-scene controller reached through the static instance. Most public methods are parameterless
/// so that UI buttons or Invoke-by-name can call them.
/// </summary>
public class MenuController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so other scripts can only use it once this component's Awake has run. A second
    /// MenuController in the scene would overwrite it.
    /// </summary>
    public static MenuController instance;
    #region 字段
    /// <summary>
    /// Exit-confirmation popup; Ntuichu hides it together with the blocker.
    /// </summary>
    public Image tuichu;
    /// <summary>
    /// Hidden by LoadNewLevel and Meiritiaozhan as soon as a board is built.
    /// </summary>
    public Image huamian;
    /// <summary>
    /// Also hidden when a level or the daily challenge starts.
    /// </summary>
    public GameObject menuGame;
    //挑战模式剩余时间
    public float shengyuTime2; 
    //挑战模式剩余步数
    public int shengyuBushu2;
    /// <summary>
    /// Passed twice to the TileController constructor in Restart, so both of its first two
    /// arguments get this count. It is 3 by default, 3–8 in the level table, and 3 or 4 in the
    /// daily challenge.
    /// </summary>
    public int numberOfCR = 3;
    /// <summary>
    /// Passed to GameController.RandomTile right after the board is created. Each level case sets
    /// its own value, and the daily challenge uses 500.
    /// </summary>
    public int guanka = 10;
    /// <summary>
    /// Holds the level last chosen through StartLevel or LoadNewLevel. It stays -1 until then, and
    /// Update shows it in both level labels every frame.
    /// </summary>
    public int consle = -1;
    /// <summary>
    /// Holds the board this menu created in Restart. Unity's overloaded null check also treats it
    /// as null once its object has been destroyed, which lets Escape work in the menu again.
    /// </summary>
    private GameController gameController;
    /// <summary>
    /// Loaded once in Start; Restart instantiates it for every new board.
    /// </summary>
    private GameObject gameControllerPrefab;
    /// <summary>
    /// Filled from the Resources folder "pictures" in Start. AddPict draws from it at random when a
    /// level has no saved photo.
    /// </summary>
    private Texture2D[] pictures; //关卡用的图片
    /// <summary>
    /// Handed to the TileController in Restart. AddPict assigns it only in its no-photo branch.
    /// </summary>
    public Texture2D curPic; //方块上的图片
    /// <summary>
    /// Xianshitu builds every slot sprite from this field. It does not read the png file it checks
    /// for.
    /// </summary>
    public Texture2D texture; //选关的图片
    /// <summary>
    /// Shown and hidden together with popups in this class. Start replaces the Inspector value with
    /// the child named "Imagezudang".
    /// </summary>
    public Transform zudang;
    /// <summary>
    /// Start panel for the levels in the table that have a time limit. StartLevel shows it, and
    /// LoadNewLevel hides it.
    /// </summary>
    public Transform startlevelTime1;
    /// <summary>
    /// Start panel for the levels in the table that have a step limit. It is shown and hidden the
    /// same way as the time panel.
    /// </summary>
    public Transform startlevelBushu2;
    /// <summary>
    /// Both labels are looked up by path in Start and rewritten from consle in Update every frame.
    /// </summary>
    Text LevelText1;
    Text LevelText2;
    /// <summary>
    /// Background music source: stopped by Beijingkai and started by Beijiungguan and Start.
    /// </summary>
    public AudioSource beijing;
    /// <summary>
    /// kai and guan are a pair of state indicators for music. The two toggles always set them to
    /// opposite active states.
    /// </summary>
    public GameObject kai;
    public GameObject guan;
    /// <summary>
    /// The same kind of indicator pair for sound effects. These are toggled together with the
    /// AudioSource on yinxiaoobj.
    /// </summary>
    public GameObject kai2;
    public GameObject guan2;
    /// <summary>
    /// Only its AudioSource component is switched; the GameObject itself stays active.
    /// </summary>
    public GameObject yinxiaoobj;
    /// <summary>
    /// shezhichuangk, shezhi and Qiandaoui are among the panels that an Escape press in Update
    /// closes.
    /// </summary>
    public GameObject shezhichuangk;
    public GameObject shezhi;
    public GameObject Qiandaoui;
    /// <summary>
    /// Update enables this button only while at least one daily challenge attempt is left.
    /// </summary>
    public Button kaishtzs;
    /// <summary>
    /// Update rewrites this label every frame with one of two fixed texts, depending on the attempt
    /// count.
    /// </summary>
    public Text tzajshuoming;
    /// <summary>
    /// Shows the remaining attempt count, and is blanked when none are left.
    /// </summary>
    public Text cishushuoming;
    /// <summary>
    /// Counts passes of Jiazaitu and so names the slot or file it is working on next. It starts at
    /// 0 and is incremented before use, so the first pass handles 1.
    /// </summary>
    int cishu=0;
    public GameObject tiaozhanUI;
    /// <summary>
    /// Set true by Meiritiaozhan and false by LoadNewLevel. It is public, so other scripts can read
    /// the current mode.
    /// </summary>
    public bool tiaozhanmoshi=false;
    /// <summary>
    /// Start point for the animated token that Tilimiao30 creates.
    /// </summary>
    public GameObject tilichu;
    /// <summary>
    /// The three possible destinations of that token, one for each panel that can be open when the
    /// level is started.
    /// </summary>
    public GameObject shijiantili;
    public GameObject bushutili;
    public GameObject buchongtiliss;
    /// <summary>
    /// Guards LoadNewLevel2 against starting a second Tilimiao30 while one is still running.
    /// Tilimiao30 clears it at its end.
    /// </summary>
    bool dianjikaishi;
    /// <summary>
    /// Seconds Jiazaitu waits before showing a slot picture, then after it.
    /// </summary>
    private float jiazaishi = 0.02f;
    private float jiazaishi2 = 0.03f;
    //挑战次数
    int tiaozhancishu = 3;
    #endregion

    #region 生命周期
    //游戏启动
    private void Awake()
    {
        // Other scripts rely on this being assigned before their Start runs. That is why it is set
        // in Awake and not in Start.
        instance = this;
        // DateTime.Month gives 1–12 in local time.
        int month = DateTime.Now.Month;
        // GetInt returns 0 for a missing key, so on a first run this comparison never matches a
        // real month. No line in this class writes "nowmonth".
        if (PlayerPrefs.GetInt("nowmonth") != month)
        {
            // Removes the key entirely, so later GetInt or GetString calls for it fall back to
            // their defaults.
            PlayerPrefs.DeleteKey("zengjiaqd");
           
            
        }
    }
    /// <summary>
    /// These four buttons are disabled while the start animation in Tilimiao30 plays and re-enabled
    /// when it ends.
    /// </summary>
    public Button btn1;
    public Button btn2;
    public Button btn3;
    public Button btn4;
    /// <summary>
    /// Puts or removes a picture over level-select slot tu, which is 1-based, so slot 1 is
    /// guankashuliang[0]. Whether a png named after the level exists in persistentDataPath decides
    /// which. Any picture from an earlier pass for the same slot is destroyed first, so repeated
    /// calls do not stack images.
    /// </summary>
    public void Xianshitu(int tu)
    {
        // With tu = 7 this is persistentDataPath + "/7.png". AddPict and the Jiazaitu request use
        // the same naming scheme.
        string path = Application.persistentDataPath + "/" + tu.ToString() + ".png";
        if (File.Exists(path))
        {

            // FindChild returns null when no such child exists, and .gameObject on it then throws.
            // The empty catch turns "nothing to remove" into a no-op, and it also hides an index
            // outside guankashuliang at this step.
            try
            {
                // The searched name matches what Instantiate produces below: the prefab is renamed
                // to "MIG" + tu, and Unity appends "(Clone)" to the copy.
                if (StarSuoMenu.instence.guankashuliang[tu - 1].transform.FindChild("MIG" + tu.ToString() + "(Clone)").gameObject != null)
                {
                    // Destroy is deferred until the end of the frame, so the old child still
                    // exists while the new one is created below.
                    Destroy(StarSuoMenu.instence.guankashuliang[tu - 1].transform.FindChild("MIG" + tu.ToString() + "(Clone)").gameObject);
                    Debug.Log("删除当前关卡图片");
                }
               
            }
            catch
            {

            }

            Debug.Log("开始加载图片-----------------"+tu);
            GameObject objectImage = Resources.Load<GameObject>("prefab/Image1");
            // This renames the loaded prefab asset itself, not a copy. That is what makes the
            // clone's name "MIG" + tu + "(Clone)", the name the lookup above expects.
            objectImage.name = "MIG" + tu;
            GameObject clone = Instantiate(objectImage);
            // Setting parent this way keeps the clone's world position. The next line then places
            // it explicitly.
            clone.transform.parent = StarSuoMenu.instence.guankashuliang[tu - 1].transform;
            // Puts the picture 1.5 world units above the slot's centre on the y axis, with x and z
            // unchanged.
            clone.transform.position = new Vector3(StarSuoMenu.instence.guankashuliang[tu - 1].transform.position.x, StarSuoMenu.instence.guankashuliang[tu - 1].transform.position.y + 1.5f, StarSuoMenu.instence.guankashuliang[tu - 1].transform.position.z);
            clone.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
            // Uses the whole texture with a centred pivot. If the texture field is still null
            // here, the width access throws and nothing after it runs.
            Sprite sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            clone.GetComponent<Image>().sprite = sprite;
            Debug.Log("加载完成");
        }
        else
        {

            // Without a saved photo, any picture shown earlier for this slot is removed the same
            // way, with the same swallowed exception when there is none.
            try
            {
                if (StarSuoMenu.instence.guankashuliang[tu - 1].transform.FindChild("MIG" + tu.ToString() + "(Clone)").gameObject != null)
                {
                    Destroy(StarSuoMenu.instence.guankashuliang[tu - 1].transform.FindChild("MIG" + tu.ToString() + "(Clone)").gameObject);
                    Debug.Log("删除当前关卡图片");
                }

            }
            catch
            {

            }

        }
    }
    /// <summary>
    /// 关闭背景音乐
    /// </summary>
    public void Beijingkai()
    {
        // The kai and guan lines that follow only change which indicator is visible. The music
        // state itself is changed by this Stop call.
        beijing.Stop();
        kai.SetActive(false);
        guan.SetActive(true);
    }
    /// <summary>
    /// 开启背景音乐
    /// </summary>
    public void Beijiungguan()
    {
        beijing.Play();
        kai.SetActive(true);
        guan.SetActive(false);
    }
    /// <summary>
    /// Disabling the AudioSource component stops and silences it until Yinxiaoguan enables it
    /// again.
    /// </summary>
    public void Yinxiaokai()
    {
        kai2.SetActive(false);
        guan2.SetActive(true);
        yinxiaoobj.GetComponent<AudioSource>().enabled = false;
    }
    public void Yinxiaoguan()
    {
        kai2.SetActive(true);
        guan2.SetActive(false);
        yinxiaoobj.GetComponent<AudioSource>().enabled = true;
    }
    /// <summary>
    /// Opens the settings window and the input blocker together. ShezhichuangkouGuan or an Escape
    /// press in Update closes both.
    /// </summary>
    public void Shezhichuangkou()
    {
        shezhichuangk.SetActive(true);
        zudang.gameObject.SetActive(true);
    }
    public void ShezhichuangkouGuan()
    {
        shezhichuangk.SetActive(false);
        zudang.gameObject.SetActive(false);

    }
    //游戏开始
    private void Start()
    {
        // Overwrites any Inspector value for zudang and the panels with children found by fixed
        // paths. If one of those children is renamed or moved, Find returns null and the
        // GetComponent call throws.
        zudang = transform.Find("Imagezudang").GetComponent<Transform>();
        startlevelTime1 = transform.Find("LevelGameObj/StartLevelTime1").GetComponent<Transform>();
        startlevelBushu2 = transform.Find("LevelGameObj/StartLevelBushu2").GetComponent<Transform>();
        LevelText1 = transform.Find("LevelGameObj/StartLevelTime1/LevelText1").GetComponent<Text>();
        LevelText2 = transform.Find("LevelGameObj/StartLevelBushu2/LevelText2").GetComponent<Text>();
        // LoadAll returns an empty array if the folder holds no textures. AddPict then has nothing
        // to draw from.
        pictures = Resources.LoadAll<Texture2D>("pictures");
        // The path is relative to a Resources folder. Restart instantiates this prefab for every
        // new board.
        gameControllerPrefab = Resources.Load<GameObject>("prefab/GameController");
        beijing.Play();
        // Only the day of the month is stored and compared, as a string.
        string day = DateTime.Now.Day.ToString();
        // Update writes "dayjilu2" every frame. A second Start on the same day therefore keeps the
        // saved count, and the first Start on another day resets it.
        if (PlayerPrefs.GetString("dayjilu2") != day)
        {
            // A new day restores the full three attempts and saves them at once.
            tiaozhancishu = 3;
            PlayerPrefs.SetInt("tiaozhancishu", tiaozhancishu);
        }
        else
        {
            // A missing key reads as 0 here, which disables the challenge button in Update.
            tiaozhancishu = PlayerPrefs.GetInt("tiaozhancishu");
        }
        print(day);
        print(PlayerPrefs.GetString("dayjilu2"));
        // The coroutine is started by name so that Update can stop it later with
        // StopCoroutine("Jiazaitu"). A coroutine started from an IEnumerator cannot be stopped by
        // its name.
        StartCoroutine("Jiazaitu");
    }

    /// <summary>
    /// Handles one level slot per pass and then starts itself again by name. Cishu grows 1, 2, 3
    /// and so on until Update stops every coroutine of this name. In each pass the picture is
    /// requested first, and Xianshitu runs only after jiazaishi seconds. Another jiazaishi2 seconds
    /// pass before the next pass starts.
    /// </summary>
    IEnumerator Jiazaitu()
    {
        cishu++;
        print(cishu);
        // Asks Test.instensce for the file named after the slot, for example "4.png" when cishu is
        // 4. This runs before the first yield of the pass.
        Test.instensce.messgaex(cishu + ".png");
        yield return new WaitForSeconds(jiazaishi);
        // Runs only if Update has not stopped the coroutine during the wait above. With "level" =
        // 3, pass 4 raises cishu to 4 and makes its request. Update then sees 4 > 3 and stops the
        // coroutine, so Xianshitu(4) never runs.
        Xianshitu(cishu);
        yield return new WaitForSeconds(jiazaishi2);
        // The new coroutine is started by name too, so the name-based stop in Update reaches the
        // whole chain. Yielding on it keeps the outer coroutine waiting until the inner one ends
        // or is stopped.
        yield return StartCoroutine("Jiazaitu");
    }

    //游戏每帧刷新
    private void Update()
    {
        #region 安卓键退出
        // DateTime.Day gives 1–31. It is stored as text to match the comparison in Start.
        string day = DateTime.Now.Day.ToString();

        // Written every frame, so the day of the most recent frame is saved. Start compares
        // against it on the next launch.
        PlayerPrefs.SetString("dayjilu2", day);
        // "level" reads as 0 when missing. In that case the loader is stopped as soon as cishu
        // reaches 1, which is after its first request.
        if (cishu > PlayerPrefs.GetInt("level"))
        {
            // Stops every coroutine named "Jiazaitu" on this component, including the nested ones
            // that Jiazaitu started for itself.
            StopCoroutine("Jiazaitu");
        }
        // KeyCode.Escape is also raised by the Android back button. Back is handled here only
        // while this menu holds no live board, because a destroyed board counts as null.
        if (Input.GetKeyUp(KeyCode.Escape) && gameController == null)
        {
            // If any listed popup is open, one press closes all of them and the blocker. Only a
            // press with none of them open leaves the game through Test.ExitGame.
            if (startlevelTime1.gameObject.activeSelf || startlevelBushu2.gameObject.activeSelf ||
                PictureControl.instence.Addpicture.gameObject.activeSelf || PictureControl.instence.Addpicture.gameObject.activeSelf ||
                MenuGame.instence.buchongtili.gameObject.activeSelf || MenuShop.instence.menushop.activeSelf ||
                MenuShop.instence.tilishop.activeSelf || PictureControl.instence.picturnContro.gameObject.activeSelf ||
                  MenuShop.instence.yiyuanjskuang.activeSelf || tiaozhanUI.activeSelf ||shezhi.activeSelf ||shezhichuangk.activeSelf ||
                  Qiandaoui.activeSelf)
            {
                // Everything is deactivated unconditionally, including panels that were already
                // hidden, so no per-panel state is needed.
                startlevelTime1.gameObject.SetActive(false);
                startlevelBushu2.gameObject.SetActive(false);
                PictureControl.instence.Addpicture.gameObject.SetActive(false);
                PictureControl.instence.Addpicture.gameObject.SetActive(false);
                MenuGame.instence.buchongtili.gameObject.SetActive(false);
                MenuShop.instence.menushop.SetActive(false);
                MenuShop.instence.tilishop.SetActive(false);
                PictureControl.instence.picturnContro.gameObject.SetActive(false);
                MenuShop.instence.yiyuanjskuang.SetActive(false);
                zudang.gameObject.SetActive(false);
                tiaozhanUI.SetActive(false);
                shezhi.SetActive(false);
                shezhichuangk.SetActive(false);
                Qiandaoui.SetActive(false);
            }
            else
            {
                Test.ExitGame();
            }
        }
        // Shows consle in both start-panel labels each frame. Before any level is picked, the
        // value shown is -1.
        LevelText1.text = "第" + consle + "关";
        LevelText2.text = "第" + consle + "关";
        #endregion

        #region 挑战次数
        // Saving the field every frame is what persists the decrement in Meiritiaozhan, which
        // never writes PlayerPrefs itself. The reads below then come back from PlayerPrefs.
        PlayerPrefs.SetInt("tiaozhancishu",tiaozhancishu);
        // At one or more attempts the challenge can be started. At 0 the button is made
        // non-interactable and the label switches to its other text.
        if (PlayerPrefs.GetInt("tiaozhancishu")>=1)
        {
            kaishtzs.interactable=true;
            tzajshuoming.text="开始挑战";
        }
        else
        {
            kaishtzs.interactable=false;
            tzajshuoming.text = "明天在来";
        }        
        // With 2 attempts left the label reads "2"; with 0 the next check clears it.
        cishushuoming.text = PlayerPrefs.GetInt("tiaozhancishu").ToString();
        if (PlayerPrefs.GetInt("tiaozhancishu") <= 0)
        {
            // A null text is shown as an empty label.
            cishushuoming.text = null;
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// Prepares the picture for level tu before its board is built. A saved photo is handed to
    /// Test.instensce by file name; without one, curPic is set to a random texture from pictures.
    /// Only the no-photo branch assigns curPic in this method.
    /// </summary>
    private void AddPict(int tu)
    {
        // Same file naming as Xianshitu, so the photo shown on a slot and the one used for its
        // level come from the same file.
        string path = Application.persistentDataPath + "/" + tu.ToString() + ".png";
        if (File.Exists(path))
        {
            Debug.Log("关卡开始加载拍照图片" );
            Test.instensce.messgae(tu.ToString() + ".png");
            Debug.Log("关卡开始加载拍照图片成功");
        }
        else
        {
            // Random.Range with int arguments excludes the upper bound. It yields 0..Length-1,
            // which is a valid index whenever pictures holds at least one texture.
            curPic = pictures[UnityEngine.Random.Range(0, pictures.Length)];
            
            Debug.Log("关卡开始加载拍照图片失败");
        }
    }

    /// <summary>
    /// Opens the challenge popup with the blocker and prepares the picture for the level stored
    /// under "level". Meiritiaozhan prepares it again before building the board.
    /// </summary>
    public void Tiaozhan()
    {
        tiaozhanUI.SetActive(true); 
        zudang.gameObject.SetActive(true); 
           AddPict(PlayerPrefs.GetInt("level"));
    }
    public void Tiaozhangb()
    {
        tiaozhanUI.SetActive(false); 
        zudang.gameObject.SetActive(false);
    }

    //每日挑战
    public void Meiritiaozhan()
    {
        tiaozhanmoshi = true;
        // Only the field changes here. Update writes it to PlayerPrefs on the next frame, which
        // makes the spent attempt persistent.
        tiaozhancishu--;
        if (tiaozhancishu <= 0)
        {
            tiaozhancishu = 0;
        }
        // Range(0, 2) with ints yields 0 or 1 with equal chance.
        int oneorTwo = UnityEngine.Random.Range(0, 2);
        if (oneorTwo == 1)
        { 
            // Invoke never runs its target during this call, even with a tiny delay. Wanfa18
            // therefore runs after Restart below has created the new board, so
            // GameController.instance refers to that board.
            Invoke("Wanfa18", 0.000001f);
            // The mode with value 1 uses a 180 limit in shengyuTime2. Its step limit is set to
            // 100000, the value the level table also uses for the limit a mode does not apply.
            shengyuTime2 = 180;
            shengyuBushu2 = 100000;
        }
        else
        {
            Invoke("Wanfa19", 0.000001f);
            // The mode with value 0 is the reverse: a step limit of 200 and 100000 for the time
            // limit.
            shengyuTime2 = 100000;
            shengyuBushu2 = 200;

        }
        // Uses the picture for the level stored under "level", so the challenge board shows that
        // level's photo or a random texture.
        AddPict(PlayerPrefs.GetInt("level"));
        // The upper bound is exclusive, so the challenge board gets a numberOfCR of 3 or 4.
        numberOfCR = UnityEngine.Random.Range(3,5);
        guanka = 500;
        tiaozhanUI.SetActive(false);
        zudang.gameObject.SetActive(false);
        // The value 1 mode gets the same follow-up calls as the time-limited levels in the table.
        // The value 0 mode gets those of the step-limited levels. Both pairs are deferred so they
        // act on the new board.
        if (oneorTwo == 1)
        {
            Invoke("ShengyuBushuss", 0.000001f);
            Invoke("GoumaiBushu", 0.000001f);
        }
        else
        {
            Invoke("ShengyuTimesss", 0.000001f);
            Invoke("GoumaiTime", 0.000001f);
        }
     
        // Restart uses the numberOfCR, curPic and guanka set above, so it has to come after them.
        Restart();
        huamian.gameObject.SetActive(false);
        menuGame.SetActive(false);
        MenuGame.instence.buchongtili.gameObject.SetActive(false);
        MusicSprite.instence.PalyMusic();
    }
 
    #region 游戏方法
    //加载新关卡方法
    public void LoadNewLevel(int level)
    {
        // Clears the challenge flag that Meiritiaozhan sets, so a normal level never runs in
        // challenge mode.
        tiaozhanmoshi = false;
        switch (level)
        {
            #region 第一关到12关

            // Levels 1–12 share one shape: WanfaOne, a 30 limit in shengyuTime2, and 3 for
            // numberOfCR. Only guanka differs. For level 3 the board gets numberOfCR 3 and
            // RandomTile(6), and GameController receives 1 through WanfaOne.
            case 1:
                // Deferred like the other Invoke calls in the table, so it reaches the
                // GameController that Restart creates at the end of this method.
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                // 100000 is the table's value for the limit a level does not apply. Levels with a
                // real time limit put it here.
                shengyuBushu2 = 100000;
                // Must run before Restart, because a level without a saved photo gets its curPic
                // here.
                AddPict(1);
                numberOfCR = 3;
                guanka = 2;
                // Levels set up like this one are opened by StartLevel through startlevelTime1, so
                // the same panel is closed here.
                startlevelTime1.gameObject.SetActive(false);
                // Throughout the table, levels with a real shengyuTime2 are followed by
                // ShengyuBushuss and GoumaiBushu. Levels with a real shengyuBushu2 are followed by
                // ShengyuTimesss and GoumaiTime.
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                // Called directly, not deferred, so it runs before the board is rebuilt below.
                MenuGame.instence.JsTili();
                break;
            case 2:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(2);
                numberOfCR = 3;
                guanka = 4;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 3:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(3);
                numberOfCR = 3;
                guanka = 6;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 4:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(4);
                numberOfCR = 3;
                guanka = 15;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            case 5:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(5);
                numberOfCR = 3;
                guanka = 10;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 6:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(6);
                numberOfCR = 3;
                guanka = 11;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 7:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(7);
                numberOfCR = 3;
                guanka = 13;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 8:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(8);
                numberOfCR = 3;
                guanka = 15;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 9:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(9);
                numberOfCR = 3;
                guanka = 17;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 10:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(10);
                numberOfCR = 3;
                guanka = 19;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 11:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(11);
                numberOfCR = 3;
                guanka = 31;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 12:
                Invoke("WanfaOne", 0.000001f);
                shengyuTime2 = 30;
                shengyuBushu2 = 100000;
                AddPict(12);
                numberOfCR = 3;
                guanka = 13;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第13关到24关

            // Levels 13–24 switch to WanfaTwo with a step limit of 30 instead of a time limit. For
            // level 13 that gives time 100000, steps 30, numberOfCR 3 and RandomTile(17).
            case 13:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(13);
                numberOfCR = 3;
                guanka = 17;
                // These levels came through startlevelBushu2 in StartLevel, so that panel is the
                // one hidden.
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 14:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(14);
                numberOfCR = 3;
                guanka = 18;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 15:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(15);
                numberOfCR = 3;
                guanka = 20;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 16:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(16);
                numberOfCR = 3;
                guanka = 221;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 17:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(17);
                numberOfCR = 3;
                guanka = 25;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 18:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(18);
                numberOfCR = 3;
                guanka = 291;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 19:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(19);
                numberOfCR = 3;
                guanka = 200;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 20:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(20);
                numberOfCR = 3;
                guanka = 28;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 21:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(21);
                numberOfCR = 3;
                guanka = 300;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 22:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(22);
                numberOfCR = 3;
                guanka = 301;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 23:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(23);
                numberOfCR = 3;
                guanka = 150;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 24:
                Invoke("WanfaTwo", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 30;
                AddPict(24);
                numberOfCR = 3;
                guanka = 31;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第25关到36关

            // Levels 25–30 use WanfaThree with a time limit of 40 and numberOfCR 3.
            case 25:
                Invoke("WanfaThree", 0.000001f);
                shengyuTime2 = 40;
                shengyuBushu2 = 100000;
                AddPict(25);
                numberOfCR = 3;
                guanka = 33;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 26:
                Invoke("WanfaThree", 0.000001f);
                shengyuTime2 = 40;
                shengyuBushu2 = 100000;
                AddPict(26);
                numberOfCR = 3;
                guanka = 332;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 27:
                Invoke("WanfaThree", 0.000001f);
                shengyuTime2 = 40;
                shengyuBushu2 = 100000;
                AddPict(27);
                numberOfCR = 3;
                guanka = 34;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 28:
                Invoke("WanfaThree", 0.000001f);
                shengyuTime2 = 40;
                shengyuBushu2 = 100000;
                AddPict(28);
                numberOfCR = 3;
                guanka = 35;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 29:
                Invoke("WanfaThree", 0.000001f);
                shengyuTime2 = 40;
                shengyuBushu2 = 100000;
                AddPict(29);
                numberOfCR = 3;
                guanka = 361;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 30:
                Invoke("WanfaThree", 0.000001f);
                shengyuTime2 = 40;
                shengyuBushu2 = 100000;
                AddPict(30);
                numberOfCR = 3;
                guanka = 150;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            // Levels 31–36 use WanfaFour with a step limit of 35. They are the last levels with
            // numberOfCR 3.
            case 31:
                Invoke("WanfaFour", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 35;
                AddPict(31);
                numberOfCR = 3;
                guanka = 38;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 32:
                Invoke("WanfaFour", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 35;
                AddPict(32);
                numberOfCR = 3;
                guanka = 411;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 33:
                Invoke("WanfaFour", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 35;
                AddPict(33);
                numberOfCR = 3;
                guanka = 43;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 34:
                Invoke("WanfaFour", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 35;
                AddPict(34);
                numberOfCR = 3;
                guanka = 201;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 35:
                Invoke("WanfaFour", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 35;
                AddPict(35);
                numberOfCR = 3;
                guanka = 461;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 36:
                Invoke("WanfaFour", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 35;
                AddPict(36);
                numberOfCR = 3;
                guanka = 500;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第37关到48关

            // From level 37 numberOfCR rises to 4. Levels 37–40 use WanfaFive with a time limit of
            // 50.
            case 37:
                Invoke("WanfaFive", 0.000001f);
                shengyuTime2 = 50;
                shengyuBushu2 = 100000;
                AddPict(37);
                numberOfCR = 4;
                guanka = 50;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 38:
                Invoke("WanfaFive", 0.000001f);
                shengyuTime2 = 50;
                shengyuBushu2 = 100000;
                AddPict(38);
                numberOfCR = 4;
                guanka = 521;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 39:
                Invoke("WanfaFive", 0.000001f);
                shengyuTime2 = 50;
                shengyuBushu2 = 100000;
                AddPict(39);
                numberOfCR = 4;
                guanka = 53;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 40:
                Invoke("WanfaFive", 0.000001f);
                shengyuTime2 = 50;
                shengyuBushu2 = 100000;
                AddPict(40);
                numberOfCR = 4;
                guanka = 551;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            // Levels 41–44 use WanfaSix with a step limit of 55.
            case 41:
                Invoke("WanfaSix", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 55;
                AddPict(41);
                numberOfCR = 4;
                guanka = 101;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 42:
                Invoke("WanfaSix", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 55;
                AddPict(42);
                numberOfCR = 4;
                guanka = 421;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 43:
                Invoke("WanfaSix", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 55;
                AddPict(43);
                numberOfCR = 4;
                guanka = 461;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 44:
                Invoke("WanfaSix", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 55;
                AddPict(44);
                numberOfCR = 4;
                guanka = 48;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            // Levels 45–48 use WanfaSeven with a time limit of 60.
            case 45:
                Invoke("WanfaSeven", 0.000001f);
                shengyuTime2 = 60;
                shengyuBushu2 = 100000;
                AddPict(45);
                numberOfCR = 4;
                guanka = 441;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 46:
                Invoke("WanfaSeven", 0.000001f);
                shengyuTime2 = 60;
                shengyuBushu2 = 100000;
                AddPict(46);
                numberOfCR = 4;
                guanka = 461;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 47:
                Invoke("WanfaSeven", 0.000001f);
                shengyuTime2 = 60;
                shengyuBushu2 = 100000;
                AddPict(47);
                numberOfCR = 4;
                guanka = 300;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 48:
                Invoke("WanfaSeven", 0.000001f);
                shengyuTime2 = 60;
                shengyuBushu2 = 100000;
                AddPict(48);
                numberOfCR = 4;
                guanka = 800;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第49关到60关

            // Levels 49–60 mostly use WanfaEight with a time limit of 100. Levels 56 and 58 are
            // the exceptions.
            case 49:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(49);
                numberOfCR = 4;
                guanka = 501;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 50:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(50);
                numberOfCR = 4;
                guanka = 521;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 51:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(51);
                numberOfCR = 4;
                guanka = 541;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 52:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(52);
                numberOfCR = 4;
                guanka = 561;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 53:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(53);
                numberOfCR = 4;
                guanka = 581;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 54:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(54);
                numberOfCR = 4;
                guanka = 601;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 55:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(55);
                numberOfCR = 4;
                guanka = 601;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            // Level 56 and, further down, level 58 use WanfaNine with a step limit of 100. They
            // therefore hide startlevelBushu2 and get the time-side follow-up calls.
            case 56:
                Invoke("WanfaNine", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 100;
                AddPict(56);
                numberOfCR = 4;
                guanka = 621;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 57:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(57);
                numberOfCR = 4;
                guanka = 641;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 58:
                Invoke("WanfaNine", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 100;
                AddPict(58);
                numberOfCR = 4;
                guanka = 661;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 59:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(59);
                numberOfCR = 4;
                guanka = 68;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 60:
                Invoke("WanfaEight", 0.000001f);
                shengyuTime2 = 100;
                shengyuBushu2 = 100000;
                AddPict(60);
                numberOfCR = 4;
                guanka = 701;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第61关到72关

            // Levels 61 and 63 use Wanfa11 with a time limit of 150. Levels 62 and 64–72 use
            // Wanfa10 with a step limit of 150, all with numberOfCR 4.
            case 61:
                Invoke("Wanfa11", 0.000001f);
                shengyuTime2 = 150;
                shengyuBushu2 = 100000;
                AddPict(61);
                numberOfCR = 4;
                guanka = 500;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            // First of the Wanfa10 levels. From 62 on, every even level up to 72 and every level
            // from 64 to 72 is step-limited.
            case 62:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(62);
                numberOfCR = 4;
                guanka = 761;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 63:
                Invoke("Wanfa11", 0.000001f);
                shengyuTime2 = 150;
                shengyuBushu2 = 100000;
                AddPict(63);
                numberOfCR = 4;
                guanka = 781;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 64:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(64);
                numberOfCR = 4;
                guanka = 801;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 65:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(65);
                numberOfCR = 4;
                guanka = 650;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 66:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(66);
                numberOfCR = 4;
                guanka = 841;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 67:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(67);
                numberOfCR = 4;
                guanka = 861;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 68:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(68);
                numberOfCR = 4;
                guanka = 880;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 69:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(69);
                numberOfCR = 4;
                guanka = 901;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 70:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(70);
                numberOfCR = 4;
                guanka = 921;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 71:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(71);
                numberOfCR = 4;
                guanka = 941;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 72:
                Invoke("Wanfa10", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 150;
                AddPict(72);
                numberOfCR = 4;
                guanka = 961;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第73关到84关

            // From level 73 numberOfCR becomes 5. Most levels up to 84 use Wanfa12 with a time
            // limit of 300.
            case 73:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(73);
                numberOfCR = 5;
                guanka = 400;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 74:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(74);
                numberOfCR = 5;
                guanka = 200;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            // Levels 75 and 79 use Wanfa13 with a step limit of 300 instead.
            case 75:
                Invoke("Wanfa13", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 300;
                AddPict(75);
                numberOfCR = 5;
                guanka = 132;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 76:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(76);
                numberOfCR = 5;
                guanka = 154;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 77:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(77);
                numberOfCR = 5;
                guanka = 396;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 78:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(78);
                numberOfCR = 5;
                guanka = 808;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 79:
                Invoke("Wanfa13", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 300;
                AddPict(79);
                numberOfCR = 5;
                guanka = 110;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 80:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(80);
                numberOfCR = 5;
                guanka = 801;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 81:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(81);
                numberOfCR = 5;
                guanka = 212;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 82:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(82);
                numberOfCR = 5;
                guanka = 314;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 83:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(83);
                numberOfCR = 5;
                guanka = 216;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 84:
                Invoke("Wanfa12", 0.000001f);
                shengyuTime2 = 300;
                shengyuBushu2 = 100000;
                AddPict(84);
                numberOfCR = 5;
                guanka = 218;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第85关到96关

            // Levels 85–95 mostly use Wanfa14 with a step limit of 400. Level 88 is the one
            // time-limited case among them.
            case 85:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(85);
                numberOfCR = 5;
                guanka = 777;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 86:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(86);
                numberOfCR = 5;
                guanka = 123;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 87:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(87);
                numberOfCR = 5;
                guanka = 125;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            // Level 88 and, later, level 96 use Wanfa15 with a time limit of 400.
            case 88:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 400;
                shengyuBushu2 = 100000;
                AddPict(88);
                numberOfCR = 5;
                guanka = 328;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 89:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(89);
                numberOfCR = 5;
                guanka = 431;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 90:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(90);
                numberOfCR = 5;
                guanka = 132;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 91:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(91);
                numberOfCR = 5;
                guanka = 235;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 92:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(92);
                numberOfCR = 5;
                guanka = 938;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 93:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(93);
                numberOfCR = 5;
                guanka = 540;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 94:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(94);
                numberOfCR = 5;
                guanka = 542;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 95:
                Invoke("Wanfa14", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 400;
                AddPict(95);
                numberOfCR = 5;
                guanka = 641;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 96:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 400;
                shengyuBushu2 = 100000;
                AddPict(96);
                numberOfCR = 5;
                guanka = 246;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第97关到108关

            // Levels 97–102 use Wanfa16 with a step limit of 500.
            case 97:
                Invoke("Wanfa16", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 500;
                AddPict(97);
                numberOfCR = 5;
                guanka = 748;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 98:
                Invoke("Wanfa16", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 500;
                AddPict(98);
                numberOfCR = 5;
                guanka = 550;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 99:
                Invoke("Wanfa16", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 500;
                AddPict(99);
                numberOfCR = 5;
                guanka = 655;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 100:
                Invoke("Wanfa16", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 500;
                AddPict(100);
                numberOfCR = 5;
                guanka = 660;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 101:
                Invoke("Wanfa16", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 500;
                AddPict(101);
                numberOfCR = 5;
                guanka = 765;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 102:
                Invoke("Wanfa16", 0.000001f);
                shengyuTime2 = 100000;
                shengyuBushu2 = 500;
                AddPict(102);
                numberOfCR = 5;
                guanka = 870;
                startlevelBushu2.gameObject.SetActive(false);
                Invoke("ShengyuTimesss", 0.000001f);
                Invoke("GoumaiTime", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            // From level 103 every remaining level uses Wanfa15 with a time limit of 500.
            case 103:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(103);
                numberOfCR = 5;
                guanka = 375;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 104:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(104);
                numberOfCR = 5;
                guanka = 881;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 105:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(105);
                numberOfCR = 5;
                guanka = 685;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 106:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(106);
                numberOfCR = 5;
                guanka = 791;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 107:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(107);
                numberOfCR = 5;
                guanka = 701;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 108:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(108);
                numberOfCR = 5;
                guanka = 601;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;

            #endregion

            #region 第109关到114关
            // Levels 109–114 keep Wanfa15 and its 500 limit. numberOfCR now rises in pairs: 6 for
            // 109–110, 7 for 111–112 and 8 for 113–114.
            case 109:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(109);
                numberOfCR = 6;
                guanka = 951;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 110:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(110);
                numberOfCR = 6;
                guanka = 901;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 111:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(111);
                numberOfCR = 7;
                guanka =951;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 112:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(112);
                numberOfCR = 7;
                guanka = 901;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 113:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(113);
                numberOfCR = 8;
                guanka = 951;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili();
                break;
            case 114:
                Invoke("Wanfa15", 0.000001f);
                shengyuTime2 = 500;
                shengyuBushu2 = 100000;
                AddPict(114);
                numberOfCR = 8;
                guanka = 901;
                startlevelTime1.gameObject.SetActive(false);
                Invoke("ShengyuBushuss", 0.000001f);
                Invoke("GoumaiBushu", 0.000001f);
                MenuGame.instence.JsTili(); 
                break;
            #endregion

            // Unknown level numbers keep the previous settings in place. The
            // board is still rebuilt below.
            default:
                break;
        }
        // Set after the switch, so Update's labels and the next LoadNewLevel2 call refer to this
        // level even when no case matched.
        consle = level;
        // Builds the new board from the fields the case just set. The deferred Invoke calls above
        // run after this.
        Restart();
       huamian.gameObject.SetActive(false);
        menuGame.SetActive(false);
        MenuGame.instence.buchongtili.gameObject.SetActive(false);
        // Switches the audio over once the board is up; the level and the challenge share this
        // tail.
        MusicSprite.instence.PalyMusic();
    }

    //收费关卡开始游戏
    public void LoadNewLevel2()
    {
        // Ignores extra clicks while a start animation is already running.
        if (dianjikaishi==false)
        {
            // Reads tili on MenuGame.instence. This method only checks for 5 or more and changes
            // no value itself. With 4 the purchase panel opens instead.
            if (MenuGame.instence.tili >=5)
            {
                // Button.enabled = false disables the component, so these buttons ignore clicks
                // until Tilimiao30 re-enables them.
                btn1.enabled = false;
                btn2.enabled = false;
                btn3.enabled = false;
                btn4.enabled = false;
                StartCoroutine(Tilimiao30());
                dianjikaishi = true;
            }
            else
            {
                // Closes both start panels before showing the tili purchase panel, so only one
                // popup stays open.
                startlevelTime1.gameObject.SetActive(false);
                startlevelBushu2.gameObject.SetActive(false);
                MenuGame.instence.buchongtili.gameObject.SetActive(true);
                MusicSprite.instence.Tanchujm();
                // The blocker is turned on through a deferred call instead of directly.
                Invoke("ZudangButten", 0.0000001f);
            }
        }
    }
    /// <summary>
    /// Plays the start animation and then loads the level in consle. The token from "tili/Image3"
    /// is created at tilichu and sent to whichever panel is open: startlevelTime1, then
    /// startlevelBushu2, then the purchase panel, checked in that order. After the waits the board
    /// is built, the token is destroyed and the buttons are unlocked. With a panel open the whole
    /// run takes about 0.3 + 0.9 + 1 = 2.2 seconds, and about 1.9 without.
    /// </summary>
    IEnumerator Tilimiao30()
    {
        GameObject yuzhi = Resources.Load<GameObject>("tili/Image3");
        GameObject yuzhi2 = Instantiate(yuzhi);
        // The token starts as a child of tilichu with the same position and scale. If none of the
        // three panels is open, it stays there until it is destroyed.
        yuzhi2.transform.parent = tilichu.transform;
        yuzhi2.transform.position = tilichu.transform.position;
        yuzhi2.transform.localScale = tilichu.transform.localScale;
        if (startlevelTime1.gameObject.activeSelf==true)
        {
            yuzhi2.transform.parent =shijiantili.transform;
            // Moves the token to the panel's icon over 1 second. At the same time it grows to 1.2
            // over 0.3 seconds, then shrinks to the target's scale over 0.5 seconds.
            yuzhi2.MoveTo(shijiantili.transform.position, 1f, 0, EaseType.easeOutCubic);
            yuzhi2.ScaleTo(new Vector3(1.2f, 1.2f, 1f), 0.3f, 0, EaseType.linear);
            MusicSprite.instence.Ghoumaishangpinks();
            yield return new WaitForSeconds(0.3f);
            yuzhi2.ScaleTo(shijiantili.transform.localScale, 0.5f, 0, EaseType.linear);
        }
        else if(startlevelBushu2.gameObject.activeSelf == true)
        {
            yuzhi2.transform.parent = bushutili.transform;
            yuzhi2.MoveTo(bushutili.transform.position, 1f, 0, EaseType.easeOutCubic);
            yuzhi2.ScaleTo(new Vector3(1.2f, 1.2f, 1f), 0.3f, 0, EaseType.linear);
            MusicSprite.instence.Ghoumaishangpinks();
            yield return new WaitForSeconds(0.3f);
            yuzhi2.ScaleTo(bushutili.transform.localScale, 0.5f, 0, EaseType.linear);
        }
        else if(MenuGame.instence.buchongtili.gameObject.activeSelf == true)
        {
            yuzhi2.transform.parent = buchongtiliss.transform;
            yuzhi2.MoveTo(buchongtiliss.transform.position, 1f, 0, EaseType.easeOutCubic);
            yuzhi2.ScaleTo(new Vector3(1.2f, 1.2f, 1f), 0.3f, 0, EaseType.linear);
            MusicSprite.instence.Ghoumaishangpinks();
            yield return new WaitForSeconds(0.3f);
            yuzhi2.ScaleTo(buchongtiliss.transform.localScale, 0.5f, 0, EaseType.linear);
        }
         yield return new WaitForSeconds(0.9f);
        MusicSprite.instence.Ghoumaishangpinwb();
        yield return new WaitForSeconds(1f);
        // consle was set by StartLevel. If this method is used without StartLevel first, consle
        // still holds the previous level, or -1. -1 matches no case, so the board is built with
        // the current settings.
        LoadNewLevel(consle);
        zudang.gameObject.SetActive(false);
        // Destroyed only after LoadNewLevel, so the token stays visible until the board is built.
        Destroy(yuzhi2);
        // Cleared last, together with the buttons, so another start is only possible once this run
        // has finished.
        dianjikaishi = false;
        btn1.enabled = true;
        btn2.enabled = true;
        btn3.enabled = true;
        btn4.enabled = true;
    }
    //开始关卡方法
    public void StartLevel(int level)
    {
        MusicSprite.instence.Tanchujm();
        switch (level)
        {
            // This switch has to stay in step with LoadNewLevel. A level whose case here shows one
            // panel must hide that same panel there.
            case 1:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 2:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 3:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 4:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 5:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 6:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 7:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 8:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 9:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 10:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 11:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 12:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 13:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 14:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 15:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 16:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 17:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 18:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 19:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 20:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 21:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 22:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 23:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 24:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 25:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 26:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 27:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 28:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 29:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 30:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 31:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 32:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 33:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 34:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 35:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 36:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 37:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 38:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 39:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 40:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 41:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 42:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 43:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 44:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 45:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 46:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 47:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 48:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 49:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 50:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 51:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 52:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 53:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 54:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 55:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 56:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 57:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 58:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 59:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 60:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 61:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 62:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 63:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 64:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 65:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 66:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 67:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 68:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 69:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 70:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 71:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 72:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 73:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 74:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 75:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 76:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 77:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 78:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 79:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 80:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 81:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 82:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 83:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 84:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 85:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 86:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 87:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 88:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 89:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 90:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 91:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 92:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 93:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 94:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 95:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 96:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 97:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 98:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 99:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 100:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 101:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 102:
                startlevelBushu2.gameObject.SetActive(true);
                break;
            case 103:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 104:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 105:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 106:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 107:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 108:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 109:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 110:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 111:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 112:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 113:
                startlevelTime1.gameObject.SetActive(true);
                break;
            case 114:
                startlevelTime1.gameObject.SetActive(true);
                break;
        }
        // LoadNewLevel2 and Tilimiao30 read the level from here later, so it must be set before
        // the start button can be used.
        consle = level;
           // LoadNewLevel calls AddPict again for the same level. For a level without a photo, the
           // texture actually used is the one drawn there.
           AddPict(consle);
        zudang.gameObject.SetActive(true);
    }
    /// <summary>
    /// Closes both start panels and the blocker, whichever of them is open.
    /// </summary>
    public void StartLevelFalse()
    {
        startlevelTime1.gameObject.SetActive(false);
        startlevelBushu2.gameObject.SetActive(false);
        zudang.gameObject.SetActive(false);
    }
    /// <summary>
    /// Removes the board this menu created last. Destroy takes effect at the end of the frame, so
    /// the old board can still exist while Restart creates the new one.
    /// </summary>
    public void ReleaseLevel()
    {
        if (gameController != null)
        {
            Destroy(gameController.gameObject);
        }
        else
        {
            // When this menu holds no board, it picks up the current GameController.instance.
            // Restart overwrites this field right after the call.
            gameController = GameController.instance;
        }
    }

    /// <summary>
    /// Builds a new board from numberOfCR, curPic and guanka, so callers set those first. The
    /// sequence is release, instantiate, StartGame with a new TileController, then RandomTile.
    /// </summary>
    public void Restart()
    {
        ReleaseLevel();
        GameObject gameControllerObj = Instantiate(gameControllerPrefab);
        gameController = gameControllerObj.GetComponent<GameController>();
        gameController.StartGame(new TileController(numberOfCR, numberOfCR, curPic));
        // Called through GameController.instance, not through the field. The freshly instantiated
        // object must therefore already have set that static when this line runs.
        GameController.instance.RandomTile(guanka);
    }

    //退出游戏
    public void Ytuichu()
    {
        // Application.Quit is ignored in the editor and only ends a built player.
        Application.Quit();
    }

    public void Ntuichu()
    {
        tuichu.gameObject.SetActive(false);
        zudang.gameObject.SetActive(false);
    }

    //挑战模式
    public void ShengyuBushuss()
    { 
            GameController.instance.Shengyu();
    }
    public void ShengyuTimesss()
    {
            GameController.instance.ShengyuTime();
    }
    public void GoumaiBushu()
    { 
            GameController.instance.ZengJbushufales();
    }
    public void GoumaiTime()
    {
        GameController.instance.ZengjTimefales();
    }

    /// <summary>
    /// The Wanfa methods pass one fixed number to the same three GameController methods: WanfaOne
    /// through WanfaNine pass 1–9, and Wanfa10 through Wanfa19 pass their own number. They are also
    /// invoked by name, so their names must match the strings in LoadNewLevel and Meiritiaozhan.
    /// </summary>
    public void WanfaOne()
    {
        GameController.instance.WanfaOne(1);
        GameController.instance.WanfasTwo(1);
        GameController.instance.WanfasThree(1);
    }
    public void WanfaTwo()
    { GameController.instance.WanfaOne(2);
    GameController.instance.WanfasTwo(2);
    GameController.instance.WanfasThree(2);
    }
    public void WanfaThree()
    { GameController.instance.WanfaOne(3);
    GameController.instance.WanfasTwo(3);
    GameController.instance.WanfasThree(3);
    }
    public void WanfaFour()
    { GameController.instance.WanfaOne(4);
    GameController.instance.WanfasTwo(4);
    GameController.instance.WanfasThree(4);
    }
    public void WanfaFive()
    {  GameController.instance.WanfaOne(5);
    GameController.instance.WanfasTwo(5);
    GameController.instance.WanfasThree(5);
    }
    public void WanfaSix()
    { GameController.instance.WanfaOne(6);
    GameController.instance.WanfasTwo(6);
    GameController.instance.WanfasThree(6);
    }
    public void WanfaSeven()
    { GameController.instance.WanfaOne(7);
    GameController.instance.WanfasTwo(7);
    GameController.instance.WanfasThree(7);
    }
    public void WanfaEight()
    { GameController.instance.WanfaOne(8);
    GameController.instance.WanfasTwo(8);
    GameController.instance.WanfasThree(8);
    }
    public void WanfaNine()
    {  GameController.instance.WanfaOne(9);
    GameController.instance.WanfasTwo(9);
    GameController.instance.WanfasThree(9);
    }
    public void Wanfa10()
    { GameController.instance.WanfaOne(10);
    GameController.instance.WanfasTwo(10);
    GameController.instance.WanfasThree(10);
    }
    public void Wanfa11()
    { GameController.instance.WanfaOne(11);
    GameController.instance.WanfasTwo(11);
    GameController.instance.WanfasThree(11);
    }
    public void Wanfa12()
    { GameController.instance.WanfaOne(12);
    GameController.instance.WanfasTwo(12);
    GameController.instance.WanfasThree(12);
    }
    public void Wanfa13()
    {  GameController.instance.WanfaOne(13);
    GameController.instance.WanfasTwo(13);
    GameController.instance.WanfasThree(13);
    }
    public void Wanfa14()
    {GameController.instance.WanfaOne(14);
    GameController.instance.WanfasTwo(14);
    GameController.instance.WanfasThree(14);
    }
    public void Wanfa15()
    {GameController.instance.WanfaOne(15);
    GameController.instance.WanfasTwo(15);
    GameController.instance.WanfasThree(15);
    }
    public void Wanfa16()
    {GameController.instance.WanfaOne(16);
    GameController.instance.WanfasTwo(16);
    GameController.instance.WanfasThree(16);
    }
    public void Wanfa17()
    { GameController.instance.WanfaOne(17);
    GameController.instance.WanfasTwo(17);
    GameController.instance.WanfasThree(17);
    }
    /// <summary>
    /// The two numbers used by the daily challenge: 18 for its time-limited mode and 19 for its
    /// step-limited mode.
    /// </summary>
    public void Wanfa18()
    {GameController.instance.WanfaOne(18);
    GameController.instance.WanfasTwo(18);
    GameController.instance.WanfasThree(18);
    }
    public void Wanfa19()
    {GameController.instance.WanfaOne(19);
    GameController.instance.WanfasTwo(19);
    GameController.instance.WanfasThree(19);
    }
    #endregion

    /// <summary>
    /// Target of the Invoke in LoadNewLevel2, which shows the blocker once the tili purchase panel
    /// is open.
    /// </summary>
    public void ZudangButten()
    {
        zudang.gameObject.SetActive(true);
    }
    public void ZudangButten2()
    {
        zudang.gameObject.SetActive(false);
    }
    /// <summary>
    /// Opens an external web page in the system's default handler through Application.OpenURL.
    /// </summary>
    public void Gengduo()
    {
        Application.OpenURL("http://www.play.cn/");
    }
}
