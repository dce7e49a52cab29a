/*
 * Presents a fill-in question card with up to four answer slots. ShowTheFormula shows the question
 * text and picture and enables one slot per '_'-separated part of its button string. Each slot
 * click stores the active slot, empties its label and sends GetChildData up the hierarchy;
 * ShowTheResultData then puts the reply into that slot. GetTheResultData returns the slots joined
 * with '_', and ShowRightAndWrong and ShowTheKey display the marks and the key.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Runtime.InteropServices;

public class questionPrefab_MA3x2 : MonoBehaviour
{


	Sprite rightImage;
	Sprite wrongImage;

	string textInfo;
	public Text infoText;
	public Image infoImage;

	public GameObject[] rightAndwrong;
	/// <summary>
	/// Holds the answer for each slot; a slot that was never filled is returned by GetTheResultData
	/// as its placeholder.
	/// </summary>
	string[] resultData = {"①","②","③","④"};

	public GameObject buttonPanel;
	public GameObject[] buttonArray;

	ButtonStyle button;
	string resultLenght;
	public GameObject KeyObj;

	// Use this for initialization
	void Start()
	{
	}

	//调整界面
	void SetShowPanel(string info){
		// Rounds the text up to rows of 18 characters, so 37 characters make 3 rows.
		int num = info.Length / 18;
		if (info.Length % 18 > 0) {
			num++;
		}
		Debug.Log (num);
		// The layout is stretched only above three rows: 5 rows give a size of 750x275, card y 395
		// and button panel y -270. Up to three rows use a fixed size and position.
		if (num > 3) {
			GetComponent<RectTransform> ().sizeDelta = new Vector2 (750, 55 * num);
			GetComponent<RectTransform> ().localPosition = new Vector3 (0, 520 - 25 * num, 0);
			buttonPanel.GetComponent<RectTransform> ().localPosition = new Vector3 (35, -180-18 * num, 0);
		} else {
			GetComponent<RectTransform> ().sizeDelta = new Vector2 (750, 200);
			GetComponent<RectTransform> ().localPosition = new Vector3 (0, 450, 0);
		}
	}


	public void ShowTheFormula(string str,string _image,string btn){
		textInfo = str;
		infoText.text = str;//显示
		infoImage.sprite = Resources.Load<Sprite> ("Textures/four/" + _image);
		resultLenght = btn;
		ShowButton (resultLenght);
	}

	//展示按钮
	void ShowButton(string btn){
		string[] contenttext = btn.Split ('_');
		for (int i = 0; i < contenttext.Length; i++) {
			buttonArray [i].SetActive (true);
			buttonArray [i].GetComponentInChildren<Text> ().text =  resultData[i];
		}

	}

	//显示正确和错误结果的方法，需要两个参数，一个是玩家填写的结果，一个是每项是否正确
	public void ShowRightAndWrong(string result,string isTrue){
		string[] str = result.Split ('_');
		 
		for (int i = 0; i < str.Length; i++) {
			buttonArray [i].GetComponentInChildren<Text> ().text = str[i];
		}

		 
		rightImage = Resources.Load<Sprite>("Textures/right");
		wrongImage = Resources.Load<Sprite>("Textures/wrong");
		 
		// Each isTrue character marks one slot, with '1' as right and any other character as
		// wrong.
		for (int i = 0; i < isTrue.Length;i++) {
			rightAndwrong [i].SetActive (true);
			if (isTrue [i].Equals ('1')) {
				rightAndwrong [i].GetComponent<Image> ().sprite = rightImage;
			} else {
				rightAndwrong [i].GetComponent<Image> ().sprite = wrongImage;
			}
		}

	}
	public void ButtonClick_1()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			// ShowTheResultData reads this to choose the slot that the reply goes into.
			button = ButtonStyle.ONE;
			buttonArray [0].GetComponentInChildren<Text> ().text = "";
			SendMessageUpwards ("GetChildData");
		}
	}
	public void ButtonClick_2()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			button = ButtonStyle.TWO;
			buttonArray [1].GetComponentInChildren<Text> ().text = "";
			SendMessageUpwards ("GetChildData");
		}
	}
	public void ButtonClick_3()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			button = ButtonStyle.THREE;
			buttonArray [2].GetComponentInChildren<Text> ().text = "";
			SendMessageUpwards ("GetChildData");
		}
	}
	public void ButtonClick_4()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			button = ButtonStyle.FOUR;
			buttonArray [3].GetComponentInChildren<Text> ().text = "";
			SendMessageUpwards ("GetChildData");
		}
	}

	//从弹窗取数据
	public void ShowTheResultData(string result){
		// Ignores an empty reply; the label blanked by the click stays empty and resultData is
		// unchanged.
		if (result.Equals ("")) {
			return;
		}
		switch(button){
		case ButtonStyle.ONE:
			buttonArray [0].GetComponentInChildren<Text> ().text = result;
			resultData [0] = result;
			break;
		case ButtonStyle.TWO:
			buttonArray [1].GetComponentInChildren<Text> ().text = result;
			resultData [1] = result;
			break;
		case ButtonStyle.THREE:
			buttonArray [2].GetComponentInChildren<Text> ().text = result;
			resultData [2] = result;
			break;
		case ButtonStyle.FOUR:
			buttonArray [3].GetComponentInChildren<Text> ().text = result;
			resultData [3] = result;
			break;
		default:
			break; 
		}
	}

	//提供给lua的接口
	public void GetTheResultData(ref string result){
		// Joins as many slots as the ShowTheFormula button string had parts; with two parts and
		// nothing filled in, the result is "①_②".
		string[] str = resultLenght.Split ('_');
		for (int i = 0; i < str.Length; i++) {
			if (i == 0) {
				result = resultData [0];
			} else {
				result = result + "_" + resultData [i];
			}
		}
	}


	public void ShowTheKey(string str){ 

		KeyObj.SetActive (true);
		string info = str;

		// A key with an underscore after the first character is split into lines, each led by its
		// slot's value, so "x_y" with slots "3" and "4" gives "3x\n4y\n". Any other key is shown
		// unchanged.
		if(info.IndexOf("_")>0){	//需要计算
			//获取按钮的顺序
			string[] t = info.Split('_');

			string text = "";
			for(int i = 0;i < t.Length;i ++){
				text += resultData [i] + t [i]+"\n";
			}
			KeyObj.GetComponent<Text> ().text = text;
		}else{
			KeyObj.GetComponent<Text> ().text = info;
		}
	}



}
