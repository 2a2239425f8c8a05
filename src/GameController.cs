/*
 * Runs one round of a sliding-tile picture puzzle in Unity, together with its win, loss, item and
 * shop screens. The menu side calls StartGame with a TileController, which loads the time and step
 * limits and the item counts. Player taps come in through OnTileHit, which slides tiles with
 * HideTileMove, spends a step and switches myState to moving. Update runs every frame: it saves
 * the item counts, counts the clock down, fills the star bar and checks for a loss. Once the last
 * slid tile's tween ends, it grades the solved board and schedules the win screen through timed
 * Invoke calls. myState gates taps, the timers and the swap, shop and pause flows, and the button
 * handlers at the end hand control back to MenuController.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

/// <summary>
/// Keeps one live controller in instance; all tile, timer, item and panel rules for a round are
/// held in this one component.
/// </summary>
public class GameController : MonoBehaviour
{
	//定义游戏状态的枚举变量
	public enum State
	{
		/// <summary>
		/// Only playing accepts taps, since OnTileHit, OnTileHit2, ShowOrigPic and HideOrigPic all
		/// return in any other state; the clocks run in playing and moving.
		/// </summary>
		playing,		//可移动状态
		/// <summary>
		/// Set by Pause; a tile tap in this state resumes play first and is then handled as a
		/// normal tap.
		/// </summary>
		pause,			//不可移动状态
		/// <summary>
		/// Set while a slid tile is still tweening; Update's moving branch waits for that tween to
		/// end, then either grades a win or returns to playing.
		/// </summary>
		moving,			//正在移动状态
		/// <summary>
		/// Kept until the round is left; Update keeps the dim panel zudang2 active in this state
		/// and in lost.
		/// </summary>
		win,			//胜利状态
		lost,			//失败状态
		/// <summary>
		/// Entered by QzMove while a swap item is in use; OnQzjiao acts only in this state.
		/// </summary>
		qzjiao,			//换位状态
		fhMenu,			//返回主菜单
		/// <summary>
		/// Set when the shop opens from QzMove, ZengJbushu5 or ZengjTime20; Update does no game
		/// work here, so the clock stops until GuanbiShop returns to playing.
		/// </summary>
		shops,			//商店界面
	}
	//保存
	public State myState;
	//静态引用
	public static GameController instance;
	//小拼图获取胜利的游戏物体
	public GameObject youwins;
	//时间文本
	public Text timeText;
	//移动步数文本
	public Text yidongbushu;
	//移动步数
	public int bushu;
	
	//游戏失败物体
	public GameObject youLost;
	//游戏失败提示文本
	public Text shibaitishi;
	//游戏失败物体
	public GameObject youLost2;
	//游戏失败提示文本
	public Text shibaitishi2;
	//游戏胜利说明文本
	public Text youwinshuoming;
	//剩余时间
	public float shengyuTime;
	/// <summary>
	/// Hidden by ShengyuTime; shengyubushuss is hidden the same way by Shengyu.
	/// </summary>
	public GameObject shengyuTimess;
	//剩余时间文本
	public Text shengyuTimes;
	//剩余步数
	public int shengyuBushu;
	public GameObject shengyubushuss;
	//剩余步数文本
	public Text shengyuBushus;

	//暂停按钮
	public Button pauseBtn;
	//继续按钮
	public Button continueBtn;
	//步数增加按钮
	public Button zengjBus;
	/// <summary>
	/// Button whose interactable flag is cleared by ZengjTimefales, as zengjBus is cleared by
	/// ZengJbushufales.
	/// </summary>
	public Button zengJTime;
	//阻挡面板2的变量
	private Transform zudang2;
	//阻挡面板3的变量
	public Transform zudang3;
	
	//图片的引用
	private Image image1;
	/// <summary>
	/// image1 to image3 are the three win captions shown in turn by Startxianshi1 to Startxianshi3;
	/// image5 and image6 are star-bar icons that WanfaDaquan shows or hides.
	/// </summary>
	private Image image2;
	private Image image3;
	private Image image5;
	private Image image6;
	//文字关数显示
	private Text levelXianshi;
	//计时器
	public float mTime;
	//星星时间条
	private Scrollbar scrollbarStar;

	/// <summary>
	/// Set only by StartGame; while it is null, Update stops right after syncing the item counts.
	/// </summary>
	private TileController tileController;
	//移动中的拼图
	private Tile movingTile;
	/// <summary>
	/// First tile picked with the swap item; null means no tile is waiting for a partner. Both swap
	/// fields go back to null once a swap finishes.
	/// </summary>
	private Tile swapTile1;
	private Tile swapTile2;
	public Button qiangzhijiaohuan;
	public Button xianshiyuantu;
	//玩法1-5
	public int wanfa;
	/// <summary>
	/// wanfa picks the star grading rule, wanfa2 the full value of the star bar, and wanfa3 the
	/// star-icon thresholds in WanfaDaquan; each has its own setter (WanfaOne, WanfasTwo,
	/// WanfasThree). Values 18 and 19 are graded in the challenge branch.
	/// </summary>
	public int wanfa2;
	public int wanfa3;
	/// <summary>
	/// Effect placed over the first tile picked during a swap and hidden when the swap ends or is
	/// cancelled.
	/// </summary>
	private Transform xingxing;
	/// <summary>
	/// Counts of the swap, extra-step and extra-time items; Update writes them to PlayerPrefs every
	/// frame, so any change to these fields is saved.
	/// </summary>
	public int jhdaoju;
	public int zjbsdaoju;
	public int zjmsdaoju;
	//获取图片对象引用
	public GameObject shangpin1;
	/// <summary>
	/// shangpin1 to shangpin3 are the start points and shangpin11 to shangpin33 the end points of
	/// the purchase fly animations in Maijiaohuan, Maibushu and Maimiaoshu.
	/// </summary>
	public GameObject shangpin2;
	public GameObject shangpin3;
	public GameObject shangpin11;
	public GameObject shangpin22;
	public GameObject shangpin33;

	/// <summary>
	/// Tile found at the child path tile0 and passed to OnTileHit2 at the end of StartGame.
	/// </summary>
	private Tile tile0;
	//道具个数显示
	public Text jhdaojugs;
	/// <summary>
	/// Labels that Update refreshes every frame from the saved item counts.
	/// </summary>
	public Text bsdaojugs;
	public Text msdaojugs;
	
	/// <summary>
	/// Prize pop-ups shown 3.7 s after Jiangpin picks the matching item.
	/// </summary>
	public GameObject jiangpin1;
	public GameObject jiangpin2;
	public GameObject jiangpin3;
	
	//分享按钮
	public Button fenxianganniu;

	public Text fenxiangtex;
	//实现的图片对象
	public GameObject imagetu;
	/// <summary>
	/// Particle object switched on by Liziyuantuss one second into the win sequence.
	/// </summary>
	public GameObject shuaxintupianlizi;
	/// <summary>
	/// Swap item button; locked while a swap is waiting for its tiles, and unlocked again by
	/// OnQzjiao or Quxiaojiaohuan.
	/// </summary>
	public Button jiaohuanan;
	/// <summary>
	/// Shop panel, opened when an item is used with a count of 0 and closed by GuanbiShop.
	/// </summary>
	public GameObject shop;

	/// <summary>
	/// The fly effects for the step and time items start at these buttons and travel to
	/// mubiaodaojupaizi.
	/// </summary>
	public GameObject bushudaojubtn;
	public GameObject miaoshudaojubtn;
	public GameObject mubiaodaojupaizi;
	/// <summary>
	/// Animators restarted from the start of their czdhAnimation state whenever the matching item
	/// count rises.
	/// </summary>
	public Animator jh;
	public Animator bs;
	public Animator ms;
	/// <summary>
	/// These three buttons are switched off for one second around each purchase call by
	/// Bukeyidianji and Keyidianji.
	/// </summary>
	public Button jiaohuananj;
	public Button bushuanjian;
	public Button miaoshuanjian;

	//星星提示文字出现的延迟时间
	private float start01 = 3.8f;
	/// <summary>
	/// Seconds after a win at which the first, second and third captions appear (start01 to
	/// start03), each 0.7 s after the one before and all after the win panel at 3 s.
	/// </summary>
	private float start02 = 4.5f;
	private float start03 = 5.2f;

	void Awake()
	{
		// instance is overwritten by whichever GameController runs Awake last.
		instance = this;
	}
	
	public void StartGame(TileController _tileController)
	{
		// StartGame must run before Update does any game work. It resets the elapsed clock and the
		// step count and copies the time and step limits from MenuController. It does not set
		// myState, so ShowOrigPic and the opening OnTileHit2 take effect only if the state is
		// already playing, which is the enum's zero value.
		mTime =0;
		tileController = _tileController;
		bushu = 0;
		//获取关数剩余时间
		
		shengyuTime = MenuController.instance.shengyuTime2;
		//获取关数剩余步数
		shengyuBushu = MenuController.instance.shengyuBushu2;
		//获取图片装饰框
		zudang2 = transform.Find ("Canvas/Imagezudang2").GetComponent<Transform>();
		// Children are looked up by fixed paths; if one is renamed or missing, Find returns null
		// and the GetComponent call throws.
		zudang3 = transform.Find ("Canvas/Imagezudang3").GetComponent<Transform>();
		//獲取圖片組件
		image1 = transform.Find ("Canvas/gameWin/Image1").GetComponent<Image> ();
		image2 = transform.Find ("Canvas/gameWin/Image2").GetComponent<Image> ();
		image3 = transform.Find ("Canvas/gameWin/Image3").GetComponent<Image> ();
		image5 = transform.Find ("Canvas/ImageStarBar/ImageStart/Image5").GetComponent<Image> ();
		image6 = transform.Find ("Canvas/ImageStarBar/ImageStart/Image6").GetComponent<Image> ();

		levelXianshi = transform.Find ("Canvas/levelXianshi").GetComponent<Text>();

		scrollbarStar = transform.Find ("Canvas/ImageStarBar").GetComponent<Scrollbar>();

		//獲取道具組件
		xingxing = transform.Find ("Canvas/xinshi").GetComponent<Transform>();

		//闯关模式获取游戏等级
		if(!MenuController.instance.tiaozhanmoshi)
		{
			// Level mode shows the level number from consle; challenge mode shows a fixed label
			// instead.
			levelXianshi.text = "第"+MenuController.instance.consle+"关";
		}
		//挑战模式
		else
		{
			levelXianshi.text = "每日挑战";
		}

		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a first run starts with
		// no items.
		jhdaoju = PlayerPrefs.GetInt("jhdaoju");
		zjbsdaoju = PlayerPrefs.GetInt("zjbsdaoju");
		zjmsdaoju = PlayerPrefs.GetInt("zjmsdaoju");
		//判断挑战模式，闯关随机的文字
		if(!MenuController.instance.tiaozhanmoshi)
		{
			// The loss message is filled in ahead of time so it is ready if the round is lost;
			// challenge mode fills its own text.
			Shibaitishiss();
		}
		else
		{
			Shibaitishiss2();
		}



		// The full picture is shown for one second, then HideOrigPic hides it again; both steps
		// act only while myState is playing.
		ShowOrigPic();
		Invoke ("HideOrigPic" , 1f);

		// Slides the hidden tile straight to tile0's node with a zero-length tween and without
		// counting a step, if tile0 is in line with it.
		tile0 = transform.Find ("tile0").GetComponent<Tile>();
		OnTileHit2 (tile0);
	}


	/// <summary>
	/// Picks one of six loss messages for level mode. UnityEngine.Random.Range with int bounds
	/// excludes the upper bound, so 1 to 6 are drawn and the default case is never reached.
	/// </summary>
	public void Shibaitishiss()
	{
		int ss =UnityEngine.Random.Range (1,7);
		switch(ss){
		case 1:
			shibaitishi.text = "别急，调整下心情，再来一次！";
			break;
		case 2:
			shibaitishi.text = "不是吧，又失败了，今天心情很糟糕吗？";
			break;
		case 3:
			shibaitishi.text = "我什么时候才能到天梯顶端啊！";
			break;
		case 4:
			shibaitishi.text = "顶端风景无限好，看来有的我等了！";
			break;
		case 5:
			shibaitishi.text = "眼急，手快，超强的观察力。慢慢练吧！";
			break;
		case 6:
			shibaitishi.text = "我要上去，我要上去，我要上去！";
			break;
		default:
			shibaitishi.text = "眼急，手快，超强的观察力。慢慢练吧！";
			break;
		}
	}
	
	/// <summary>
	/// Challenge-mode version that draws 1 to 5, so again only the numbered cases occur.
	/// </summary>
	public void Shibaitishiss2()
	{
		int ss =UnityEngine.Random.Range (1,6);
		switch(ss){
		case 1:
			shibaitishi2.text = "别急，调整下心情，再来一次！";
			break;
		case 2:
			shibaitishi2.text = "不是吧，又失败了，今天心情很糟糕吗？";
			break;
		case 3:
			shibaitishi2.text = "很久没有体验过胜利的感觉了，再来！";
			break;
		case 4:
			shibaitishi2.text = "我想要奖励，调整好心情，再来一次！";
			break;
		case 5:
			shibaitishi2.text = "眼急，手快，超强的观察力。慢慢练吧！";
			break;
		default:
			shibaitishi2.text = "我想要奖励，调整好心情，再来一次！";
			break;
		}
	}

	/// <summary>
	/// Win message for level mode, called from Shenglickxs when wanfa is below 18; Range(1,7) gives
	/// 1 to 6.
	/// </summary>
	public void Shenglishuo()
	{

		int ss =UnityEngine.Random.Range (1,7);
		switch(ss){
		case 1:
			youwinshuoming.text = "你好厉害，我爱死你了！";
			break;
		case 2:
			youwinshuoming.text = "终于可以上一层天梯了！";
			break;
		case 3:
			youwinshuoming.text = "胜利的感觉真是爽爆了！";
			break;
		case 4:
			youwinshuoming.text = "你的聪明，导致我的强大！";
			break;
		case 5:
			youwinshuoming.text = "成就感十足啊！哈哈哈~~";
			break;
		case 6:
			youwinshuoming.text = "来吧，向下一层进发！";
			break;
		default:
			youwinshuoming.text = "成就感十足啊！哈哈哈~~";
			break;
		}
	}

	/// <summary>
	/// Challenge win message drawn from 1 to 5; called right after Jiangpin in the challenge branch
	/// of Update.
	/// </summary>
	public void Shenglishuo2()
	{
		
		int ss =UnityEngine.Random.Range (1,6);
		switch(ss){
		case 1:
			youwinshuoming.text = "你好厉害，我爱死你了！";
			break;
		case 2:
			youwinshuoming.text = "你居然胜利了，无法想象！";
			break;
		case 3:
			youwinshuoming.text = "胜利的感觉真是爽爆了！";
			break;
		case 4:
			youwinshuoming.text = "你的聪明，导致我的强大！";
			break;
		case 5:
			youwinshuoming.text = "成就感十足啊！哈哈哈~~";
			break;
		default:
			youwinshuoming.text = "成就感十足啊！哈哈哈~~";
			break;
		}
	}



	/// <summary>
	/// Each caption is shown by a delayed Invoke from Update, one per star earned, with a pop-up
	/// sound.
	/// </summary>
	void Startxianshi1()
	{
		//游戏过关第一个提示文字出现
		image1.gameObject.SetActive (true);
		MusicSprite.instence.Tanchujm ();
	}
	
	void Startxianshi2()
	{
		//游戏过关第二个提示文字出现
		image2.gameObject.SetActive (true);
		MusicSprite.instence.Tanchujm ();
	}
	
	void Startxianshi3()
	{
		//游戏过关第三个提示文字出现
		image3.gameObject.SetActive (true);
		MusicSprite.instence.Tanchujm ();
	}
	
	/// <summary>
	/// Shuffles by moving the hidden tile through a chain of neighbour exchanges, not by placing
	/// tiles at random, so the result comes from real slides. Counts below 2 are raised to 2.
	/// </summary>
	public void RandomTile( int randCount )
	{
		randCount = randCount < 2 ? 2 : randCount;	//移动方块最少2次
		// The whole pass repeats whenever it leaves every tile in place, so the round never starts
		// already solved.
		do
		{
			//随机次数
			for (int i = 0; i < randCount; i++) 
			{
				//获取随机数，生成4个随机数据，移动图片
				KeyMoveTile( UnityEngine.Random.Range(0,4) );
			}
			
			//先自下往上插入空方块
			for (int i = 0; i < GridManager.instance.numOfColumns; i++) 
			{
				// After the random walk, the hidden tile is moved in direction 2 once per column
				// and then in direction 0 once per row.
				KeyMoveTile(2);
			}
			//再自下往上插入空方块
			for (int i = 0; i < GridManager.instance.numOfRows; i++) 
			{
				KeyMoveTile(0);
			}
			//判断出没出现全部拼图在一起的情况，没有就跳出循环
		} while (tileController.AllTileInRightPlace ());
	}
	
	/// <summary>
	/// Moves the hidden tile one step: 0 toward GetDownNode, 1 GetUpNode, 2 GetRightNode, 3
	/// GetLeftNode. Any other number only logs a warning, and ExchangeTile is then called with a
	/// null target. ResetTilesPos runs after every move, so tiles follow the node grid at once with
	/// no tween.
	/// </summary>
	public void KeyMoveTile( int _moveNum )
	{
		//移动图片

		Node hide = tileController.GetNodeWithHideTile();
		Node targetNode = null;
		switch (_moveNum) 
		{
		case 0:
			//向下移动
			targetNode = tileController.GetDownNode(hide);
			break;
		case 1:
			//向上移动
			targetNode = tileController.GetUpNode(hide);
			break;
		case 2:
			//向右移动
			targetNode = tileController.GetRightNode(hide);
			break;
		case 3:
			//向左移动
			targetNode = tileController.GetLeftNode(hide);
			break;
		default :
			//移动出错
			Debug.LogWarning("移动错误");
			break;
		}
		//执行交换
		tileController.ExchangeTile(hide,targetNode);
		//更新拼图
		tileController.ResetTilesPos();
	}

	/// <summary>
	/// Per frame, in order: item counts are synced, the clock and star bar are updated, the loss
	/// and zero-step checks run, then the state switch handles a finished slide.
	/// </summary>
	void Update()
	{
		//道具文字更新时间
		PlayerPrefs.SetInt("jhdaoju",jhdaoju);
		jhdaoju = PlayerPrefs.GetInt("jhdaoju");
		jhdaojugs.text = PlayerPrefs.GetInt("jhdaoju").ToString();

		//道具文字更新极窄
		PlayerPrefs.SetInt("zjbsdaoju",zjbsdaoju);
		zjbsdaoju = PlayerPrefs.GetInt("zjbsdaoju");
		bsdaojugs.text = PlayerPrefs.GetInt("zjbsdaoju").ToString();
		
		//道具文字更新极窄
		PlayerPrefs.SetInt("zjmsdaoju",zjmsdaoju);
		zjmsdaoju = PlayerPrefs.GetInt("zjmsdaoju");
		msdaojugs.text = PlayerPrefs.GetInt("zjmsdaoju").ToString();

		// Before StartGame has supplied a TileController, only the item counts are kept in sync.
		if(tileController == null)
		{

			return;
		}

		//获取游戏的节点
		Node hide = tileController.GetNodeWithHideTile();

		//更新剩余步数显示
		shengyuBushus.text = shengyuBushu.ToString("00");
		//判断玩法
		WanfaDaquan ();
		//游戏可以玩和可移动状态
		if(myState == State.playing||myState == State.moving){
			// mTime counts total elapsed play seconds and is cut to whole seconds for display; for
			// example 3725.4 shows as 01:02:05. It stops in every state except playing and moving.
			mTime += Time.deltaTime;
			TimeSpan ts1 = new TimeSpan(0,0,(Int32)mTime);
			//更新时分秒
			timeText.text = ts1.Hours.ToString ("00") + ":" + ts1.Minutes.ToString ("00") + ":" + ts1.Seconds.ToString ("00");

		}
		//游戏可以玩和可移动状态
		if(myState == State.playing||myState == State.moving){
			//记时器
			shengyuTime -= Time.deltaTime;
			
			// The countdown can dip below zero in the frame it runs out; the "00" format rounds,
			// so 7.6 shows as 08.
			shengyuTimes.text = shengyuTime.ToString ("00");



			//玩法
			if(wanfa2==1)
			{
				// In time modes the star bar is remaining time over a fixed full value for each
				// wanfa2; for example, mode 1 with 15 s left gives 15/30 = 0.5. The challenge time
				// mode uses 180.
				scrollbarStar.value = shengyuTime /30f;
			}
			//玩法
			if(wanfa2==3)
			{
				scrollbarStar.value = shengyuTime /40f;
			}
			//玩法
			if(wanfa2==5)
			{
				scrollbarStar.value = shengyuTime /50f;
			}
			//玩法
			if(wanfa2==7)
			{
				scrollbarStar.value = shengyuTime /60f;
			}
			//玩法
			if(wanfa2==8)
			{
				scrollbarStar.value = shengyuTime /100f;
			}
			//玩法
			if(wanfa2==11)
			{
				scrollbarStar.value = shengyuTime /150f;
			}
			//玩法
			if(wanfa2==12)
			{
				scrollbarStar.value = shengyuTime /300f;
			}
			//玩法
			if(wanfa2==15)
			{
				scrollbarStar.value = shengyuTime /400f;
			}
			//玩法
			if(wanfa2==17)
			{
				scrollbarStar.value = shengyuTime /500f;
			}
			if(wanfa2==18)
			{
				scrollbarStar.value = shengyuTime /180f;
			}
		}

		//玩法
		if(wanfa2==2)
		{
			// Step modes fill the bar from remaining steps the same way (mode 2 with 12 left gives
			// 12/30 = 0.4; challenge mode 19 uses 200). This runs in every state, not only while
			// playing or moving.
			scrollbarStar.value = shengyuBushu /30f;
		}
		//玩法
		if(wanfa2==4)
		{
			scrollbarStar.value = shengyuBushu /35f;
		}
		//玩法
		if(wanfa2==6)
		{
			scrollbarStar.value = shengyuBushu /55f;
		}
		//玩法
		if(wanfa2==9)
		{
			scrollbarStar.value = shengyuBushu /100f;
		}
		//玩法
		if(wanfa2==10)
		{
			scrollbarStar.value = shengyuBushu /150f;
		}
		//玩法
		if(wanfa2==13)
		{
			scrollbarStar.value = shengyuBushu /300f;
		}
		//玩法
		if(wanfa2==14)
		{
			scrollbarStar.value = shengyuBushu /400f;
		}
		//玩法
		if(wanfa2==16)
		{
			scrollbarStar.value = shengyuBushu /500f;
		}
		//玩法
		if(wanfa2==19)
		{
			scrollbarStar.value = shengyuBushu /200f;
		}
		//判断失败=时间为0
		if (shengyuTime <= 0f && !tileController.AllTileInRightPlace () && (myState == State.playing) ) 
		{
			//闯关模式显示确认按钮
			if(!MenuController.instance.tiaozhanmoshi)
			{
				// A time loss needs the clock at 0 or below, an unsolved board and the playing
				// state. A timeout during a slide is therefore caught on a later frame, once the
				// moving branch has returned to playing.
				youLost.SetActive(true);
				MusicSprite.instence.GameOver();
			}
			//挑战模式只有重玩一次
			else
			{
				// A challenge loss clears tiaozhanmoshi, so the next round is played in level mode
				// unless the menu sets it again.
				youLost2.SetActive(true);
				MenuController.instance.tiaozhanmoshi = false;
				MusicSprite.instence.GameOver();
			}
			//显示游戏失败
			myState = State.lost;
		}
		//判断失败
		if(shengyuBushu < 0)
		{
			//闯关模式显示确认按钮
			if(!MenuController.instance.tiaozhanmoshi)
			{
				// This step loss fires whenever shengyuBushu is below zero; unlike the time check,
				// it does not look at myState or the board.
				youLost.SetActive(true);
				MusicSprite.instence.GameOver();
			}
			//挑战模式只有重玩一次
			else
			{
				youLost2.SetActive(true);
				MenuController.instance.tiaozhanmoshi = false;
				MusicSprite.instence.GameOver();
			}
			//显示游戏失败
			myState = State.lost;
		}
		//剩余步数为0且状态正确
		if (shengyuBushu == 0 &&  tileController.AllTileInRightPlace () && (myState == State.playing)) 
		{
			//显示空方块
			hide.tile.IsHide = false;
			// Reached when exactly 0 steps remain, the board is solved and the state is playing.
			// It runs the same timed win sequence as the main path but gives a fixed single star,
			// and on the furthest level it adds 1 to maxStar.
			MusicSprite.instence.PlayMusicWin();
			zudang2.GetComponent<Image>().color = new Color(0f,0f,0f,0f);
			Invoke ("Liziyuantuss" ,1f);
			Invoke ("Yuantuxianshi" ,1.2f);
			Invoke ("Shenglickxs" ,3f);
			Invoke ("Startxianshi1" , start01);
			
			//如果当前游戏关数和预设关数相同
			if(StarSuoMenu.instence.level == MenuController.instance.consle)
			{
				//设置下一个关数
				StarSuoMenu.instence.level++;
				//星星设为1
				StarSuoMenu.instence.star =1;
				//当前关卡加一
				StarSuoMenu.instence.maxStar++;
			}
			//保存游戏关数
			StarSuoMenu.instence.levelStar = MenuController.instance.consle;

			//胜利进度状态
			myState = State.win;
			//把挑战模式隐藏
			MenuController.instance.tiaozhanmoshi = false;
		}
		//不符合胜利范围内失败
		else if (shengyuBushu == 0 &&  !tileController.AllTileInRightPlace () && (myState == State.playing))
		{
			//闯关模式提示游戏失败
			if(!MenuController.instance.tiaozhanmoshi)
			{
				// Exactly 0 steps with an unsolved board counts as a loss here, before the
				// below-zero check above would fire.
				youLost.SetActive(true);
				MusicSprite.instence.Shibai();
			}
			//挑战模式游戏失败
			else
			{
				youLost2.SetActive(true);
				MenuController.instance.tiaozhanmoshi = false;
				MusicSprite.instence.Shibai();
			}
			//游戏重玩
			myState = State.lost;
		}


		// Win grading happens in moving once the slide is over; win and lost keep zudang2 active;
		// the other states do nothing per frame.
		switch (myState) 
		{

		//按钮可玩任然状态
		case State.playing:

			break;
			//游戏暂停状态
		case State.pause:

			break;
			//游戏正在玩中
		case State.moving:

			//移动中的方块
			if(movingTile.GetComponent<iTween>() == null)
			{
				//更新方块
				tileController.ResetTilesPos();
				//更新方块后判断是不是处于正确的位置
				if(tileController.AllTileInRightPlace())
				{
					//在正确的位置
					//灰色装饰去掉
					zudang2.GetComponent<Image>().color = new Color(0f,0f,0f,0f);
					// Solved board: the win sequence starts, with particles at 1 s, the full
					// picture at 1.2 s, the win panel at 3 s, then one caption per star from 3.8
					// s. This branch is reached only after movingTile's iTween component is gone,
					// meaning its slide has ended.
					Invoke ("Liziyuantuss" ,1f);
					Invoke ("Yuantuxianshi" ,1.2f);
					Invoke ("Shenglickxs" ,3f);

					//闯关模式星星的星级
					if(!MenuController.instance.tiaozhanmoshi)
					{
						//判断玩法文字显示
						if(wanfa == 1)
						{
							// Mode 1 is graded on time: 20 s or more left earns 3 stars, 10 to
							// under 20 earns 2, under 10 earns 1. For example, 14.2 s left gives 2
							// stars and the first two captions. Modes 3, 5, 7, 8, 11, 12, 15 and
							// 17 follow the same pattern on time; modes 2, 4, 6, 9, 10, 13, 14 and
							// 16 use steps.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 20f)
							{
								//三个星星
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 10f && shengyuTime < 20f)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 10f )
							{
								StarSuoMenu.instence.star =1;

								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 2)
						{
							// Mode 2 is graded on steps: 20 or more left earns 3 stars, 10 to 19
							// earns 2, fewer than 10 earns 1.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 20)
							{
								StarSuoMenu.instence.star =3;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 20 && shengyuBushu >= 10)
							{
								StarSuoMenu.instence.star =2;
								

								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 10)
							{
								StarSuoMenu.instence.star =1;
								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 3)
						{
							// Mode 3 bands: 26 s and 10 s.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 26f)
							{
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 10f && shengyuTime < 26f)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 10f )
							{
								StarSuoMenu.instence.star =1;

								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 4)
						{
							// Mode 4 bands: 25 and 10 steps.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 25)
							{
								StarSuoMenu.instence.star =3;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 25 && shengyuBushu >= 10)
							{
								StarSuoMenu.instence.star =2;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 10)
							{
								StarSuoMenu.instence.star =1;
								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 5)
						{
							// Mode 5 bands: 38 s and 15 s.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 38f)
							{
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 15f && shengyuTime < 38f)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 15f )
							{
								StarSuoMenu.instence.star =1;

								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 6)
						{
							// Mode 6 bands: 38 and 15 steps.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 38)
							{
								StarSuoMenu.instence.star =3;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 38 && shengyuBushu >= 15)
							{
								StarSuoMenu.instence.star =2;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 15)
							{
								StarSuoMenu.instence.star =1;
								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 7)
						{
							// Mode 7 bands: 40 s and 15 s.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 40f)
							{
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 15f && shengyuTime < 40f)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 15f )
							{
								StarSuoMenu.instence.star =1;

								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 8)
						{
							// Mode 8 bands: 70 s and 20 s.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 70f)
							{
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 20f && shengyuTime < 70f)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 20f )
							{
								StarSuoMenu.instence.star =1;

								Invoke ("Startxianshi1" , start01);
							}
						}
						if(wanfa == 9)
						{
							// Mode 9 bands: 70 and 20 steps.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 70)
							{
								StarSuoMenu.instence.star =3;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 70 && shengyuBushu >= 20)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 20)
							{
								StarSuoMenu.instence.star =1;

								
								Invoke ("Startxianshi1" , start01);
							}
						}
						if(wanfa == 10)
						{
							// Mode 10 bands: 110 and 30 steps.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 110)
							{
								StarSuoMenu.instence.star =3;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 110 && shengyuBushu >= 30)
							{
								StarSuoMenu.instence.star =2;

								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 30)
							{
								StarSuoMenu.instence.star =1;

								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 11)
						{
							// Mode 11 bands: 110 s and 30 s.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 110f)
							{
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 30f && shengyuTime < 110f)
							{
								StarSuoMenu.instence.star =2;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 30f )
							{
								StarSuoMenu.instence.star =1;

								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 12)
						{
							// Mode 12 bands: 220 s and 80 s.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 220f)
							{
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 80f && shengyuTime < 220f)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 80f )
							{
								StarSuoMenu.instence.star =1;

								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 13)
						{
							// Mode 13 bands: 220 and 80 steps.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 220)
							{
								StarSuoMenu.instence.star =3;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 220 && shengyuBushu >= 80)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 80)
							{
								StarSuoMenu.instence.star =1;

								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 14)
						{
							// Mode 14 bands: 300 and 100 steps.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 300)
							{
								StarSuoMenu.instence.star =3;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 300 && shengyuBushu >= 100)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 100)
							{
								StarSuoMenu.instence.star =1;

								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 15)
						{
							// Mode 15 bands: 300 s and 100 s.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 300f)
							{
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 100f && shengyuTime < 300f)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 100f )
							{
								StarSuoMenu.instence.star =1;

								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 16)
						{
							// Mode 16 bands: 350 and 100 steps.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 350)
							{
								StarSuoMenu.instence.star =3;
								
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 350 && shengyuBushu >= 100)
							{
								StarSuoMenu.instence.star =2;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 100)
							{
								StarSuoMenu.instence.star =1;
								
								Invoke ("Startxianshi1" , start01);
							}
						}
						
						if(wanfa == 17)
						{
							// Mode 17 bands: 350 s and 100 s.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 350f)
							{
								StarSuoMenu.instence.star =3;
								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
								Invoke ("Startxianshi3" , start03);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 100f && shengyuTime < 350f)
							{
								StarSuoMenu.instence.star =2;

								
								Invoke ("Startxianshi1" , start01);
								Invoke ("Startxianshi2" , start02);
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 100f )
							{
								StarSuoMenu.instence.star =1;

								Invoke ("Startxianshi1" , start01);
							}
						}
						
						
						//显示空方块
						hide.tile.IsHide = false;
						MusicSprite.instence.PlayMusicWin();
						//如果游戏关数等于预设关数
						if(StarSuoMenu.instence.level == MenuController.instance.consle)
						{
							//游戏关数+1
							StarSuoMenu.instence.level++ ;
							// Progress moves on only when the finished level is the furthest
							// unlocked one (level equals consle). Then level goes up and the stars
							// just earned are added to maxStar; replaying an older level changes
							// neither. levelStar always records the level just won.
							StarSuoMenu.instence.maxStar +=StarSuoMenu.instence.star;
						}
						//保存游戏关数
						StarSuoMenu.instence.levelStar = MenuController.instance.consle;
						
						//胜利状态
						myState = State.win;
					}
					//挑战模式
					else
					{
						
						//判断挑战模式玩法
						if(wanfa == 18)
						{
							// Mode 18: all three time bands (120 s and up, 40 to under 120, under
							// 40) call the same pair, so any win gives one random prize and a
							// challenge win message. In challenge mode, any wanfa other than 18 or
							// 19 gets no prize.
							if(tileController.AllTileInRightPlace() && shengyuTime >= 120f)
							{


								Jiangpin();

								Shenglishuo2();

								
								
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime >= 40f && shengyuTime < 120f)
							{


								Jiangpin();

								Shenglishuo2();
							}
							else if(tileController.AllTileInRightPlace() && shengyuTime < 40f )
							{ 


								Jiangpin();

								Shenglishuo2();
							}
						}
						
						
						if(wanfa == 19)
						{
							// Mode 19 does the same on steps, with bands at 130 and 40.
							if(tileController.AllTileInRightPlace() && shengyuBushu >= 130)
							{


								Jiangpin();

								Shenglishuo2();

							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu >= 40 && shengyuBushu < 130)
							{

								Jiangpin();

								Shenglishuo2();

							}
							else if(tileController.AllTileInRightPlace() && shengyuBushu < 40)
							{

								Jiangpin();

								Shenglishuo2();

							}
						}

						//显示空方块
						hide.tile.IsHide = false;
						//隐藏挑战模式
						MenuController.instance.tiaozhanmoshi = false;
						// A challenge win also clears tiaozhanmoshi and leaves the level progress
						// in StarSuoMenu untouched.
						MusicSprite.instence.PlayMusicWin();
						//胜利状态
						myState = State.win;
					}

				}
				else
				{
					//回到游戏进度
					myState = State.playing;
				}
			}

			break;
			//胜利过关状态
		case State.win:

			// Set every frame while in win or lost, so the dim panel stays up behind the result
			// panels.
			zudang2.gameObject.SetActive(true);

			break;
			//失败
		case State.lost:

			zudang2.gameObject.SetActive(true);

			break;
			//道具换位
		case State.qzjiao:

			break;
		case State.fhMenu:
			
			break;
			//商店
		case State.shops:
			
			break;
		}
	}
	//显示过关粒子特效
	void Liziyuantuss()
	{
		//打开粒子特效
		shuaxintupianlizi.SetActive (true);
		// First step of the win sequence, run at 1 s: turns the particle object on and plays its
		// sound.
		MusicSprite.instence.Mofa ();
	}


	/// <summary>
	/// At 1.2 s into the win sequence, the full picture is shown again over the solved board.
	/// </summary>
	void Yuantuxianshi()
	{

		tileController.origPic.renderer.enabled = true;

	}
	//游戏过关提示文本出现
	void Shenglickxs()
	{
		// At 3 s: shows the win panel and sets zudang2 to a semi-transparent black, after the win
		// check had made it fully transparent.
		MusicSprite.instence.Shenglitishi ();
		// Modes 18 and 19 are the daily challenge, whose win line Shenglishuo2 has already set.
		if(wanfa < 18)
		{
			Shenglishuo ();
		}

		youwins.SetActive (true);
		zudang2.GetComponent<Image>().color = new Color(0f,0f,0f,0.3254902f);

	}
	//随机道具赠送
	public void Jiangpin()
	{
		// Range(1,4) draws 1, 2 or 3, one per item type. The count rises at once, its counter
		// animation restarts, and the matching pop-up appears 3.7 s later.
		int ss =UnityEngine.Random.Range (1,4);
		//随机切图道具
		if (ss == 1) {
			jhdaoju++;
			jh.Play ("czdhAnimation", 0, 0f);
			Invoke ("Jiangpinfafangle1" , 3.7f);
		}
		//步数道具
		else if(ss == 2)
		{
			zjbsdaoju++;
			bs.Play ("czdhAnimation", 0, 0f);
			Invoke ("Jiangpinfafangle2" , 3.7f);
			
		}
		//秒数道具
		else if(ss == 3)
		{
			Invoke ("Jiangpinfafangle3" , 3.7f);
			zjmsdaoju++;
			ms.Play ("czdhAnimation", 0, 0f);
		}
	}
	
	/// <summary>
	/// Called 3.7 s after Jiangpin draws 1; the next two methods do the same for 2 and 3.
	/// </summary>
	void Jiangpinfafangle1()
	{
		
		jiangpin1.SetActive (true);
		
		MusicSprite.instence.Tanchujm ();
	}
	
	void Jiangpinfafangle2()
	{

		
		jiangpin2.SetActive (true);
		
		MusicSprite.instence.Tanchujm ();
	}
	
	void Jiangpinfafangle3()
	{

		
		jiangpin3.SetActive (true);
		
		MusicSprite.instence.Tanchujm ();
	}
	//取消换位
	public void Quxiaojiaohuan()
	{
		//切图道具加一
		jhdaoju ++;
		// Cancels a swap: the item spent by QzMove is given back, and a picked tile gets its
		// normal tint back with its 0.01 z shift undone. If the board is already solved,
		// Winzhuangtai runs one second later so Update's moving branch can grade the win.
		jh.Play ("czdhAnimation", 0, 0f);
		//隐藏阻挡面板三
		zudang3.gameObject.SetActive (false);
		MusicSprite.instence.PalyMusic ();
		//释放方块
		if(swapTile1!=null)
		{

			swapTile1.renderer.material.color = new Color(1f , 1f, 1f, 0.5176471f);
			swapTile1.transform.position = new Vector3(swapTile1.transform.position.x,swapTile1.transform.position.y,swapTile1.transform.position.z+0.01f);
			swapTile1 = null;
		}

		xingxing.gameObject.SetActive (false);
		//进度状态
		myState = State.playing;

		//切图道具按钮可用
		jiaohuanan.interactable = true;
		//判断拼图方块
		if(tileController.AllTileInRightPlace())
		{
			Invoke ("Winzhuangtai" , 1f);
		}
	}
	//触摸方块数字传过来的参数
	public void OnTileHit2( Tile _tile )
	{
		// Used by StartGame. Same path as OnTileHit, but it slides instantly with HideTileMove2,
		// costs no step, and plays no failure sound on an out-of-line tap.
		if(myState == State.pause)
		{
			//进度状态
			Continue();
		}
		if(myState != State.playing)
		{
			return;
		}
		//获取游戏节点
		Node hide = tileController.GetNodeWithHideTile();

		Node targetNode = tileController.GetNodeWithTile( _tile );
		//方向、移向的方向
		Vector3 direction = new Vector3( targetNode.Col , targetNode.Row ) - new Vector3( hide.Col , hide.Row );
		direction.Normalize();

		if( direction == Vector3.up || direction == Vector3.down || direction == Vector3.left || direction == Vector3.right )
		{
			//判断图片移动
			HideTileMove2( direction , targetNode );
			
		}
	}

	//触摸方块数字传过来的参数
	public void OnTileHit( Tile _tile )
	{
		// Player tap; a tap while paused resumes play first and is then handled. The tapped node
		// minus the hidden node, normalised, must be exactly one axis unit, meaning the same row
		// or column. For example, hidden at column 1, row 0 and a tap at column 1, row 3 gives
		// (0,3), which becomes (0,1), up. A tap at (1,1) offset normalises to about (0.71,0.71)
		// and is rejected, as is a tap on the hidden tile itself, whose zero vector stays zero.
		if(myState == State.pause)
		{
			//进度状态
			Continue();
		}
		if(myState != State.playing)
		{
			return;
		}
		//获取游戏节点
		Node hide = tileController.GetNodeWithHideTile();

		Node targetNode = tileController.GetNodeWithTile( _tile );
		//方向、移向的方向
		Vector3 direction = new Vector3( targetNode.Col , targetNode.Row ) - new Vector3( hide.Col , hide.Row );
		direction.Normalize();

		if( direction == Vector3.up || direction == Vector3.down || direction == Vector3.left || direction == Vector3.right )
		{
			//判断图片移动
			HideTileMove( direction , targetNode );
			//更新移动次数
			bushu ++;
			// One tap costs one step, even when several tiles slide in that move.
			yidongbushu.text = bushu.ToString();
			//剩余步数减去步数
			shengyuBushu--;
		}
		else
		{
			MusicSprite.instence.Yidongshibai();
		}
	}
	//方块立即移动（无动画）
	void HideTileMove2(Vector3 _direction , Node _targetNode )
	{
		// Recursive. Each call exchanges the hidden tile with its neighbour one step toward the
		// target and repeats until the hidden node is the target; a failed exchange ends the
		// chain. GetNode gets the row offset from direction.y and the column offset from
		// direction.x.
		Node hide = tileController.GetNodeWithHideTile();
		//移动方向是方块节点
		if (hide == _targetNode) 
		{
			return;
		}
		//获取空方块方向
		Node nextNode = tileController.GetNode (hide, (Int32)_direction.y, (Int32)_direction.x);
		//获取方块移动节点
		movingTile =nextNode.tile;
		//判断方块是否可以移动
		if (tileController.ExchangeTile(tileController.GetNodeWithHideTile(), nextNode)) 
		{
			//当前状态可玩和移动
			myState = State.moving;
			//执行 移动方向目标中心点的变化
			movingTile.gameObject.MoveTo(tileController.HideTile.transform.position, 0f, 0f);
			//将移动图片的中心位置赋给空的方块的中心位置，解决移动后看起图片的中心位置不正确问题
			tileController.HideTile.transform.position = movingTile.transform.position;
			//递归移动直到到达目标方块
			HideTileMove2(_direction, _targetNode);
		}
	}
	//方块移动
	void HideTileMove(Vector3 _direction , Node _targetNode )
	{
		// Same walk as HideTileMove2, but each tile tweens over 0.2 s with easeInBack. The hidden
		// tile object is placed at once at the slid tile's position as read right after the tween
		// call, while the visible tile animates toward the hidden tile's old place.
		Node hide = tileController.GetNodeWithHideTile();
		//移动方向是方块节点
		if (hide == _targetNode) 
		{
			return;
		}
		//获取空方块方向
		Node nextNode = tileController.GetNode (hide, (Int32)_direction.y, (Int32)_direction.x);
		//获取方块移动节点
		movingTile =nextNode.tile;
		//判断方块是否可以移动
		if (tileController.ExchangeTile(tileController.GetNodeWithHideTile(), nextNode)) 
		{
			//当前状态可玩和移动
			myState = State.moving;
			//执行 移动方向目标中心点的变化
			movingTile.gameObject.MoveTo(tileController.HideTile.transform.position, 0.2f, 0f , EaseType.easeInBack);
			//将移动图片的中心位置赋给空的方块的中心位置，解决移动后看起图片的中心位置不正确问题
			tileController.HideTile.transform.position = movingTile.transform.position;
			//递归移动直到到达目标方块
			HideTileMove(_direction, _targetNode);
			// The slide sound is played once for every tile in the chain.
			MusicSprite.instence.YidongMove();




		}
	}
	//强制交换道具
	public void QzMove()
	{
		//判断道具个数
		if(jhdaoju > 0)
		{
			//当前状态交与状态
			myState = State.qzjiao;

			//切图道具按钮不可玩
			jiaohuanan.interactable = false;

			//显示阻挡面板三
			zudang3.gameObject.SetActive (true);
			//切图道具数量减去1
			jhdaoju --;
			// With at least one swap item: enters qzjiao, locks the swap button, shows zudang3 and
			// spends the item now; Quxiaojiaohuan refunds it if the swap is cancelled.
			MusicSprite.instence.Tanchujm ();
		}
		//没有道具则显示商城按钮
		else{
			// With no swap item: opens the shop in the shops state, which blocks taps until
			// GuanbiShop returns to playing.
			myState = State.shops;
			//显示阻挡面板2
			zudang2.gameObject.SetActive (true);
			//显示商店
			shop.SetActive (true);
			MusicSprite.instence.Tanchujm ();
		}
		
	}
	
	/// <summary>
	/// Two-tap swap. The first tap marks a tile; the second swaps it with the marked one through
	/// QexchangeTile, whether or not the two are adjacent. The nodes are swapped at once, then the
	/// two tiles tween to each other's positions over one second.
	/// </summary>
	public void OnQzjiao( Tile _tile )
	{
		//状态是交换状态
		if(myState != State.qzjiao)
		{
			return;
		}
		if(myState == State.qzjiao)
		{
			//第一片拼图为空闲存放状态
			if(swapTile1 == null)
			{
				//赋值第一片拼图状态为1-15的方块的一个状态
				swapTile1 = _tile;
				//拼图方块颜色物体
				swapTile1.renderer.material.color = new Color(1f , 0.5176471f, 0.5176471f, 0.5176471f);
				//拼图的物体的坐标
				swapTile1.transform.position = new Vector3(swapTile1.transform.position.x,swapTile1.transform.position.y,swapTile1.transform.position.z-0.01f);
				//显示星星特效
				xingxing.gameObject.SetActive (true);
				//给星星特效也设置坐标
				xingxing.transform.position = new Vector3(swapTile1.transform.position.x,swapTile1.transform.position.y,swapTile1.transform.position.z-1f);
				//进行局部的缩放
				xingxing.transform.localScale = new Vector3(swapTile1.transform.localScale.x*10000f,swapTile1.transform.localScale.y*10000f,swapTile1.transform.localScale.z*10000f);
				//播放音乐
				MusicSprite.instence.Xuanzes ();
			}
			//第二片拼图为空闲存放状态
			else if(swapTile2 == null)
			{

				//赋值第二片拼图状态为1-15的方块的一个状态
				swapTile2 = _tile;
				
				//拼图的物体的坐标
				swapTile2.transform.position = new Vector3(swapTile2.transform.position.x,swapTile2.transform.position.y,swapTile2.transform.position.z-0.01f);
				//获取第一片方块对应的节点
				Node node_1  = tileController.GetNodeWithTile( swapTile1 );
				//获取第二片方块对应的节点
				Node node_2  = tileController.GetNodeWithTile( swapTile2 );
				//两个交换
				tileController.QexchangeTile(node_1 , node_2);
				//第一个拼图的颜色
				swapTile1.renderer.material.color = new Color(1f , 1f, 1f, 0.5176471f);
				//播放音乐
				MusicSprite.instence.Jiaohuans ();
				//关闭特效
				xingxing.gameObject.SetActive (false);

				//激活交换按钮
				jiaohuanan.interactable = true;

				//置换
				swapTile1.gameObject.MoveTo(swapTile2.transform.position, 1f, 0f , EaseType.easeInBounce);
				// Both targets are read before either tween has moved anything, so each tile heads
				// for the other's old place.
				swapTile2.gameObject.MoveTo(swapTile1.transform.position, 1f, 0f , EaseType.easeInBounce);

				// The coroutines keep their own references, so clearing swapTile1 and swapTile2 right
				// after is fine.
				StartCoroutine (Huanyuanweizhi(swapTile1));
				StartCoroutine (Huanyuanweizhi(swapTile2));
				
				swapTile1 = null;
				swapTile2 = null;
				//隐藏阻挡面板3
				zudang3.gameObject.SetActive (false);
				//游戏正在玩中状态
				myState = State.playing;
				//判断是否为正确的状态
				if(tileController.AllTileInRightPlace())
				{
					// If the swap solved the board, Winzhuangtai switches to moving one second
					// later so Update grades the win.
					Invoke ("Winzhuangtai" , 1f);
				}
			}
		}
	}

	/// <summary>
	/// Waits out the one-second swap tween, then adds back the 0.01 taken from z when the tile was
	/// picked.
	/// </summary>
	IEnumerator Huanyuanweizhi(Tile _tile)
	{
		yield return new WaitForSeconds(1f);
		//拼图的物体的坐标还原
		_tile.transform.position = new Vector3(_tile.transform.position.x,_tile.transform.position.y,_tile.transform.position.z+0.01f);

	}

	//显示原图
	public void ShowOrigPic()
	{
		//进度状态等于0，初始状态
		if( myState != State.playing )
		{
			// Acts only while playing, so the picture peek cannot run during a slide, a pause, the
			// shop or a result screen.
			return;
		}

		//显示原图
		tileController.origPic.renderer.enabled = true;
		MusicSprite.instence.PalyMusic ();
	}
	//隐藏原图
	public void HideOrigPic()
	{
		//进度状态等于0，初始状态
		if( myState != State.playing )
		{
			return;
		}
		//隐藏原图
		tileController.origPic.renderer.enabled = false;
	}
	//重玩按钮
	public void Restart()
	{
		// Errors from MenuController.Restart are caught and dropped, so the loss panel still
		// closes and the same level (consle) is reloaded.
		try {
			//释放游戏
			MenuController.instance.Restart ();
		} catch {
		}
		//关闭失败界面
		if(youLost!=null)
		{
			youLost.SetActive(false);
		}
		
		//加载游戏
		MenuController.instance.LoadNewLevel(MenuController.instance.consle);
	}

	//下一关按钮
	public void NextLevel()
	{
		// Leaves the round for the menu; unlike RestTheLevel, it does not start a level.
		try {
			//释放游戏
			MenuController.instance.Restart ();
		} catch {
		}
		
		if(youLost!=null)
		{
			//关闭失败图片
			youLost.SetActive(false);
		}
		//释放菜单
		MenuController.instance.ReleaseLevel();
		//显示菜单画面，菜单游戏
		MenuController.instance.huamian.gameObject.SetActive (true);
		MenuController.instance.menuGame.SetActive(true);

		MusicSprite.instence.PalyMusic ();
	}
	//重玩
	public void RestTheLevel()
	{
		// Goes back through the menu and at once starts the same level again with StartLevel.
		try {
			//释放游戏
			MenuController.instance.Restart ();
		} catch {
		}
		
		if(youLost!=null)
		{
			//关闭失败图片
			youLost.SetActive(false);
		}
		//释放游戏
		MenuController.instance.ReleaseLevel();

		//显示菜单画面，菜单游戏
		MenuController.instance.huamian.gameObject.SetActive (true);
		MenuController.instance.menuGame.SetActive(true);
		MenuController.instance.StartLevel (MenuController.instance.consle);
		MusicSprite.instence.PalyMusic ();
	}

	//挑战模式重玩
	public void RestTheLevelTiaozhan()
	{
		//关闭失败界面
		if(youLost2!=null)
		{
			// Challenge retry: reopens the challenge UI and its blocking panel instead of starting
			// a level; tiaozhanmoshi was already cleared when the loss was shown.
			youLost2.SetActive(false);
		}
		
		//释放游戏
		MenuController.instance.ReleaseLevel();
		
		//显示菜单画面，菜单游戏
		MenuController.instance.huamian.gameObject.SetActive (true);
		MenuController.instance.menuGame.SetActive(true);
		
		//显示挑战模式
		MenuController.instance.tiaozhanUI.SetActive(true);
		//获取模式
		MenuController.instance.zudang.gameObject.SetActive(true);

		MusicSprite.instence.PalyMusic ();
	}
	
	//返回菜单
	public void ToMenu()
	{
		// The try covers the release and the panel changes; an exception there is dropped and the
		// button sound still plays. TiaoZhanToMenu and ToMenu2 do the same for the challenge-loss
		// and win panels.
		try {
			//释放游戏
			MenuController.instance.ReleaseLevel();
			
			//显示菜单画面，菜单游戏
			MenuController.instance.huamian.gameObject.SetActive (true);
			MenuController.instance.menuGame.SetActive(true);
			//关闭游戏失败按钮
			if(youLost!=null)
			{
				youLost.SetActive(false);
			}
		}
		catch {
		}
		MusicSprite.instence.PalyMusic ();
	}

	//挑战模式返回菜单
	public void TiaoZhanToMenu()
	{	        

		try {
			//释放游戏
			MenuController.instance.ReleaseLevel();
			
			//显示菜单画面，菜单游戏
			MenuController.instance.huamian.gameObject.SetActive (true);
			MenuController.instance.menuGame.SetActive(true);

			//关闭游戏失败按钮
			if(youLost2!=null)
			{
				youLost2.SetActive(false);
			}
		}
		catch {
		}
		MusicSprite.instence.PalyMusic ();
	}

	//返回菜单2
	public void ToMenu2()
	{
		try {
			//释放游戏
			MenuController.instance.ReleaseLevel();
			
			//显示菜单画面，菜单游戏
			MenuController.instance.huamian.gameObject.SetActive (true);
			MenuController.instance.menuGame.SetActive(true);

			//关闭胜利界面
			if(youwins!=null)
			{
				youwins.SetActive(false);
			}
		}
		catch {
		}
		MusicSprite.instence.PalyMusic ();
	}

	//进度状态暂停
	public void Pause()
	{
		// Pausing works only through myState, which stops the clocks and taps; the next tile tap
		// resumes play through OnTileHit.
		MusicSprite.instence.PalyMusic ();

		myState = State.pause;
		pauseBtn.gameObject.SetActive (false);
		continueBtn.gameObject.SetActive (true);

	}
	//进度状态继续
	public void Continue()
	{
		myState = State.playing;
		pauseBtn.gameObject.SetActive (true);
		continueBtn.gameObject.SetActive (false);
		MusicSprite.instence.PalyMusic ();
	}




	//剩余步数
	public void Shengyu()
	{
		// Shengyu and ShengyuTime only hide their remaining-count panels.
		shengyubushuss.SetActive (false);


	}

	
	//剩余时间
	public void ShengyuTime()
	{
		shengyuTimess.SetActive (false);
		
	}

	//增加步速
	public void ZengJbushu5()
	{
		//判断极窄道具个数是否大于0
		if(zjbsdaoju > 0)
		{
			//极窄道具减去1
			zjbsdaoju--;
			//开启协程
			StartCoroutine(Shiyongbushu());
		}

		//没有道具则显示商城按钮
		else{
			//显示阻挡面板2
			zudang2.gameObject.SetActive (true);
			//显示商店
			shop.SetActive (true);
			//游戏进入商店状态
			myState = State.shops;


			// With a step item, one is spent at once and the 5 extra steps arrive about 1.21 s
			// later in Shiyongbushu; with none, the shop opens.
			MusicSprite.instence.Tanchujm ();
		}
	}

	//增加步速
	public void ZengJbushufales()
	{
		zengjBus.interactable = false;
		
	}
	
	//增加时间
	public void ZengjTime20()
	{
		//判断秒表道具个数是否大于0
		if(zjmsdaoju > 0)
		{
			//秒表道具个数减去1
			zjmsdaoju--;
			//开启协程
			StartCoroutine(Shiyongmiaoshu());
		}
		
		//没有道具则显示商城按钮
		else{
			//显示阻挡面板2
			zudang2.gameObject.SetActive (true);
			//显示商店
			shop.SetActive (true);
			//游戏进入商店状态
			myState = State.shops;
			// Same for time: the 20 extra seconds arrive about 1.21 s later, and the countdown
			// keeps running meanwhile.
			MusicSprite.instence.Tanchujm ();
		}
		
	}


	/// <summary>
	/// Spawns the Resources prefab under the step button, tweens it to mubiaodaojupaizi over 1.1 s,
	/// destroys it after 1.2 s, then 0.01 s later adds 5 steps.
	/// </summary>
	IEnumerator Shiyongbushu()
	{
		//创建预制件
		GameObject yuzhi = Resources.Load<GameObject> ("shangpin/zengjiaxiaoguo");
		GameObject yuzhi2 = Instantiate(yuzhi) as GameObject;
		//根据预制件的位置进行赋上图片的坐标
		yuzhi2.transform.parent = bushudaojubtn.transform;
		yuzhi2.transform.position = bushudaojubtn.transform.position;
		yuzhi2.transform.localScale = bushudaojubtn.transform.localScale;
		//插值器的移动到目标道具牌子的位置
		yuzhi2.MoveTo (mubiaodaojupaizi.transform.position, 1.1f, 0, EaseType.easeInBack);
		MusicSprite.instence.Ghoumaishangpinks ();
		
		yield return new WaitForSeconds(1.2f);
		
		Destroy (yuzhi2);
		yield return new WaitForSeconds(0.01f);
		shengyuBushu+=5;
		MusicSprite.instence.Tanchujm ();
	}
	

	/// <summary>
	/// Same sequence starting from the time button, adding 20 s to shengyuTime.
	/// </summary>
	IEnumerator Shiyongmiaoshu()
	{
		//创建预制件
		GameObject yuzhi = Resources.Load<GameObject> ("shangpin/zengjiaxiaoguo");
		GameObject yuzhi2 = Instantiate(yuzhi) as GameObject;
		//根据预制件的位置进行赋上图片的坐标
		yuzhi2.transform.parent = miaoshudaojubtn.transform;
		yuzhi2.transform.position = miaoshudaojubtn.transform.position;
		yuzhi2.transform.localScale = bushudaojubtn.transform.localScale;
		//插值器的移动到目标道具牌子的位置
		yuzhi2.MoveTo (mubiaodaojupaizi.transform.position, 1.1f, 0, EaseType.easeOutCubic);
		MusicSprite.instence.Ghoumaishangpinks ();
		
		yield return new WaitForSeconds(1.2f);

		
		Destroy (yuzhi2);
		yield return new WaitForSeconds(0.01f);

		shengyuTime+=20f;
		MusicSprite.instence.Tanchujm ();

	}

	//增加时间
	public void ZengjTimefales()
	{
		zengJTime.interactable = false;
		
	}

	//点击阻挡面板1，让商城可见
	public void ZhedangButten1()
	{
		// ZhedangButten1 shows and ZhedangButten2 hides zudang2, without changing myState.
		zudang2.gameObject.SetActive (true);
	}
	//点击阻挡面板2，让阻挡面板不可见
	public void ZhedangButten2()
	{
		zudang2.gameObject.SetActive (false);
	}
	//玩法1-5-0
	public void WanfaOne(int _wanfa)
	{
		//截取玩法
		wanfa = _wanfa;
	}
	//玩法1-5-1
	public void WanfasTwo(int _wanfa)
	{
		//截取玩法
		wanfa2 = _wanfa;
	}
	//玩法1-5-2
	public void WanfasThree(int _wanfa)
	{
		//截取玩法
		wanfa3 = _wanfa;
	}

	//判断玩法方法
	public void WanfaDaquan()
	{
		//玩法
		//剩余的时间之
		if(wanfa3== 1)
		{
			// WanfaDaquan runs every frame from Update. For mode 1, at 20 s or more both image5
			// and image6 show, and from 10 to under 20 only image5 shows. Below 10, image5 hides
			// and image6 keeps its last state, normally already off after the middle band. The
			// bands match the grading in Update for the same mode number, for example 26/10 for
			// mode 3 and 130/40 for mode 19.
			if(shengyuTime < 20f && shengyuTime >= 10f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 20f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 10f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 10f)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 2)
		{
			if(shengyuBushu < 20 && shengyuBushu >= 10)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 20)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 10)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 10)
			{
				image5.gameObject.SetActive(true);
			}
		}
		

		if(wanfa3== 3)
		{
			if(shengyuTime < 26f && shengyuTime >= 10f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 26f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 10f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 10f)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 4)
		{
			if(shengyuBushu < 25 && shengyuBushu >= 10)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 25)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 10)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 10)
			{
				image5.gameObject.SetActive(true);
			}
		}
	
		
		if(wanfa3== 5)
		{
			if(shengyuTime < 38f && shengyuTime >= 15f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 38f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 15f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 15f)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 6)
		{
			if(shengyuBushu < 38 && shengyuBushu >= 15)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 38)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 15)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 15)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 7)
		{
			if(shengyuTime < 40f && shengyuTime >= 15f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 40f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 15f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 15f)
			{
				image5.gameObject.SetActive(true);
			}
		}

		if(wanfa3== 8)
		{
			if(shengyuTime < 70f && shengyuTime >= 20f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 70f)
			{
				image6.gameObject.SetActive(true);
			}

			if(shengyuTime < 20f)
			{
				image5.gameObject.SetActive(false);
			}

			if(shengyuTime >= 20f)
			{
				image5.gameObject.SetActive(true);
			}

		}
		
		if(wanfa3== 9)
		{
			if(shengyuBushu < 70 && shengyuBushu >= 20)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 70)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 20)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 20)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 10)
		{
			if(shengyuBushu < 110 && shengyuBushu >= 30)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 110)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 30)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 30)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 11)
		{
			if(shengyuTime < 110f && shengyuTime >= 30f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 110f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 30f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 30f)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 12)
		{
			if(shengyuTime < 220f && shengyuTime >= 80f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 220f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 80f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 80f)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 13)
		{
			if(shengyuBushu < 220 && shengyuBushu >= 80)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 220)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 80)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 80)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 14)
		{
			if(shengyuBushu < 300 && shengyuBushu >= 100)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 300)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 100)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 100)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 15)
		{
			if(shengyuTime < 300f && shengyuTime >= 100f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 300f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 100f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 100f)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 16)
		{
			if(shengyuBushu < 350 && shengyuBushu >= 100)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 350)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 100)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 100)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		if(wanfa3== 17)
		{
			if(shengyuTime < 350f && shengyuTime >= 100f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 350f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 100f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 100f)
			{
				image5.gameObject.SetActive(true);
			}
		}

		if(wanfa3== 18)
		{
			if(shengyuTime < 120f && shengyuTime >= 40f)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuTime >= 120f)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuTime < 40f)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuTime >= 40f)
			{
				image5.gameObject.SetActive(true);
			}
		}
		
		
		if(wanfa3== 19)
		{
			if(shengyuBushu < 130 && shengyuBushu >= 40)
			{
				image6.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 130)
			{
				image6.gameObject.SetActive(true);
			}
			if(shengyuBushu < 40)
			{
				image5.gameObject.SetActive(false);
			}
			if(shengyuBushu >= 40)
			{
				image5.gameObject.SetActive(true);
			}
		}
	}

	//好位置状态
	public void Winzhuangtai()
	{
		//进入运动状态
		myState = State.moving;

	}

	//关闭商城
	public void GuanbiShop()
	{
		//隐藏阻挡面板2
		zudang2.gameObject.SetActive (false);
		
		//隐藏商城
		shop.SetActive (false);
		
		
		//回到进度状态。
		myState = State.playing;
		// Closing the shop always returns to playing, whatever state opened it.
		MusicSprite.instence.PalyMusic();
	}

	/// <summary>
	/// Keyidianji and Bukeyidianji set the Behaviour.enabled flag of the three purchase buttons,
	/// not their interactable flag.
	/// </summary>
	void Keyidianji()
	{
		jiaohuananj.enabled=true;
		bushuanjian.enabled = true;
		miaoshuanjian.enabled = true;
	}
	
	void Bukeyidianji()
	{
		jiaohuananj.enabled=false;
		bushuanjian.enabled = false;
		miaoshuanjian.enabled = false;
	}

	//结合支付函数
	//购买切图道具
	public void Goumaijiaohuan()
	{
		// Turns the purchase buttons off for one second and passes the key qzjh to Test.Buy; the
		// count itself is raised by Goumaijiaohuan2 through Maijiaohuan.
		Bukeyidianji ();
		Invoke ("Keyidianji" , 1f);
		Test.Buy("qzjh");
	}
	
	//购买切图道具2
	public void Goumaijiaohuan2()
	{
		// Runs only the fly animation and the count increase; no purchase call is made here.
		StartCoroutine(Maijiaohuan());
	}
	
	
	/// <summary>
	/// A prefab from Resources is spawned at shangpin1 and tweened to shangpin11 over one second,
	/// its scale going to 0.7 in 0.3 s and back to 1 in 0.7 s. After about 1.11 s it is destroyed,
	/// the counter animation restarts and 15 swap items are added.
	/// </summary>
	IEnumerator Maijiaohuan()
	{
		//创建预制件
		GameObject yuzhi = Resources.Load<GameObject> ("shangpin/Image1");
		GameObject yuzhi2 = Instantiate(yuzhi) as GameObject;
		//根据预制件的位置进行赋上图片的坐标
		yuzhi2.transform.parent = shangpin1.transform;
		yuzhi2.transform.position = shangpin1.transform.position;
		yuzhi2.transform.localScale = shangpin1.transform.localScale;
		//插值器的移动到商品位置
		yuzhi2.MoveTo (shangpin11.transform.position, 1f, 0, EaseType.easeInBack);
		yuzhi2.ScaleTo (new Vector3 (0.7f, 0.7f, 1f), 0.3f, 0, EaseType.linear);
		MusicSprite.instence.Ghoumaishangpinks ();
		
		yield return new WaitForSeconds(0.3f);
		
		yuzhi2.ScaleTo (new Vector3 (1f, 1f, 1f), 0.7f, 0, EaseType.linear);
		
		
		yield return new WaitForSeconds(0.8f);
		
		Destroy (yuzhi2);
		yield return new WaitForSeconds(0.01f);
		jh.Play ("czdhAnimation", 0, 0f);
		jhdaoju += 15;
		MusicSprite.instence.Ghoumaishangpinwb ();
	}
	
	//购买增加步数
	public void Goumaibushu()
	{
		// Same as Goumaijiaohuan with the key zjbs.
		Bukeyidianji ();
		Invoke ("Keyidianji" , 1f);
		Test.Buy("zjbs");
	}
	
	//购买增加步数2
	public void Goumaibushu2()
	{
		StartCoroutine(Maibushu());
	}

	/// <summary>
	/// Same animation from shangpin2 to shangpin22, then adds 15 step items.
	/// </summary>
	IEnumerator Maibushu()
	{
		//创建预制件
		GameObject yuzhi = Resources.Load<GameObject> ("shangpin/Image2");
		GameObject yuzhi2 = Instantiate(yuzhi) as GameObject;
		//根据预制件的位置进行赋上图片的坐标
		yuzhi2.transform.parent = shangpin2.transform;
		yuzhi2.transform.position = shangpin2.transform.position;
		yuzhi2.transform.localScale = shangpin2.transform.localScale;
		//插值器的移动到商品位置
		yuzhi2.MoveTo (shangpin22.transform.position, 1f, 0, EaseType.easeInBack);
		yuzhi2.ScaleTo (new Vector3 (0.7f, 0.7f, 1f), 0.3f, 0, EaseType.linear);
		MusicSprite.instence.Ghoumaishangpinks ();
		
		yield return new WaitForSeconds(0.3f);
		
		yuzhi2.ScaleTo (new Vector3 (1f, 1f, 1f), 0.7f, 0, EaseType.linear);
		
		
		yield return new WaitForSeconds(0.8f);
		
		Destroy (yuzhi2);
		yield return new WaitForSeconds(0.01f);
		bs.Play ("czdhAnimation", 0, 0f);
		zjbsdaoju += 15;
		MusicSprite.instence.Ghoumaishangpinwb ();
	}
	
	//购买增加秒数
	public void Gouamimiaoshu()
	{
		// Same as Goumaijiaohuan with the key zjms.
		Bukeyidianji ();
		Invoke ("Keyidianji" , 1f);
		Test.Buy("zjms");
	}
	
	//购买增加秒数2
	public void Gouamimiaoshu2()
	{
		StartCoroutine(Maimiaoshu());
	}

	/// <summary>
	/// Same animation from shangpin3 to shangpin33, then adds 15 time items.
	/// </summary>
	IEnumerator Maimiaoshu()
	{
		//创建预制件
		GameObject yuzhi = Resources.Load<GameObject> ("shangpin/Image3");
		GameObject yuzhi2 = Instantiate(yuzhi) as GameObject;
		//根据预制件的位置进行赋上图片的坐标
		yuzhi2.transform.parent = shangpin3.transform;
		yuzhi2.transform.position = shangpin3.transform.position;
		yuzhi2.transform.localScale = shangpin3.transform.localScale;
		//插值器的移动到商品位置
		yuzhi2.MoveTo (shangpin33.transform.position, 1f, 0, EaseType.easeInBack);
		yuzhi2.ScaleTo (new Vector3 (0.7f, 0.7f, 1f), 0.3f, 0, EaseType.linear);
		MusicSprite.instence.Ghoumaishangpinks ();
		
		yield return new WaitForSeconds(0.3f);
		
		yuzhi2.ScaleTo (new Vector3 (1f, 1f, 1f), 0.7f, 0, EaseType.linear);
		
		
		yield return new WaitForSeconds(0.8f);
		
		Destroy (yuzhi2);
		yield return new WaitForSeconds(0.01f);
		ms.Play ("czdhAnimation", 0, 0f);
		zjmsdaoju += 15;
		MusicSprite.instence.Ghoumaishangpinwb ();
	}
	//微信分享
	public void Weixinfenxiang()
	{ 
		// Share button; it only forwards to Test.Fenxiang.
		Test.Fenxiang();
	}
}
