/*
 * Loading screen that starts an asynchronous load of the "Gamemenu" scene with activation held
 * back, and moves a progress bar and percentage text while it runs. Start fixes the camera aspect
 * and launches StartLoad, which drives SetLoadingPercentage to place the bar between two marker
 * objects.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class JiazaiGame : MonoBehaviour {


	//默认的摄像机
	public Camera mainCamera;
	public GameObject dutiao;
	public GameObject qiwz;
	public GameObject zzwz;
	public Text shuzi;
		
	// Use this for initialization
	void Start () {
		mainCamera  = Camera.mainCamera;
		mainCamera.aspect = 0.5625f;
		
		
		StartCoroutine(StartLoad());
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		
		
	}
	
	
	/// <summary>
	/// 开始真正加载场景
	/// </summary>
	/// <returns></returns>
	private	IEnumerator StartLoad()
	{
		int displayProgress = 0;
		int toProgress = 0;
		AsyncOperation op = Application.LoadLevelAsync("Gamemenu");
		op.allowSceneActivation = false;
		
		while (op.progress < 0.9f)
		{
			toProgress = (int)(op.progress * 100);
			SetLoadingPercentage(displayProgress);
			yield return new WaitForEndOfFrame();
		}
		
		toProgress = 100;
		// Counts the shown value up one percent per frame until it reaches 100, and only then lets
		// the scene activate.
		while (displayProgress < toProgress) {
			++displayProgress;
			SetLoadingPercentage(displayProgress);
			yield return new WaitForEndOfFrame();
		}
		
		
		op.allowSceneActivation = true;
		Debug.Log("Loading complete");
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		Destroy(this);
	}

	private void SetLoadingPercentage(float t)
	{
		if(t == 0)
		{
			dutiao.transform.position = qiwz.transform.position;
		}
		// Maps 0–100 linearly onto the x span between qiwz and zzwz; for example, t = 50 puts the
		// bar halfway between them.
		dutiao.transform.position = new Vector3(qiwz.transform.position.x + t * ((zzwz.transform.position.x - qiwz.transform.position.x)/100),dutiao.transform.position.y,dutiao.transform.position.z);
		
		shuzi.text = Mathf.CeilToInt(t).ToString() + "%";
	}
	
}
