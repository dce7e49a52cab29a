/*
 * Drives a settings panel. On start it sets the two music toggles from the shared Utils.isMusic
 * flag, and the toggle callbacks write the choice back to that flag and to the "music" PlayerPrefs
 * key. Other buttons open the settings or about panels, spawn a shop panel under the scene object
 * named myPanel, or pass share, exit and app-info requests to the AndroidManager singleton.
 */
using UnityEngine;
using UnityEngine.UI;

public class MySetPanel : MonoBehaviour {
	public GameObject setPanel;
	public GameObject aboutPanel;
	//音乐开关
	public Toggle musicOn;
	public Toggle musicOff;

	// Use this for initialization
	void Start () {
		// Exactly one of the pair is switched on so the toggles mirror the stored flag.
		if (Utils.isMusic)
		{
			musicOn.isOn = true;
			musicOff.isOn =false;
		}
		else
		{
			musicOn.isOn =false;
			musicOff.isOn = true;
		}
	}

	//支付跳转界面
	public void ShopByAppPay(){
		GameObject shopPanel = GameObject.Instantiate (Resources.Load<GameObject> ("Prefabs/shopPanel"));

		shopPanel.transform.SetParent (GameObject.Find ("myPanel").transform,false);

		shopPanel.transform.localPosition = new Vector3 (0,0,0);
		shopPanel.transform.localScale = new Vector3 (1,1,1);


	}

	//vip支付方法-
	public void VipPaySuccess(string result){
		Debug.Log ("result:" + result);

		PlayerPrefs.SetString ("isBuyAds","yes");


	}


	//分享App方法
	public void ShareApp(){
		AndroidManager.GetInstance().ShareApp();
	}

	//设置
	public void SetApp(){
		setPanel.SetActive (true);
	}

	// 启动音乐
	public void MusicON(){
		// The isOn check skips the callback raised when this toggle turns off, so only the toggle
		// being switched on saves a value.
		if (musicOn.isOn)
		{
			UnityEngine.PlayerPrefs.SetInt("music", 1);
			Utils.isMusic=true;
		}
	}

	//关闭音乐
	public void MusicOFF(){
		if (musicOff.isOn)
		{
			UnityEngine.PlayerPrefs.SetInt("music", 0);
			Utils.isMusic=false;
		}
	}

	//退出app
	public void ExitApp(){
		AndroidManager.GetInstance().ExitApp();
	}

	//关于我们界面
	public void AppInfo_open(){
		aboutPanel.SetActive (true);
	}

	//应用信息 XY
	public void AppInfo_XY(){
		AndroidManager.GetInstance().AppInfo("XY");
	}

	//应用信息 ZC
	public void AppInfo_ZC(){
		AndroidManager.GetInstance().AppInfo("ZC");
	}
}
