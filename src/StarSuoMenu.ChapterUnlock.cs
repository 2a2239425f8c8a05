/*
 * Handles unlocking nine chapters in the star menu. Each chapter has a star-gated entry point, a
 * second entry point that skips the star check, and a coroutine that plays the unlock animation,
 * saves a "suozileveN" flag to PlayerPrefs, enables a level button and hides a lock object. All of
 * them share the maxStar field and the numbered Image, levelSuo, level and suo fields. The star
 * thresholds are 30, 60, 90, 120, 150, 180, 220, 260 and 300. The buttons they open are level13
 * through level109 in steps of 12.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class StarSuoMenu : MonoBehaviour
{
	//一块钱解锁提示框
	
	public void Jiesuoone()
	{
		// The comparison is inclusive, so exactly 30 stars unlocks the chapter. With fewer stars
		// nothing is unlocked here; control passes to MenuShop.instence.OneYuanjiesuo(), and no
		// result from it is read in this method.
		if (maxStar >= 30)
		{
		StartCoroutine(XiaoshiAni());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	/// <summary>
	/// Starts the same animation as Jiesuoone but never looks at maxStar, so calling it unlocks
	/// chapter one whatever the star count.
	/// </summary>
	public void Jiesuoone2()
	{
		StartCoroutine(XiaoshiAni());
	}
	
	/// <summary>
	/// The steps run in a fixed order. First Image1 fades out. At 0.5 alpha per second this takes
	/// about 2 seconds (at 50 fps each frame subtracts 0.01, so about 100 frames). Then comes a 0.5
	/// s pause, a second fade of about 2 s on the lock image while it scales, and a 1 s pause. Only
	/// after all of that are the save and the button change made.
	/// </summary>
	private IEnumerator XiaoshiAni()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve1 = 1;
		
		// The loop exits once num drops to zero or below. The last frame can therefore write a
		// slightly negative alpha just before the object is deactivated.
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image1.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image1.gameObject.SetActive(false);
			
		// The scale tween is started but its return value is not yielded. The alpha loop below
		// therefore runs at the same time as the scaling instead of after it.
		levelSuo1.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo1.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo1.gameObject.SetActive(false);
		// This write happens only if the coroutine reaches its end. If the GameObject is disabled
		// or the coroutine is stopped during the roughly 5.5 s animation, the flag is not saved
		// and level13 stays non-interactable. The stored value is always 1.
		PlayerPrefs.SetInt("suozileve1", suozileve1);
		
		// The button is enabled here directly, so the menu reflects the unlock at once without
		// re-reading PlayerPrefs.
		level13.interactable = true;
		suo13.gameObject.SetActive(false);
		
	}
	
	public void Jiesuotwo()
	{
		// The threshold doubles to 60 for chapter two. The inclusive check and the shop fallback
		// are the same as in Jiesuoone.
		if (maxStar >= 60)
		{
			StartCoroutine(XiaoshiAni2());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	public void Jiesuotwo2()
	{
		StartCoroutine(XiaoshiAni2());
	}
	
	/// <summary>
	/// Same sequence as XiaoshiAni, using Image2 and levelSuo2. It writes the key "suozileve2" and
	/// opens level25.
	/// </summary>
	private IEnumerator XiaoshiAni2()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve2 = 1;
		
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image2.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image2.gameObject.SetActive(false);
			
		levelSuo2.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo2.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo2.gameObject.SetActive(false);
		PlayerPrefs.SetInt("suozileve2", suozileve2);
		
		level25.interactable = true;
		suo25.gameObject.SetActive(false);
	}
	
	public void Jiesuosan()
	{
		// The threshold is 90; chapter three opens level37.
		if (maxStar >= 90)
		{
			StartCoroutine(XiaoshiAni3());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	/// <summary>
	/// Named like the chapter-two entry points, but it starts XiaoshiAni3. Any call site expecting
	/// chapter two would instead unlock chapter three.
	/// </summary>
	public void Jiesuotwo3()
	{
		StartCoroutine(XiaoshiAni3());
	}
	
	private IEnumerator XiaoshiAni3()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve3 = 1;
		
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image3.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image3.gameObject.SetActive(false);
			
		levelSuo3.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo3.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo3.gameObject.SetActive(false);
		PlayerPrefs.SetInt("suozileve3", suozileve3);
		
		level37.interactable = true;
		suo37.gameObject.SetActive(false);
	}
	
	public void Jiesuosi()
	{
		// The threshold is 120; this entry's coroutine ends by enabling level49.
		if (maxStar >= 120)
		{
			StartCoroutine(XiaoshiAni4());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	public void Jiesuotwo4()
	{
		StartCoroutine(XiaoshiAni4());
	}
	
	private IEnumerator XiaoshiAni4()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve4 = 1;
		
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image4.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image4.gameObject.SetActive(false);
			
		levelSuo4.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo4.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo4.gameObject.SetActive(false);
		PlayerPrefs.SetInt("suozileve4", suozileve4);
		
		level49.interactable = true;
		suo49.gameObject.SetActive(false);
	}
	
	public void Jiesuowu()
	{
		// The threshold is 150, and the coroutine opens level61, continuing the 12-level spacing
		// between chapters.
		if (maxStar >= 150)
		{
			StartCoroutine(XiaoshiAni5());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	public void Jiesuotwo5()
	{
		StartCoroutine(XiaoshiAni5());
	}
	
	private IEnumerator XiaoshiAni5()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve5 = 1;
		
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image5.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image5.gameObject.SetActive(false);
			
		levelSuo5.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo5.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo5.gameObject.SetActive(false);
		PlayerPrefs.SetInt("suozileve5", suozileve5);
		
		level61.interactable = true;
		suo61.gameObject.SetActive(false);
	}
	
	public void Jiesuoliu()
	{
		// The threshold is 180, the last step that is exactly 30 stars; chapter six opens level73.
		if (maxStar >= 180)
		{
			StartCoroutine(XiaoshiAni6());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	public void Jiesuotwo6()
	{
		StartCoroutine(XiaoshiAni6());
	}
	
	private IEnumerator XiaoshiAni6()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve6 = 1;
		
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image6.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image6.gameObject.SetActive(false);
			
		levelSuo6.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo6.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo6.gameObject.SetActive(false);
		PlayerPrefs.SetInt("suozileve6", suozileve6);
		
		level73.interactable = true;
		suo73.gameObject.SetActive(false);
	}
	
	public void Jiesuoqi()
	{
		// From here the gap between thresholds widens from 30 to 40 stars: 220 here, then 260 and
		// 300.
		if (maxStar >= 220)
		{
			StartCoroutine(XiaoshiAni7());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	public void Jiesuotwo7()
	{
		StartCoroutine(XiaoshiAni7());
	}
	
	private IEnumerator XiaoshiAni7()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve7 = 1;
		
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image7.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image7.gameObject.SetActive(false);
			
		levelSuo7.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo7.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo7.gameObject.SetActive(false);
		PlayerPrefs.SetInt("suozileve7", suozileve7);
		
		level85.interactable = true;
		suo85.gameObject.SetActive(false);
	}
	
	public void Jiesuoba()
	{
		// Chapter eight needs 260 stars and opens level97.
		if (maxStar >= 260)
		{
			StartCoroutine(XiaoshiAni8());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	public void Jiesuotwo8()
	{
		StartCoroutine(XiaoshiAni8());
	}
	
	private IEnumerator XiaoshiAni8()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve8 = 1;
		
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image8.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image8.gameObject.SetActive(false);
			
		levelSuo8.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo8.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo8.gameObject.SetActive(false);
		PlayerPrefs.SetInt("suozileve8", suozileve8);
		
		level97.interactable = true;
		suo97.gameObject.SetActive(false);
	}
	
	public void Jiesuojiu()
	{
		// The final chapter needs 300 stars; below that it falls back to the same shop call as
		// every other chapter.
		if (maxStar >= 300)
		{
			StartCoroutine(XiaoshiAni9());
		}
		else 
		{
			MenuShop.instence.OneYuanjiesuo();
		}
	}
	
	public void Jiesuotwo9()
	{
		StartCoroutine(XiaoshiAni9());
	}
	
	private IEnumerator XiaoshiAni9()
	{
		float num = 1.0f;
		float num2 = 1.0f;
		int suozileve9 = 1;
		
		while (num > 0)
		{
			num -= Time.deltaTime * 0.5f;
			Image9.color = new Color(1,1,1,num);
			yield return null;
		}
		
		yield return new WaitForSeconds(0.5f);
		Image9.gameObject.SetActive(false);
			
		levelSuo9.gameObject.ScaleTo(new Vector3(1.5f, 1.5f, 1.5f), 1, 0, EaseType.linear);
		
		while (num2 > 0)
		{
			num2 -= Time.deltaTime * 0.5f;
			levelSuo9.gameObject.GetComponent<Image>().color = new Color(1,1,1,num2);
			yield return null;
		}
		
		yield return new WaitForSeconds(1f);
		levelSuo9.gameObject.SetActive(false);
		// The key suffix, the Image9 and levelSuo9 fields and the level109 button all have to stay
		// in step. Changing one chapter's number in only some places would save one chapter's flag
		// while animating or opening another.
		PlayerPrefs.SetInt("suozileve9", suozileve9);
		
		level109.interactable = true;
		suo109.gameObject.SetActive(false);
	}
}
