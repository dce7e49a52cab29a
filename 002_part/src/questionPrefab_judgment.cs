/*
 * Runs a true-or-false card with two buttons. ShowTheFormula shows the statement and labels the
 * buttons from a '_'-separated string. A click stores the button's GameObject name and sends
 * ConfirmBtn upwards; GetTheResultData returns that name, and ShowRightAndWrong marks choice A or
 * B.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Runtime.InteropServices;

public class questionPrefab_judgment : MonoBehaviour
{


	Sprite rightImage;
	Sprite wrongImage;

	string textInfo;
	public Text infoText;

	public GameObject[] rightAndwrong;

	public GameObject buttonPanel;
	public GameObject[] buttonArray;

	/// <summary>
	/// Stays empty until a button is clicked.
	/// </summary>
	string resultData = "";

	public GameObject KeyObj;


	//展示判断题的信息
	public void ShowTheFormula(string str,string _swich){
		//将传入的数据作为变量保存
		textInfo = str;

		infoText.text = str;//显示

		ShowButton (_swich);
	}

	//根据传入数据设置按钮文字
	void ShowButton(string s){
		// Part i labels button i, so the string should have no more parts than there are buttons.
		string[] result = s.Split ('_');
		for(int i = 0;i < result.Length;i ++){
			buttonArray[i].GetComponentInChildren<Text> ().text = result [i];
		}
	}

	//显示正确和错误结果的方法，需要两个参数，一个是玩家点击的结果，一个是是否正确
	public void ShowRightAndWrong(string result,string isTrue){
		rightImage = Resources.Load<Sprite>("Textures/right");
		wrongImage = Resources.Load<Sprite>("Textures/wrong");
		Debug.Log (isTrue);
		// Only "A" and "B" get a mark, and isTrue must be exactly "1" for the right sprite.
		switch(result){
		case "A":
			rightAndwrong[0].SetActive(true);
			if(isTrue.Equals("1")){
				rightAndwrong[0].GetComponent<Image>().sprite = rightImage;
			}else{
				rightAndwrong[0].GetComponent<Image>().sprite = wrongImage;
			}
			break;
		case "B":
			rightAndwrong[1].SetActive(true);
			if(isTrue.Equals("1")){
				rightAndwrong[1].GetComponent<Image>().sprite = rightImage;
			}else{
				rightAndwrong[1].GetComponent<Image>().sprite = wrongImage;
			}
			break; 
		default:
			break;
		}

	}
	public void ButtonClick_1()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			resultData = buttonArray [0].name;
			SendMessageUpwards ("ConfirmBtn");
		}
	}
	public void ButtonClick_2()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			resultData = buttonArray [1].name;
			SendMessageUpwards ("ConfirmBtn");
		}
	}

	//提供给lua的接口
	public void GetTheResultData(ref string result){
		result = resultData;
	}


	public void ShowTheKey(string str){ 

		KeyObj.SetActive (true);
		string info = str;

		// The key is split on '_' only if an underscore follows the first character. Each line is
		// led by the matching character of the clicked name, and lines beyond the name's length
		// get no leading character.
		if(info.IndexOf("_")>0){	//需要计算
			//获取按钮的顺序
			string[] t = info.Split('_');

			string text = "";
			for(int i = 0;i < t.Length;i ++){
				text += (i < resultData.Length ? resultData [i].ToString () : "")+ t [i]+"\n";
			}
			KeyObj.GetComponent<Text> ().text = text;
		}else{
			KeyObj.GetComponent<Text> ().text = info;
		}
	}



}
