/*
 * Replays stored wrong answers from Utils.SelectedDataList for Utils.topicNum turns.
 * ErrorUnitCompute finds the current record through listIndex and textIndex, skips lists with no
 * records, and splits the record into question parts and the expected answer. A correct answer
 * removes the record from its list, while a wrong answer or a skip steps past it, and both wrap
 * back to list 0 after the last list. After the final turn, entries with empty record lists are
 * dropped from Utils.errorDataList. The results are copied into Utils and the error file is
 * rewritten, then the result panel opens and the compute panel is destroyed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;

public class ErrorCompute_5 : MonoBehaviour 
{
	private int remainNum = 1;
	private Text remain;
	private bool isStartCompute;
	private Text questionText;
	private Text inputNum;
	private Text time;
	public GameObject rightOrWrongImage;
	public GameObject exitPanel;

	public GameObject phonePanel;
	public GameObject padPanel;

	private bool isConfirmBtn = true;
	public Text[] btnArray;
	
	private int topicNum;
	private bool isNextQuestion;
	/// <summary>
	/// listIndex picks the ErrorData in Utils.SelectedDataList, and textIndex picks the record
	/// inside its errorRecordList.
	/// </summary>
	private int listIndex;
	private int textIndex;
	
	private string leftQues;
	private string rightQues;
	private string resultData;

	private List<string> topicList = new List<string>();
	private List<string> boolList = new List<string>();

	private string appPath;
	private string appErrorPath;

	private float spendTime;
	private float totalTime;
	private int minute;
	private int second;
	private int numIndex;

	private Sprite rightImage;
	private Sprite wrongImage;
	private AudioSource aduioSource;
	private AudioClip aduioRight;
	private AudioClip aduioWrong;

	private int correctNum;
	private int wrongNum;

	void Start()
	{
		if(Utils.bIsTablet)
		{
			padPanel.SetActive(true);
		}
		else
		{
			phonePanel.SetActive(true);
		}

		remain = GameObject.Find("remainNum").GetComponent<Text>();
		questionText = GameObject.Find("num_1").GetComponent<Text>();
		inputNum = GameObject.Find("inputNum").GetComponent<Text>();
		time = GameObject.Find("time").GetComponent<Text>();

		rightImage = Resources.Load<Sprite>("Textures/right");
		wrongImage = Resources.Load<Sprite>("Textures/wrong");

		aduioSource = gameObject.GetComponent<AudioSource>();
		aduioRight = Resources.Load<AudioClip>("Aduio/select");
		aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

		topicNum = Utils.topicNum;
		remain.text = remainNum + "/" + topicNum;
		inputNum.text = "";
		isNextQuestion = false;

		appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";

		isStartCompute = true;

		ErrorUnitCompute();
	}
	
	void Update()
	{
		if(isStartCompute)
		{
			spendTime += Time.deltaTime;
			minute = (int)(spendTime / 60);
			second = (int)(spendTime % 60);
			if(second > 9)
			{
				time.text = minute + ":" + second;
			}
			else
			{
				time.text = minute + ":0" + second;
			}
		}
	}
	
	private void ErrorUnitCompute()
	{
		int tries = 0;
		// Moves forward at most Count times to a list that has records, and tries ends the loop if
		// every list is empty. For example, counts 0, 0, 2 from listIndex 0 stop at 2.
		while(Utils.SelectedDataList[listIndex].errorRecordList.Count == 0 && tries < Utils.SelectedDataList.Count)
		{
			listIndex = (listIndex + 1) % Utils.SelectedDataList.Count;
			textIndex = 0;
			tries ++;
		}
		if(Utils.SelectedDataList[listIndex].errorRecordList.Count > 0)
		{
			// Records read as "left|answer|right|result". The stored answer at index 1 is ignored
			// and the expected result is the last field.
			string[] values = Utils.SelectedDataList[listIndex].errorRecordList[textIndex].Split(new char[] { '|' });
			leftQues = values[0];
			rightQues = values[2];
			questionText.text = leftQues + "   " + rightQues;
			
			resultData = values[values.Length - 1];
			Debug.Log("resultData:" +resultData);
		}
	}
	
	public void ConfirmBtn()
	{
		string aimText = inputNum.text;
		if(aimText != "" && isConfirmBtn)
		{
			isNextQuestion = true;
			rightOrWrongImage.SetActive(true);

			topicList.Add(leftQues + "|" + aimText + "|" + rightQues + "|" + resultData);
			if(resultData.Equals(aimText))
			{
				correctNum ++;
				boolList.Add("1");
				if(Utils.isMusic)
				{
					aduioSource.clip = aduioRight;
					aduioSource.Play();
				}
				rightOrWrongImage.GetComponent<Image>().sprite = rightImage;
				// Removing shifts later records down, so the unchanged textIndex now points at the
				// next record.
				Utils.SelectedDataList[listIndex].errorRecordList.Remove(Utils.SelectedDataList[listIndex].errorRecordList[textIndex]);
			}
			else
			{
				wrongNum ++;
				boolList.Add("0");
				if(Utils.isMusic)
				{
					aduioSource.clip = aduioWrong;
					aduioSource.Play();
				}
				rightOrWrongImage.GetComponent<Image>().sprite = wrongImage;
				textIndex ++;
			}
			
			// For example, a list of 2 records with a wrong answer at textIndex 1 gives 2 ≥ 2, so
			// the next list starts at record 0.
			if(textIndex >= Utils.SelectedDataList[listIndex].errorRecordList.Count)
			{
				listIndex ++;
				textIndex = 0;
			}
			
			if(listIndex >= Utils.SelectedDataList.Count)
			{
				listIndex = 0;
			}
			// The delay keeps the right/wrong image and sound visible, and isConfirmBtn blocks
			// further presses until then.
			Invoke("NextWrongQuestion", 0.5f);
			isConfirmBtn = false;
		}
	}
	
	/// <summary>
	/// SkipQuestion also calls this directly, with no delay.
	/// </summary>
	public void NextWrongQuestion()
	{
		isConfirmBtn = true;
		rightOrWrongImage.SetActive(false);
		DeleteTextBtn();
		remainNum ++;
		remain.text = remainNum + "/" + topicNum;

		if(remainNum % 3 == 0)
		{
			AndroidManager.GetInstance().ShowAD(3);
		}

		if(remainNum > topicNum)
		{
			for(int i = 0; i < Utils.errorDataList.Count; i++)
			{
				if(Utils.errorDataList[i].errorRecordList.Count == 0)
				{
					// i-- revisits the index because removal shifts the next entry into it.
					Utils.errorDataList.Remove(Utils.errorDataList[i]);
					i--;
				}
			}
			isStartCompute = false;
			Utils.answerTimeText = minute + ":" + second;
			// Fills Utils before the result panel is created.
			MemoryWrongInterface();
			GoToOverView();
			CloseAndDestory();
		}
		else
		{
			ErrorUnitCompute();
		}
	}
	
	public void InputText()
	{
		string str = btnArray[0].text;
		TheDataProcessing(str);
	}
	
	public void InputText_1()
	{
		string str = btnArray[1].text;
		TheDataProcessing(str);
	}
	
	public void InputText_2()
	{
		string str = btnArray[2].text;
		TheDataProcessing(str);
	}
	
	public void InputText_3()
	{
		string str = btnArray[3].text;
		TheDataProcessing(str);
	}

	public void InputText_4()
	{
		string str = btnArray[4].text;
		TheDataProcessing(str);
	}
	
	public void InputText_5()
	{
		string str = btnArray[5].text;
		TheDataProcessing(str);
	}
	
	public void InputText_6()
	{
		string str = btnArray[6].text;
		TheDataProcessing(str);
	}
	
	public void InputText_7()
	{
		string str = btnArray[7].text;
		TheDataProcessing(str);
	}
	
	public void InputText_8()
	{
		string str = btnArray[8].text;
		TheDataProcessing(str);
	}
	
	public void InputText_9()
	{
		string str = btnArray[9].text;
		TheDataProcessing(str);
	}
	
	public void InputText_10()
	{
		string str = btnArray[10].text;
		TheDataProcessing(str);
	}
	
	public void InputText_11()
	{
		string str = btnArray[11].text;
		TheDataProcessing(str);
	}
	
	public void InputText_12()
	{
		string str = btnArray[12].text;
		TheDataProcessing(str);
	}
	
	public void InputText_13()
	{
		string str = btnArray[13].text;
		TheDataProcessing(str);
	}
	
	private void TheDataProcessing(string s)
	{
		string tran_1 = inputNum.text + s;
		// The answer is capped at 9 characters. A press that would make 10 is ignored.
		if(tran_1.Length < 10)
		{
			inputNum.text = tran_1;
			questionText.text = leftQues + tran_1 + rightQues;
		}
	}
	
	public void SkipQuestion()
	{
		if(!isConfirmBtn)
		{
			return;
		}
		isNextQuestion = true;
		// A skip records nothing in topicList or boolList, and the record stays in its list.
		textIndex ++;
		if(textIndex >= Utils.SelectedDataList[listIndex].errorRecordList.Count)
		{
			listIndex ++;
			textIndex = 0;
		}
		if(listIndex >= Utils.SelectedDataList.Count)
		{
			listIndex = 0;
		}
		NextWrongQuestion();
	}
	
	public void DeleteTextBtn()
	{
		inputNum.text = "";
		questionText.text = leftQues + "   " + rightQues;
	}
	
	public void GoToOverView()
	{
		GameObject tempPre = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
		tempPre.transform.SetParent(GameObject.Find("Canvas").transform, false);
		tempPre.transform.localPosition = new Vector3(0f,0f,0f);
		tempPre.transform.localScale = new Vector3(1f,1f,1f);
		AndroidManager.GetInstance().ShowAD(1);
	}
	
	public void CloseAndDestory()
	{
		// Utils.isError is cleared on every exit path, both at the round's end and from the exit
		// panel.
		Utils.isError = false;
		Destroy(GameObject.Find("computePanel"));
	}
	
	public void OpenTipsPanel()
	{
		AndroidManager.GetInstance().ShowAD(0);
		exitPanel.SetActive(true);
		isStartCompute = false;
	}
	
	public void CloseTipsPanel()
	{
		exitPanel.SetActive(false);
		isStartCompute = true;
	}
	
	public void ExitErrorPanel()
	{
		exitPanel.SetActive(false);
		isStartCompute = true;
		CloseAndDestory();
	}

	private void MemoryWrongInterface()
	{
		Utils.rightNum = correctNum;
		Utils.wrongNum = wrongNum;
		Utils.topicList = topicList;
		// Replaces the topic title with a fixed title and restores topicNum for the result screen.
		Utils.topicTitle = "错题集修正";
		Utils.topicNum = topicNum;
		Utils.boolList = boolList;
		Utils.answerTimeText = minute + ":" + second;
		MemoryWrongInterfaceForApp(appErrorPath);
	}

	private void MemoryWrongInterfaceForApp(string path)
	{
		List<ErrorData> _error = new List<ErrorData>();
		// Serializes the whole Utils.errorDataList, replacing the file's previous contents.
		_error = Utils.errorDataList;
		string _json = JsonUtility.ToJson(new ErrorDataList { ErrorJson = _error});
		System.IO.File.WriteAllText(path, _json, Encoding.UTF8);
	}
}
