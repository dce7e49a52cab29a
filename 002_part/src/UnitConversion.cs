/*
 * Runs a timed drill in which each question shows a left and a right value, and the user places
 * one of three symbol buttons between them. QuestionMethod_2 makes a new question on every call.
 * ShowQuestion keeps one question ahead in the tips fields, and NextQuestion promotes that preview
 * to the current question after each confirm or skip. Each answer is stored in topicList as
 * "left|answer|right|correct|2", with "1" or "0" in boolList; wrong and skipped answers also go to
 * _errorList. After the last question the results go to Utils, the practice history and the error
 * list are written as JSON files, and the panel is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Text;
using System.IO;

public class UnitConversion : MonoBehaviour
{
    
    private Text remain;    
    /// <summary>
    /// 1-based number of the current question, shown as remainNum/topicNum; the drill ends when it
    /// passes topicNum.
    /// </summary>
    private int remainNum = 1;
    private  Text leftNum;
    private  Text rightNum;
    private Text resultNum;
    private Text inputNum;
    private Text time;
    private Text tipsQuestion;
    private Text tipsText;
    private Text titleTipsText;
    /// <summary>
    /// False from a confirmed answer until the delayed NextQuestion runs, so another confirm or a
    /// skip cannot record the same question twice.
    /// </summary>
    private bool isConfirmBtn = true;
    private string leftQues;
    private string rightQues;
    /// <summary>
    /// Preview of the next question, filled by ShowQuestion and copied into leftQues, rightQues and
    /// resultData by NextQuestion.
    /// </summary>
    private string leftTipsQues;
    private string rightTipsQues;
    private string tipsData;
    private string resultData;
    /// <summary>
    /// Set by confirm or skip; NextQuestion does nothing unless it is set.
    /// </summary>
    private bool isNextQuestion;
    int topicNum;
    public GameObject rightWrongImage;
    private GameObject tipsQuestionObj;
    public GameObject exitPanel;
    public GameObject phonePanel,padPanel;
    public Text[] btnSymbolArray;
    /// <summary>
    /// Gates the timer in Update: it is off while the exit panel is open and once the drill has
    /// ended.
    /// </summary>
    bool isStartCompute;
    float spendTime;
    float totalTime;
    int minute;
    int second;
    List<string> topicList = new List<string>();
    List<string> boolList = new List<string>();
    string appPath,appErrorPath;
    /// <summary>
    /// Holds only wrong and skipped records, which are saved as one error entry at the end.
    /// </summary>
    List<string> _errorList = new List<string>();

    Sprite rightImage ,wrongImage;
    AudioSource aduioSource;
    AudioClip aduioRight;
    AudioClip aduioWrong;

    QuestionMethod_2 question;
    int correctNum, wrongNum;
    void Start()
    {
        if (Utils.bIsTablet)
        {
            padPanel.SetActive(true);
        }
        else
        {
            phonePanel.SetActive(true);
        }
        remain = GameObject.Find("remainNum").GetComponent<Text>();
        
         leftNum = GameObject.Find("num_left").GetComponent<Text>();
         rightNum=  GameObject.Find("num_right").GetComponent<Text>();
         resultNum = GameObject.Find("num_unit").GetComponent<Text>();
        inputNum = GameObject.Find("inputSymbol").GetComponent<Text>();
        time = GameObject.Find("unitTime").GetComponent<Text>();
        
        titleTipsText= GameObject.Find("titleTips").GetComponent<Text>();

        tipsQuestionObj = GameObject.Find("unitNext");
        
     tipsQuestion = tipsQuestionObj.GetComponent<Text>();
      tipsText = GameObject.Find("uText").GetComponent<Text>();
       
        inputNum.text = "";

        topicNum = Utils.topicNum;
        remain.text = remainNum + "/" + topicNum;
        isNextQuestion = false;
        titleTipsText.text = Utils.topicTitle;

         rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");

        //aduio
        aduioSource = this.gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

        // This first call fills the current question; ShowQuestion(0) then calls again to build
        // the preview of question 2.
        question = new QuestionMethod_2();
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
        leftQues = question.leftData;
            rightQues = question.rihgtData;
            resultData = question.resultData;
        leftNum.text = question.leftData;
        rightNum.text = question.rihgtData;

        Debug.Log(leftNum.text);
        Debug.Log(resultData);
        ShowQuestion(0);
        ClearSomeTemporaryData();
        // File names depend on Utils.classIndex: a class index of 3 gives Practice_3.json and
        // Error_3.json under persistentDataPath.
        appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex+".json";
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";
        isStartCompute = true;
    }

    void ClearSomeTemporaryData()
    {
        if (topicList.Count>0)
        {
            topicList.Clear();
            boolList.Clear();
        }

    }

    /// <summary>
    /// A new question is generated even when the preview ends up hidden. index is the number of the
    /// question being left, so index &gt; topicNum - 2 means there is nothing after the next
    /// question: with topicNum 10, ShowQuestion(9) runs on the move to question 10 and hides the
    /// preview.
    /// </summary>
    void ShowQuestion(int index)
    {
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
        leftTipsQues = question.leftData;
        rightTipsQues = question.rihgtData;
        tipsData = question.resultData;

        if (index>topicNum-2)
        {
            tipsQuestionObj.SetActive(false);
            Debug.Log(111);
            return;
        }
        tipsQuestion.text = leftTipsQues;
        tipsText.text = rightTipsQues;
    }

    /// <summary>
    /// A skip is stored with "(   )" as the answer, counted as "0" and added to the errors, and it
    /// advances at once without the 0.5 s delay; it is ignored while a confirmed answer is waiting.
    /// </summary>
    public void SkipQuestion()
    {
        if (!isConfirmBtn)
        {
            return;
        }
        isNextQuestion = true;
        topicList.Add(leftQues + "|(   )|" + rightQues + "|" + resultData + "|2");
        Debug.Log(leftQues + "|(   )|" + rightQues + "|" + resultData + "2");
        boolList.Add("0");
        _errorList.Add(leftQues + "|(   )|" + rightQues + "|" + resultData + "|2");
        NextQuestion();
    }



    public void DeleteTextBtn()
    {
        inputNum.text = "";
        resultNum.text = "";
    }

    /// <summary>
    /// Empty input is ignored. The answer counts as right only if it equals resultData exactly as a
    /// string, and the right/wrong image stays visible until NextQuestion hides it 0.5 s later.
    /// </summary>
    public void ConfirmBtn()
    {
        string _result =inputNum.text;
        if (_result != "" && isConfirmBtn)
        {
            isNextQuestion = true;
            rightWrongImage.SetActive(true);
            topicList.Add(leftQues + "|" + _result + "|" + rightQues + "|" + resultData+"|2");
            Debug.Log(leftQues + "|" + _result + "|" + rightQues + "|" + resultData + "|2");
            if (resultData.Equals(_result))
            {
                if (Utils.isMusic)
                {
                    aduioSource.clip = aduioRight;
                    aduioSource.Play();
                }
                rightWrongImage.GetComponent<Image>().sprite = rightImage;
                boolList.Add("1");
            }
            else
            {
                if (Utils.isMusic)
                {
                    aduioSource.clip = aduioWrong;
                    aduioSource.Play();
                }
                rightWrongImage.GetComponent<Image>().sprite = wrongImage;
                boolList.Add("0");
                _errorList.Add(leftQues + "|" + _result + "|" + rightQues + "|" +resultData+"|2");
            }
            Invoke("NextQuestion", 0.5f);

            isConfirmBtn = false;
        }

    }
    /// <summary>
    /// The preview has to be copied into the current fields before ShowQuestion overwrites it with
    /// a fresh one.
    /// </summary>
    public void NextQuestion()
    {
        if (isNextQuestion)
        {
            isNextQuestion = false;
            isConfirmBtn = true;
            rightWrongImage.SetActive(false);
            leftNum.text = leftTipsQues;
            rightNum.text = rightTipsQues;
            leftQues = leftTipsQues;
            rightQues = rightTipsQues;
            resultData = tipsData;
            ShowQuestion(remainNum);
            DeleteTextBtn();
            resultNum.text = "";
            remainNum++;

            remain.text = remainNum + "/" + topicNum;

            // This check runs after the increment, so an ad is requested on reaching questions 3,
            // 6, 9 and so on.
            if (remainNum % 3 == 0)
            {
                AndroidManager.GetInstance().ShowAD(3);
            }
            // Answering the last question pushes remainNum past topicNum (10 becomes 11 when
            // topicNum is 10). The overview panel is created, the results are saved, and errors
            // are saved unless the list is empty or the topic index is 31; the panel is destroyed
            // after that.
            if (remainNum > topicNum)
            {
                isStartCompute = false;
                GoToOverView();
                MemoryPracticeTopic();
                if (_errorList.Count > 0 && Utils.topicTitleIndex != 31)
                {
                    MemoryWrongInterface();
                }
                CloseAndDestory();
            }
        }
    }

    /// <summary>
    /// Parented to Canvas with worldPositionStays false, then local position and scale are reset to
    /// zero and one.
    /// </summary>
    public void GoToOverView()
    {
        GameObject obj = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        obj.transform.SetParent(GameObject.Find("Canvas").transform, false);
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);

       AndroidManager.GetInstance().ShowAD(1);
    }

    /// <summary>
    /// Finds the drill panel by the name computePanel, so the object has to keep that name.
    /// </summary>
    public void CloseAndDestory()
    {
        Destroy(GameObject.Find("computePanel"));
    }
    /// <summary>
    /// Opening the exit panel pauses the timer, and CloseTipsPanel resumes it.
    /// </summary>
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

    /// <summary>
    /// Leaves the drill without saving any results.
    /// </summary>
    public void ExitErrorPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;
        CloseAndDestory();
    }

    public void InputLess()
    {
        // Slots 0, 1 and 2 of btnSymbolArray feed InputLess, InputMore and InputEqual.
        string _result = btnSymbolArray[0].text;
        TheSyProcessing(_result);
    }

    public void InputMore()
    {
        string _result = btnSymbolArray[1].text;
        TheSyProcessing(_result);
    }

    public void InputEqual()
    {
        string _result = btnSymbolArray[2].text;
        TheSyProcessing(_result);
    }

    void TheSyProcessing(string s)
    {
        string _resultData = s;
        // Only text shorter than 2 characters is accepted, and it replaces any earlier choice
        // rather than adding to it.
        if (_resultData.Length < 2)
        {
            inputNum.text = _resultData;
            resultNum.text = _resultData;
        }
    }

    void Update()
    {
        if (isStartCompute)
        {
            spendTime += Time.deltaTime;

            // The cast applies before the division, so 125.7 s gives minute 2 and second 5, shown
            // as "2:05".
            minute = (int)spendTime / 60;
            second = (int)spendTime % 60;
            if (second > 9)
            {
                time.text = minute + ":" + second;
            }
            else
            {
                time.text = minute + ":0" + second;
            }


        }
    }

    void MemoryPracticeTopic()
    {
        
        // Every entry other than "1" counts as wrong, and that includes skips.
        for (int i = 0; i < boolList.Count; i++)
        {
            Debug.Log(boolList[i]);
            if (boolList[i].Equals("1"))
            {
                correctNum++;
            }
            else
            {
                wrongNum++;
            }
        }

        //统计所消耗时间;
        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        Utils.topicList = topicList;
        Utils.isBilling = false;
        Utils.boolList = boolList;
        // Unlike the on-screen clock, seconds are not zero-padded here, so 2 minutes 5 seconds is
        // stored as "2:5".
        Utils.answerTimeText = minute + ":" + second;
        //计算正确率的数据保存
        PracticeRecordData practiceData = new PracticeRecordData();

        practiceData.practiceTitleIndex = Utils.topicTitleIndex;
        practiceData.practiceTitleName = Utils.topicTitle;
        practiceData.practiceTitleEX = Utils.topicTitleEx;
        practiceData.rightNum = correctNum;
        practiceData.errorNum = wrongNum;
        practiceData.practiceUseTime = minute + ":" + second;
        practiceData.practiceTime = DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
        practiceData.practiceRecordList = topicList;
        practiceData.practiceBoolList = boolList;
        practiceData.isBiling = false;
        // Inserting at 0 keeps the newest record first; for an empty list Add gives the same
        // result.
        if (Utils.practiceDataList.Count > 0)
        {
            Utils.practiceDataList.Insert(0,practiceData);
        }
        else
        {
            Utils.practiceDataList.Add(practiceData);
        }
        MemoryPracticeTopicForApp(appPath);
    }

   void MemoryPracticeTopicForApp(string path)
    {
        List<PracticeRecordData> practiceData = new List<PracticeRecordData>();
        // JsonUtility cannot serialize a bare list, so it is wrapped in PracticeRecordList, and
        // the whole history overwrites the file on every save.
        practiceData = Utils.practiceDataList;
        PracticeRecordList vo = new PracticeRecordList();
        vo.PracticeRecordJson = practiceData;
        string listStr = JsonUtility.ToJson(vo);
        File.WriteAllText(path, listStr, Encoding.UTF8);
    }

    void MemoryWrongInterface()
    {
        string[] allTheName = LocaleManager.getLiteral("unitConversionText").Split('|');
        // Integer division picks the group name: topic index 23 gives 2, which selects the third
        // '|'-separated name.
        int index = Utils.topicTitleIndex / 10;
        ErrorData errorData = new ErrorData();
        errorData.errorTitleIndex = index;
        errorData.errorTitleName = allTheName[index];
        errorData.errorTopicName = Utils.topicTitle;
        errorData.errorTopicIndex = Utils.topicTitleIndex;
        errorData.errorRecordList = _errorList;
        errorData.isNeedBiling = false;
        // Error entries are appended at the end, while practice records are inserted at the front.
        Utils.errorDataList.Add(errorData);
        MemoryWrongInterfaceForApp(appErrorPath);

    }

    void MemoryWrongInterfaceForApp(string path)
    {
        List<ErrorData> errorDataList = new List<ErrorData>();
        // The error list is wrapped and the file fully rewritten, as the practice history is.
        errorDataList = Utils.errorDataList;
        ErrorDataList vo = new ErrorDataList();
        vo.ErrorJson = errorDataList;
        string listStr = JsonUtility.ToJson(vo);

        File.WriteAllText(path, listStr, Encoding.UTF8);
    }

}
