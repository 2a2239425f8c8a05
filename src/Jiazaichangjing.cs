using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Jiazaichangjing : MonoBehaviour {

	
	//默认的摄像机
	public Camera mainCamera;
	public Image tupian;
	// Use this for initialization
	void Start () {
		mainCamera  = Camera.mainCamera;
		mainCamera.aspect = 0.5625f;
		StartCoroutine(jianbian());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	/// <summary>
	///  画面渐变
	/// </summary>
	/// <returns>The fade coroutine.</returns>
	public IEnumerator  jianbian(){
		
		float alpha =0f;
		// Start fully transparent.
		tupian.color = new Color(1,1,1,0);		
		while(alpha<1f){
			// Alpha rises 0.3 per second, so the fade takes about 3.3 seconds before the
			// one-second wait.
			alpha +=Time.deltaTime*0.3f;
			
			tupian.color= new Color(1,1,1,alpha);
			yield return null;
		}
		
		yield return new WaitForSeconds (1f);
		
		Application.LoadLevelAsync("LOADING");
		
	}
		
	
}
