/*
 * Runs the main-menu shop. It keeps three item counts in PlayerPrefs under jhdaoju, zjbsdaoju and
 * zjmsdaoju and shows them on screen. It opens and closes the shop, stamina and unlock panels
 * together with the zudang backdrop. Each purchase takes two steps: a button handler locks the six
 * shop buttons for one second and passes a product id to Test.Buy, and a separate grant method
 * adds the items and plays that item's animation. Start must run before any panel method, because
 * it looks up zudang.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuShop : MonoBehaviour {
public 		GameObject     menushop;
private Transform            zudang;
public 		Text   qzjiaohuandaoju;
public 		Text zengjiabushudaoju;
public 		Text zengjiamiaoshudaoju;

/// <summary>
/// Copies of LevSuo1 to LevSuo9. They are read once in Start and written back every frame in
/// Update, and nothing in this class changes them in between.
/// </summary>
private     int            LevSuo1;
private     int            LevSuo2;
private     int            LevSuo3;
private     int            LevSuo4;
private     int            LevSuo5;
private     int            LevSuo6;
private     int            LevSuo7;
private     int            LevSuo8;
private     int            LevSuo9;

public GameObject      tilishop;
public GameObject  yiyuanjskuang;
public Text            needStart;

/// <summary>
/// Set in Awake to the instance that woke most recently; other scripts reach the shop through this
/// field.
/// </summary>
public 	static MenuShop instence;
	void Awake () {
		instence = this ;
		// Caps rendering at 50 frames per second for the whole app, not just this menu.
		Application.targetFrameRate = 50;
	}
	void Start () {
	   LevSuo1  =  PlayerPrefs.GetInt ("LevSuo1");
	   LevSuo2  =  PlayerPrefs.GetInt ("LevSuo2");  
	   LevSuo3  =  PlayerPrefs.GetInt ("LevSuo3");
	   LevSuo4  =  PlayerPrefs.GetInt ("LevSuo4");
	   LevSuo5  =  PlayerPrefs.GetInt ("LevSuo5");
	   LevSuo6  =  PlayerPrefs.GetInt ("LevSuo6");
	   LevSuo7  =  PlayerPrefs.GetInt ("LevSuo7");
       LevSuo8  =  PlayerPrefs.GetInt ("LevSuo8");
	   LevSuo9  =  PlayerPrefs.GetInt ("LevSuo9");
	   // Requires a child named Imagezudang under this object. If it is missing, Find returns null
	   // and the GetComponent call throws.
	   zudang = transform.Find ("Imagezudang").GetComponent<Transform>();
		// GetInt returns 0 for a key that was never set, so the gift runs on first launch. Setting
		// the flag right after stops it from running again.
		if (PlayerPrefs.GetInt ("diyicizs") == 0) {
			Diyicizengsong();
			PlayerPrefs.SetInt ("diyicizs",1);
			print ("第一次");
		}
	}
	public Animator jh;
	public Animator bs;
	public Animator ms;
	public Transform zujianaaaa;
	void Update () {
	   PlayerPrefs.SetInt ("LevSuo1",LevSuo1);
	   PlayerPrefs.SetInt ("LevSuo2",LevSuo2);
	   PlayerPrefs.SetInt ("LevSuo3",LevSuo3);
	   PlayerPrefs.SetInt ("LevSuo4",LevSuo4);
	   PlayerPrefs.SetInt ("LevSuo5",LevSuo5);
	   PlayerPrefs.SetInt ("LevSuo6",LevSuo6);
	   PlayerPrefs.SetInt ("LevSuo7",LevSuo7);
       PlayerPrefs.SetInt ("LevSuo8",LevSuo8);
	   PlayerPrefs.SetInt ("LevSuo9",LevSuo9);
		// The labels are read again every frame, so a grant made by any method shows on the next
		// frame without a separate refresh.
		qzjiaohuandaoju.text = PlayerPrefs.GetInt ("jhdaoju").ToString();
		zengjiabushudaoju.text = PlayerPrefs.GetInt ("zjbsdaoju").ToString();
		zengjiamiaoshudaoju.text = PlayerPrefs.GetInt ("zjmsdaoju").ToString();
		// Shows the children of zujianaaaa whose world y is in [-19, 17) and hides the rest. For
		// example, y = 16.9 is shown and y = 17 is hidden. The nine levelSuo lock objects and any
		// child named Image are never toggled here.
		foreach (Transform child in zujianaaaa) {
			if (child.position.y >= -19f && child.position.y < 17) {
				if (child.name != "levelSuo1" && child.name != "levelSuo2" && child.name != "levelSuo3" && 
					child.name != "levelSuo4" && child.name != "levelSuo5" && child.name != "levelSuo6" && 
					child.name != "levelSuo7" && child.name != "levelSuo8" && child.name != "levelSuo9" && child.name != "Image") {
					child.gameObject.SetActive(true);
				}
			}else {
				if (child.name != "levelSuo1" && child.name != "levelSuo2" && child.name != "levelSuo3" && 
					child.name != "levelSuo4" && child.name != "levelSuo5" && child.name != "levelSuo6" && 
					child.name != "levelSuo7" && child.name != "levelSuo8" && child.name != "levelSuo9" && child.name != "Image") {		
					child.gameObject.SetActive(false);
				}
			}
	    }
  }
	/// <summary>
	/// Acts only when the saved level is one of the nine gate levels 13, 25, 37 up to 109, which
	/// are 12 apart. It shows the prompt with that gate's star count, from 30 up to 300. Any other
	/// level does nothing.
	/// </summary>
	public void OneYuanjiesuo(){
		if (PlayerPrefs.GetInt ("level") == 13) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要30个星星解锁";
		}else if (PlayerPrefs.GetInt ("level") == 25) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要60个星星解锁";
		}else if (PlayerPrefs.GetInt ("level") == 37) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要90个星星解锁";
		}else if (PlayerPrefs.GetInt ("level") == 49) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要120个星星解锁";
		}else if (PlayerPrefs.GetInt ("level") == 61) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要150个星星解锁";
		}else if (PlayerPrefs.GetInt ("level") == 73) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要180个星星解锁";
		}else if (PlayerPrefs.GetInt ("level") == 85) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要220个星星解锁";
		}else if (PlayerPrefs.GetInt ("level") == 97) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要260个星星解锁";
		}else if (PlayerPrefs.GetInt ("level") == 109) {
			zudang.gameObject.SetActive(true);
			yiyuanjskuang.SetActive(true);
			needStart.text ="需要300个星星解锁";
		}
  }
 /// <summary>
 /// Hides both the prompt and the shared backdrop, then calls MusicSprite.instence.PalyMusic.
 /// </summary>
 public void Exityiyjiesuo(){
	    zudang.gameObject.SetActive(false);
	    yiyuanjskuang.SetActive(false);
    	MusicSprite.instence.PalyMusic ();
  }
 /// <summary>
 /// Only starts the purchase with id 1yuansuo. Yiyuanjiesuo2 unlocks the current gate separately.
 /// </summary>
 public void Yiyuanjiesuo(){
		Test.Buy ("1yuansuo");
  }
	public void Yiyuanjiesuo2(){
		// Uses the same gate levels as OneYuanjiesuo: 13 calls Jiesuoone2, 25 calls Jiesuotwo2,
		// and so on up to 109, which calls Jiesuotwo9. It must run while level still holds the
		// gate value.
		if (PlayerPrefs.GetInt ("level") == 13) {
			StarSuoMenu.instence.Jiesuoone2();
		}else if (PlayerPrefs.GetInt ("level") == 25) {
			StarSuoMenu.instence.Jiesuotwo2();
		}else if (PlayerPrefs.GetInt ("level") == 37) {
			StarSuoMenu.instence.Jiesuotwo3();
		}else if (PlayerPrefs.GetInt ("level") == 49) {
			StarSuoMenu.instence.Jiesuotwo4();
		}else if (PlayerPrefs.GetInt ("level") == 61) {
			StarSuoMenu.instence.Jiesuotwo5();
		}else if (PlayerPrefs.GetInt ("level") == 73) {
			StarSuoMenu.instence.Jiesuotwo6();
		}else if (PlayerPrefs.GetInt ("level") == 85) {
			StarSuoMenu.instence.Jiesuotwo7();
		}else if (PlayerPrefs.GetInt ("level") == 97) {
			StarSuoMenu.instence.Jiesuotwo8();
		}else if (PlayerPrefs.GetInt ("level") == 109) {
			StarSuoMenu.instence.Jiesuotwo9();
		}
 }
	/// <summary>
	/// Invoke calls this method by its name string, one second after a purchase handler locks the
	/// buttons, so renaming the method breaks that string.
	/// </summary>
	private void Keyidianji(){
		jiaohuandj.enabled = true;
		bushudj.enabled = true;
		miaoshudj.enabled = true;
		libao.enabled = true;
		wuxian10.enabled =true;
		wuxian30.enabled = true;
	}
	//发成钱前禁用商店按钮
	private void Bukeyidianji(){
		jiaohuandj.enabled = false;
		bushudj.enabled = false;
		miaoshudj.enabled = false;
		libao.enabled = false;
		wuxian10.enabled =false;
		wuxian30.enabled = false;
	}
   /// <summary>
   /// zudang is shared with the stamina shop and the unlock prompt, so closing any of these panels
   /// hides the backdrop for all of them.
   /// </summary>
   public   void  MeniuShopOPen(){
	    menushop.SetActive(true);
		zudang.gameObject.SetActive(true);
   }
   public   void  MeniuShopClose(){
	    menushop.SetActive(false);
	    zudang.gameObject.SetActive(false);
   }
   public 	 Button 	jiaohuandj;
   public void QzMovedaoju(){
		// Locking the buttons first means a second tap within one second cannot reach Test.Buy
		// again.
		Bukeyidianji();
		Invoke("Keyidianji",1f);
	    	Test.Buy ("qzjh");
	}
	public  void  QzMovedaoju2(){
	    // Adds 15 to the stored count. With 3 already saved, the label shows 18 on the next frame.
	    int num = PlayerPrefs.GetInt ("jhdaoju");
			    num += 15;
		PlayerPrefs.SetInt ("jhdaoju",num);
		jh.Play("shangdianqipaoAnimation",0,0);
   }
	public 	 Button 	miaoshudj;
	public void ZJTimedaoju(){
		Bukeyidianji();
		Invoke("Keyidianji",1f);
		Test.Buy ("zjms");
	}
	public  void  ZJTimedaoju2(){
		// Adds 15 to the zjmsdaoju count and plays the ms animation from its start.
		int num = PlayerPrefs.GetInt ("zjmsdaoju");
		num += 15;
		PlayerPrefs.SetInt ("zjmsdaoju",num);
		ms.Play("shangdianqipaoAnimation",0,0);
  }
	public 	 Button 	bushudj;
	public void ZJbushudaoju(){
		Bukeyidianji();
		Invoke("Keyidianji",1f);
		Test.Buy ("zjbs");
	}
	public  void  ZJbushudaoju2(){
		// Adds 15 to the zjbsdaoju count and plays the bs animation from its start.
		int num = PlayerPrefs.GetInt ("zjbsdaoju");
		num += 15;
		PlayerPrefs.SetInt ("zjbsdaoju",num);
		bs.Play("shangdianqipaoAnimation",0,0);
   }  
	public 	 Button 	libao;
	public  void  Jcaidalubao(){
		Bukeyidianji();
		Invoke("Keyidianji",1f);
		Test.Buy ("jcdlb");
   } 
  public void  Jingcaidalibao(){
	    // Bundle grant: 15 to jhdaoju, 25 to zjmsdaoju and 25 to zjbsdaoju, each with its own
	    // animation, then MenuGame.Goumai302.
	    int num = PlayerPrefs.GetInt ("jhdaoju");
		    num += 15;
		PlayerPrefs.SetInt ("jhdaoju",num);
		jh.Play("shangdianqipaoAnimation",0,0);
	    int num1 = PlayerPrefs.GetInt ("zjmsdaoju");
	    num1 += 25;
	    PlayerPrefs.SetInt ("zjmsdaoju",num1);
		ms.Play("shangdianqipaoAnimation",0,0);
	    int num2 = PlayerPrefs.GetInt ("zjbsdaoju");
	    num2 += 25;
	    PlayerPrefs.SetInt ("zjbsdaoju",num2);
		bs.Play("shangdianqipaoAnimation",0,0);
	    MenuGame.instence.Goumai302 ();
   } 
 	public 	Button 	    wuxian10;
	public void  Wudi152(){
		Bukeyidianji();
		Invoke("Keyidianji",1f);
			Test.Buy ("wudi15");
   } 

   /// <summary>
   /// The 15-minute invincibility grant, through MenuGame.Wudi10fenzhong, whose name's number does not
   /// match the minute count.
   /// </summary>
   public void Wudi15(){
		// Goumai302 follows both invincibility grants as well as the bundle grant.
		MenuGame.instence.Wudi10fenzhong ();
		MenuGame.instence.Goumai302 ();
   }

  public 	 Button 	wuxian30;
	/// <summary>
	/// Locks the buttons and passes the id wudi30 to Test.Buy. Wudi30 is the matching grant.
	/// </summary>
	public void  Wudi302(){
		Bukeyidianji();
		Invoke("Keyidianji",1f);
	    	Test.Buy ("wudi30");
   } 
	public void  Wudi30(){
	    	MenuGame.instence.Wudi30fenzhong ();
			MenuGame.instence.Goumai302 ();
    }
  public void Qiandaoshijian(){
	    // Adds one to a single item count. Qiandaobushu and Qiandaojiaohuan do the same for the
	    // other two items.
	    int num = PlayerPrefs.GetInt ("zjmsdaoju");
				num ++;
		PlayerPrefs.SetInt ("zjmsdaoju",num);
  }
	public void Qiandaobushu(){
		int num = PlayerPrefs.GetInt ("zjbsdaoju");
			num ++;
		PlayerPrefs.SetInt ("zjbsdaoju",num);
	}
	public void Qiandaojiaohuan(){
		int num = PlayerPrefs.GetInt ("jhdaoju");
		num ++;
		PlayerPrefs.SetInt ("jhdaoju",num);
	}
	/// <summary>
	/// Uses the same backdrop as the shop, so opening both panels and then closing one hides the
	/// backdrop behind the other.
	/// </summary>
	public   void  TiliShopOPen(){
		tilishop.SetActive(true);
		zudang.gameObject.SetActive(true);
	}
	public   void  TiliShopClose(){
		tilishop.SetActive(false);
		zudang.gameObject.SetActive(false);
	}
	public void Diyicizengsong(){
		// Adds 5 to each existing count instead of setting it, so any items already saved are
		// kept. For example, 2 becomes 7.
		int num = PlayerPrefs.GetInt ("zjmsdaoju");
		num += 5;
		PlayerPrefs.SetInt ("zjmsdaoju",num);
       int num1 = PlayerPrefs.GetInt ("zjbsdaoju");
	    num1 += 5;
	    PlayerPrefs.SetInt ("zjbsdaoju",num1);
		int  num2 =  PlayerPrefs.GetInt ("jhdaoju");
		num2 += 5;
		PlayerPrefs.SetInt ("jhdaoju",num2);
	}
}
