/*
 * Runs a timed practice round of Utils.topicNum questions. Start builds the current question and
 * also generates the next one as a preview. Digit buttons build the answer. ConfirmBtn grades it
 * and advances after 0.5 s, while SkipQuestion records a miss and advances at once by promoting
 * the preview. Every answer goes to topicList and boolList, and missed or skipped ones also go to
 * _errorList. After the last question it opens the result panel, copies counts and lists into
 * Utils, and saves the practice history to JSON files named by class index. It also saves an error
 * record if anything was missed, then destroys the compute panel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;

public class Compute_5 : MonoBehaviour
{
	/// <summary>
	/// One-based number of the question on screen. It passes topicNum once the last question has
	/// been answered.
	/// </summary>
	private int remainNum = 1;
	private Text remain;
	private bool isStartCompute;
	private Text questionText;
	private Text inputNum;
	private Text time;
	private Text tipsQuestion;
	private Text titleTipsText;
	private GameObject tipsQuestionObj;
	public GameObject rightOrWrongImage;
	public GameObject exitPanel;
	
	public GameObject phonePanel;
	public GameObject padPanel;
	
	/// <summary>
	/// False during the 0.5 s grading delay, so neither Confirm nor Skip can record the same
	/// question twice.
	/// </summary>
	private bool isConfirmBtn = true;
	public Text[] btnArray;
	/// <summary>
	/// Question text before and after the answer slot. The typed answer is drawn between them.
	/// </summary>
	private string leftQues;
	private string rightQues;
	private string topicName;
	
	/// <summary>
	/// The preview question, generated one step ahead. NextQuestion copies these fields into the
	/// current ones.
	/// </summary>
	private string leftTipsQues;
	private string rightTipsQues;
	private string tipsName;
	private string tipsData;
	
	private string resultData;
	/// <summary>
	/// Set by grading or skipping. NextQuestion advances only while it is true, then clears it.
	/// </summary>
	private bool isNextQuestion;
	
	private int topicNum;
	private float spendTime;
	private float totalTime;
	private int minute;
	private int second;
	
	/// <summary>
	/// Parallel lists: topicList[i] is the record text and boolList[i] is "1" for correct or "0"
	/// otherwise.
	/// </summary>
	private List<string> topicList = new List<string>();
	private List<string> boolList = new List<string>();
	private List<string> _errorList = new List<string>();
	
	private string appPath;
	private string appErrorPath;

	private Sprite rightImage;
	private Sprite wrongImage;
	private AudioSource aduioSource;
	private AudioClip aduioRight;
	private AudioClip aduioWrong;
	
	private QuestionMethod_5 question;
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

		tipsQuestionObj = GameObject.Find("tips");
		tipsQuestion = tipsQuestionObj.GetComponent<Text>();
		titleTipsText = GameObject.Find("titleTips").GetComponent<Text>();
		rightImage = Resources.Load<Sprite>("Textures/right");
		wrongImage = Resources.Load<Sprite>("Textures/wrong");

		aduioSource = gameObject.GetComponent<AudioSource>();
		aduioRight = Resources.Load<AudioClip>("Aduio/select");
		aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

		topicNum = Utils.topicNum;
		remain.text = remainNum + "/" + topicNum;
		inputNum.text = "";
		isNextQuestion = false;

		question = new QuestionMethod_5();
		question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
		// The fields are read right after the call because the next CallTheCorrespondingMethod
		// overwrites them.
		questionText.text = question.leftData + question.rihgtData;
		leftQues = question.leftData;
		rightQues = question.rihgtData;
		resultData = question.resultData;

		Debug.Log(questionText.text);
		Debug.Log(resultData);

		topicName = question.topicName;
		titleTipsText.text = Utils.topicTitle + ":" + question.topicName;
		// Generates the preview for question 2. The lists are then emptied, which only matters if
		// they already held entries.
		ShowQuestion(0);
		ClearSomeTemporaryData();

		appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex + ".json";
		appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";

		isStartCompute = true;
	}
	
	private void ClearSomeTemporaryData()
	{
		if(topicList.Count > 0)
		{
			topicList.Clear();
			boolList.Clear();
		}
	}
	
	private void ShowQuestion(int index)
	{
		question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
		leftTipsQues = question.leftData;
		rightTipsQues = question.rihgtData;
		tipsData = question.resultData;
		tipsName = question.topicName;

		// For example, with topicNum 10, NextQuestion passes index 9 as question 10 becomes
		// current; 9 > 8 hides the preview because nothing follows.
		if(index > topicNum - 2)
		{
			tipsQuestionObj.SetActive(false);
		}
		else
		{
			tipsQuestion.text = leftTipsQues + rightTipsQues;
		}
	}
	
	void Update()
	{
		if(isStartCompute)
		{
			spendTime += Time.deltaTime;
			// For example, 75.4 s gives minute 1 and second 15, shown as "1:15". 65 s shows as
			// "1:05".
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
	
	/// <summary>
	/// Each InputText variant forwards the label of one button, indexes 0 to 13 of btnArray.
	/// </summary>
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
		// A skip is stored with an empty answer field ("left||right|result"), so the layout
		// matches graded records split on '|'.
		topicList.Add(leftQues + "||" + rightQues + "|" + resultData);
		Debug.Log(leftQues + "||" + rightQues + "|" + resultData);
		boolList.Add("0");
		_errorList.Add(leftQues + "||" + rightQues + "|" + resultData);
		NextQuestion();
	}
	
	public void DeleteTextBtn()
	{
		inputNum.text = "";
		questionText.text = leftQues + rightQues;
	}
	
	public void ConfirmBtn()
	{
		string aimText = inputNum.text;
		// Empty input is ignored, and after a press the question stays locked until NextQuestion
		// resets isConfirmBtn.
		if(aimText != "" && isConfirmBtn)
		{
			ComputeNum(aimText);
			// The delay keeps the right/wrong image and sound visible before the next question
			// replaces them.
			Invoke("NextQuestion", 0.5f);
			isConfirmBtn = false;
		}
	}
	
	private void ComputeNum(string str)
	{
		isNextQuestion = true;
		rightOrWrongImage.SetActive(true);
		
		topicList.Add(leftQues + "|" + str + "|" + rightQues + "|" + resultData);
		Debug.Log(leftQues + "|" + str + "|" + rightQues + "|" + resultData);
		Debug.Log("resultData:" + resultData);
		Debug.Log("s:" + str);
		// This is an exact string comparison, so "05" against "5" counts as wrong.
		if(resultData.Equals(str))
		{
			if(Utils.isMusic)
			{
				aduioSource.clip = aduioRight;
				aduioSource.Play();
			}
			rightOrWrongImage.GetComponent<Image>().sprite = rightImage;
			boolList.Add("1");
		}
		else
		{
			if(Utils.isMusic)
			{
				aduioSource.clip = aduioWrong;
				aduioSource.Play();
			}
			rightOrWrongImage.GetComponent<Image>().sprite = wrongImage;
			boolList.Add("0");
			_errorList.Add(leftQues + "|" + str + "|" + rightQues + "|" + resultData);
		}
	}
	
	private void NextQuestion()
	{
		if(isNextQuestion)
		{
			isNextQuestion = false;
			isConfirmBtn = true; 
			rightOrWrongImage.SetActive(false);

			// Promotes the preview to current. ShowQuestion then generates a new preview before
			// remainNum is incremented.
			questionText.text = leftTipsQues + rightTipsQues;
			leftQues = leftTipsQues;
			rightQues = rightTipsQues;
			resultData = tipsData;
			topicName = tipsName;
			titleTipsText.text = Utils.topicTitle + ":" + topicName;
			ShowQuestion(remainNum);
			DeleteTextBtn();
			remainNum++;
			remain.text = remainNum + "/" + topicNum;

			// Shows ad 3 on reaching questions 3, 6, 9 and so on.
			if(remainNum % 3 == 0)
			{
				AndroidManager.GetInstance().ShowAD(3);
			}

			// Order: result panel, then Utils and the save files, then the compute panel is
			// destroyed.
			if(remainNum > topicNum)
			{
				isStartCompute = false;
				GoToOverView();
				MemoryPracticeTopic();
				if(_errorList.Count > 0)
				{
					MemoryWrongInterface();
				}
				CloseAndDestory();
			}
		}
	}
	
	private void GoToOverView()
	{
		GameObject tempPre = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
		tempPre.transform.SetParent(GameObject.Find("Canvas").transform, false);
		tempPre.transform.localPosition = new Vector3(0f,0f,0f);
		tempPre.transform.localScale = new Vector3(1f,1f,1f);
		AndroidManager.GetInstance().ShowAD(1);
	}
	
	private void CloseAndDestory()
	{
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
	
	private void MemoryPracticeTopic()
	{
		for(int i = 0; i < boolList.Count; i++)
		{
			Debug.Log(boolList[i]);
			if(boolList[i].Equals("1"))
			{
				correctNum++;
			}
			else
			{
				wrongNum++;
			}
		}
		Utils.rightNum = correctNum;
		Utils.wrongNum = wrongNum;
		Utils.topicList = topicList;
		Utils.boolList = boolList;
		Utils.isBilling = false;
		// Unlike the timer display, seconds are not zero-padded here: 65 s gives "1:5".
		Utils.answerTimeText = minute + ":" + second;
		PracticeRecordData _practiceData = new PracticeRecordData();
		_practiceData.practiceTitleIndex = Utils.topicTitleIndex;
		_practiceData.practiceTitleName = Utils.topicTitle;
		_practiceData.practiceTitleEX = Utils.topicTitleEx;
		_practiceData.rightNum = correctNum;
		_practiceData.errorNum = wrongNum;
		_practiceData.practiceUseTime = minute + ":" + second;
		_practiceData.practiceTime = DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
		_practiceData.practiceRecordList = topicList;
		_practiceData.practiceBoolList = boolList;
		_practiceData.isBiling = false;
		
		// The newest record goes to the front, so the history is ordered newest first.
		if(Utils.practiceDataList.Count > 0)
		{
			Utils.practiceDataList.Insert(0, _practiceData);
		}
		else
		{
			Utils.practiceDataList.Add(_practiceData);
		}
		MemoryPracticeTopicForApp(appPath);
	}

	private void MemoryPracticeTopicForApp(string path)
	{
		List<PracticeRecordData> _practice = new List<PracticeRecordData>();
		// The whole Utils.practiceDataList is serialized, replacing the file's previous contents
		// each time.
		_practice = Utils.practiceDataList;
		string _json = JsonUtility.ToJson(new PracticeRecordList { PracticeRecordJson = _practice});
		System.IO.File.WriteAllText(path, _json, Encoding.UTF8);
	}
	
	private void MemoryWrongInterface()
	{
		string[] titleName;
		if(Utils.myCalTye == MyCalculationType.Conversion)
		{
			titleName = LocaleManager.getLiteral("unitConversionText").Split(new char[] { '|' });
		}
		else if(Utils.myCalTye == MyCalculationType.Calculation)
		{
			titleName = LocaleManager.getLiteral("volumeText").Split(new char[] { '|' });
		}
		else
		{
			titleName = LocaleManager.getLiteral("writtenText").Split(new char[] { '|' });
		}
		
		// Integer division picks the localized title. For example, topicTitleIndex 23 gives entry
		// 2, so the split string needs enough '|' parts.
		int classTypeIndex = Utils.topicTitleIndex / 10;
		
		ErrorData _errorData = new ErrorData();
		_errorData.errorTitleIndex = classTypeIndex;
		_errorData.errorTitleName = titleName[classTypeIndex];
		_errorData.errorTopicName = Utils.topicTitle;
		_errorData.errorTopicIndex = Utils.topicTitleIndex;
		_errorData.errorRecordList = _errorList;
		_errorData.isNeedBiling = false;
		// Each round with mistakes appends a new ErrorData rather than merging with an existing
		// one.
		Utils.errorDataList.Add(_errorData);

		MemoryWrongInterfaceForApp(appErrorPath);
	}

	private void MemoryWrongInterfaceForApp(string path)
	{
		List<ErrorData> _error = new List<ErrorData>();
		_error = Utils.errorDataList;
		string _json = JsonUtility.ToJson(new ErrorDataList { ErrorJson = _error});
		System.IO.File.WriteAllText(path, _json, Encoding.UTF8);
	}
}
