/*
 * Runs a four-choice card whose choices are pictures. ShowTheFormula shows the question text and
 * gives each button its own sprite. A click stores that button's GameObject name and sends
 * ConfirmBtn upwards. GetTheResultData returns the name, ShowRightAndWrong marks the choice A to
 * D, and ShowTheKey shows the key.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Runtime.InteropServices;

public class questionPrefab_chooseImage4 : MonoBehaviour
{

	Sprite rightImage;
	Sprite wrongImage;

	public Text infoText;

	public GameObject[] rightAndwrong;

	public GameObject buttonPanel;
	public GameObject[] buttonArray;
	string textInfo;
	ButtonStyle button;

	/// <summary>
	/// Holds the clicked button's name and starts empty, so GetTheResultData returns an empty
	/// string before any click.
	/// </summary>
	string resultData = "";

	public GameObject KeyObj;

	// Use this for initialization
	void Start()
	{
	}
 
	public void ShowTheFormula(string str,string _image){
		textInfo = str;
		infoText.text = str;//显示
		for (int i = 0; i < buttonArray.Length; i++) {
			// Sprites are named by the image argument plus the button index, so "q5" loads
			// "Textures/four/q50", "Textures/four/q51" and so on, one per button.
			buttonArray [i].GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Textures/four/"+_image+i);
		}
	}

	//显示正确和错误结果的方法
	public void ShowRightAndWrong(string result,string isTrue){
		rightImage = Resources.Load<Sprite>("Textures/right");
		wrongImage = Resources.Load<Sprite>("Textures/wrong");
		Debug.Log (isTrue);
		Debug.Log (button);
		// Results other than "A" to "D" show no mark, and only an isTrue of exactly "1" gives the
		// right sprite.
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
		case "C":
			rightAndwrong[2].SetActive(true);
			if(isTrue.Equals("1")){
				rightAndwrong[2].GetComponent<Image>().sprite = rightImage;
			}else{
				rightAndwrong[2].GetComponent<Image>().sprite = wrongImage;
			}
			break;
		case "D":
			rightAndwrong[3].SetActive(true);
			if(isTrue.Equals("1")){
				rightAndwrong[3].GetComponent<Image>().sprite = rightImage;
			}else{
				rightAndwrong[3].GetComponent<Image>().sprite = wrongImage;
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
			button = ButtonStyle.ONE;
			// GetTheResultData later reports this GameObject name as the answer.
			resultData = buttonArray [0].name;
			SendMessageUpwards ("ConfirmBtn");
		}
	}
	public void ButtonClick_2()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			button = ButtonStyle.TWO;
			resultData = buttonArray [1].name;
			SendMessageUpwards ("ConfirmBtn");
		}
	}
	public void ButtonClick_3()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			button = ButtonStyle.THREE;
			resultData = buttonArray [2].name;
			SendMessageUpwards ("ConfirmBtn");
		}
	}
	public void ButtonClick_4()
	{
		//阻止在加载完成之前的操作
		if (!BillingOverPanel.isOverShow) {
			button = ButtonStyle.FOUR;
			resultData = buttonArray [3].name;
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

		// Only an underscore after the first character splits the key; "x_y_z" with resultData
		// "AB" gives "Ax\nBy\nz\n".
		if(info.IndexOf("_")>0){	//需要计算
			//获取按钮的顺序
			string[] t = info.Split('_');

			string text = "";
			for(int i = 0;i < t.Length;i ++){
				// resultData[i] is a single character of the clicked button's name; parts beyond
				// the name's length get no character in front.
				text += (i < resultData.Length ? resultData [i].ToString () : "") + t [i]+"\n";
			}
			KeyObj.GetComponent<Text> ().text = text;
		}else{
			KeyObj.GetComponent<Text> ().text = info;
		}
	}



}
