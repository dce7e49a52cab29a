/*
 * Runs a timed arithmetic practice session: it takes questions from QuestionMethod_2, builds the
 * player's answer from on-screen digit buttons, checks it against the expected result, and saves
 * the session to JSON when the set is done. Start finds the UI text by scene object name and
 * creates the first question. It then calls ShowQuestion, which creates the next question ahead of
 * time and shows it as a preview. NextQuestion makes that preview the current question and asks
 * for another one. Each confirmed or skipped question adds a pipe-separated record to topicList
 * and a "1"/"0" flag to boolList, and every miss also goes to _errorList. Once the counter passes
 * topicNum, the results go to Utils and to the Practice_ and Error_ files, and the panel is
 * destroyed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Text;

public class NumCompute : MonoBehaviour
{
    private Text remain;
    /// <summary>
    /// One-based number of the question on screen, shown as "remainNum/topicNum"; once it passes
    /// topicNum the session ends.
    /// </summary>
    private int remainNum = 1;
    /// <summary>
    /// Update adds time to the clock only while this is true, so the exit dialog pauses the clock.
    /// </summary>
    private bool isStartCompute = false;
    private Text leftNum;
    private Text resultNum;
    private Text inputNum;
    private Text time;

    private Text titleTipsText;
    private Text tipsQuestion;
    private GameObject tipsQuestionObj;

    public GameObject rightOrWrongImage;
    public GameObject exitPanel;
    public GameObject phonePanel;
    public GameObject padPanel;
    public Text[] btnArray;

    private string startQues;
    private string leftQues = "";
    private string rightQues = "";
    private string topicName;

    /// <summary>
    /// The tips fields hold the question created ahead of time by ShowQuestion; NextQuestion copies
    /// them into the current-question fields.
    /// </summary>
    private string tipsQues = "";
    private string leftTipsQues = "";
    private string rightTipsQues = "";
    private string tipsName;
    private string tipsData;

    /// <summary>
    /// Cleared for the 0.5 s feedback delay after a confirm, so that a second confirm or a skip
    /// cannot record the same question twice.
    /// </summary>
    private bool isConfirmBtn = true;
    private string resultData; //  用于和孩子输入的数据进行比较的最终数据
    /// <summary>
    /// Each entry is "left|answer|right|expected|0"; a skipped question stores "(   )" as its
    /// answer.
    /// </summary>
    private List<string> topicList = new List<string>();
    private List<string> boolList = new List<string>();
    private List<string> _errorList = new List<string>();

    /// <summary>
    /// Set only by a confirm or a skip, so NextQuestion moves forward at most once per recorded
    /// answer.
    /// </summary>
    private bool isNextQuestion = false;

    private int topicNum;

    private float spendTime = 0;
    private float totalTime = 0;
    private int minute = 0;
    private int second = 0;

    private string appPath;
    private string appErrorPath;

    private Sprite rightImage;
    private Sprite wrongImage;

    private AudioSource aduioSource;
    private AudioClip aduioRight;
    private AudioClip aduioWrong;

    private QuestionMethod_2 question;

    private int correctNum;
    private int wrongNum;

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
        // GameObject.Find returns only active objects, so any of these that sit under the phone or
        // pad panel can be found only because that panel is activated above.
        remain = GameObject.Find("remainNum").GetComponent<Text>();
        leftNum = GameObject.Find("num_1").GetComponent<Text>();
        resultNum = GameObject.Find("num_3").GetComponent<Text>();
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
        //  获取得到数量
        topicNum = Utils.topicNum;
        remain.text = remainNum + "/" + topicNum;
        //  确保未输入内容时输入框为空
        inputNum.text = "";
        isNextQuestion = false;

        question = new QuestionMethod_2();

        // The generator's leftData, rihgtData and resultData are read straight away, because the
        // next CallTheCorrespondingMethod call overwrites them.
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
        startQues = question.leftData;
        leftQues = question.leftData;
        rightQues = question.rihgtData;
        resultData = question.resultData;

        leftNum.text = question.leftData;
        topicName = question.topicName;
        Debug.Log(leftNum.text);
        Debug.Log(resultData);
        titleTipsText.text = Utils.topicTitle + ":" + question.topicName;

        // Creates the second question at once, so it is ready as the preview while the first one
        // is answered.
        ShowQuestion(0);

        ClearSomeTemporaryData();
        // The save files are named by Utils.classIndex, so each index has its own practice and
        // error file.
        appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex + ".json";
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";
        Debug.Log(appPath);

        isStartCompute = true;
    }

    private void ClearSomeTemporaryData()
    {
        if (topicList.Count > 0)
        {
            topicList.Clear();
            boolList.Clear();
        }
    }

    private void ShowQuestion(int index)
    {
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
        tipsQues = question.leftData;
        leftTipsQues = question.leftData;
        rightTipsQues = question.rihgtData;
        tipsData = question.resultData;
        tipsName = question.topicName;
        // Hides the preview when the question about to become current is the last one. Example:
        // with topicNum 10, NextQuestion passes 9 while moving to question 10, and 9 > 8 hides the
        // preview. With topicNum 1 the first call, index 0 > -1, hides it at once. A question is
        // still created either way.
        if (index > topicNum - 2)
        {
            tipsQuestionObj.SetActive(false);
            Debug.Log(111);
        }
        else
        {
            tipsQuestion.text = tipsQues;
        }
    }

    void Update()
    {
        //  计算正数计时
        if (isStartCompute)
        {
            spendTime = spendTime + Time.deltaTime;
            // The cast applies to spendTime before the integer division: 75.4 s becomes 75, giving
            // minute 1 and second 15.
            minute = (int)spendTime / 60;
            second = (int)spendTime % 60;
            if (second > 9)
            {
                time.text = minute + ":" + second;
            }
            else
            {
                // Pads seconds under ten, so 65 s shows "1:05" instead of "1:5".
                time.text = minute + ":0" + second;
            }
        }
    }

    //  下方的事件是用来计算孩子输入的答案的
    public void InputText()
    {
        // Each InputText handler sends the label of the button at its own index (0 to 9) into the
        // shared append logic.
        string indexText = btnArray[0].text;
        TheDataProcessing(indexText);
    }
    public void InputText_1()
    {
        string indexText = btnArray[1].text;
        TheDataProcessing(indexText);
    }
    public void InputText_2()
    {
        string indexText = btnArray[2].text;
        TheDataProcessing(indexText);
    }
    public void InputText_3()
    {
        string indexText = btnArray[3].text;
        TheDataProcessing(indexText);
    }
    public void InputText_4()
    {
        string indexText = btnArray[4].text;
        TheDataProcessing(indexText);
    }
    public void InputText_5()
    {
        string indexText = btnArray[5].text;
        TheDataProcessing(indexText);
    }
    public void InputText_6()
    {
        string indexText = btnArray[6].text;
        TheDataProcessing(indexText);
    }
    public void InputText_7()
    {
        string indexText = btnArray[7].text;
        TheDataProcessing(indexText);
    }
    public void InputText_8()
    {
        string indexText = btnArray[8].text;
        TheDataProcessing(indexText);
    }
    public void InputText_9()
    {
        string indexText = btnArray[9].text;
        TheDataProcessing(indexText);
    }
    //  执行输入数字并每个数限制后结果不大于4位数
    private void TheDataProcessing(string s)
    {
        string inputMsg = inputNum.text + s;
        // Appends only while the result stays under five characters, so answers have at most four
        // digits and a fifth press is ignored. The answer text is copied into resultNum as well.
        if (inputMsg.Length < 5)
        {
            inputNum.text = inputMsg;
            resultNum.text = inputMsg;
        }
    }

    //  下方均为游戏内各种按键的事件
    public void SkipQuestion()
    {
        if (!isConfirmBtn)
        {
            return;
        }
        // A skip is recorded as a wrong answer and moves on at once, with no feedback image and no
        // delay.
        isNextQuestion = true;
        topicList.Add(leftQues + "|(   )|" + rightQues + "|" + resultData + "|0");
        Debug.Log(leftQues + "|(   )|" + rightQues + "|" + resultData + "0");
        boolList.Add("0");
        _errorList.Add(leftQues + "|(   )|" + rightQues + "|" + resultData + "|0");
        NextQuestion();
    }
    public void DeleteTextBtn()
    {
        inputNum.text = "";
        resultNum.text = "";
    }

    public void ConfirmBtn()
    {
        string inputMsg = inputNum.text;
        // An empty input is ignored. Confirming calls NextQuestion 0.5 s later, which leaves the
        // right/wrong image and sound on for that time, and isConfirmBtn blocks repeat presses
        // until NextQuestion sets it again.
        if (inputMsg != "" && isConfirmBtn)
        {
            ComputeNum(inputMsg);
            Invoke("NextQuestion", 0.5f);
            isConfirmBtn = false;
        }
    }
    private void ComputeNum(string s)
    {
        isNextQuestion = true;
        rightOrWrongImage.SetActive(true);
        // The record is added before checking, so every confirmed answer appears in topicList
        // whether it is right or wrong.
        topicList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData + "|0");
        Debug.Log(leftQues + "|" + s + "|" + rightQues + "|" + resultData + "|0");
        // An exact string comparison: "05" does not match an expected "5".
        if (resultData.Equals(s))//  正确
        {
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioRight;
                aduioSource.Play();
            }
            rightOrWrongImage.GetComponent<Image>().sprite = rightImage;
            boolList.Add("1");
        }
        else
        {
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioWrong;
                aduioSource.Play();
            }
            rightOrWrongImage.GetComponent<Image>().sprite = wrongImage;
            boolList.Add("0");
            _errorList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData + "|0");
        }
    }

    public void NextQuestion()
    {
        if (isNextQuestion)
        {
            // Copies the preview into the current fields before ShowQuestion runs, because
            // ShowQuestion overwrites the tips fields with a new question.
            isNextQuestion = false;
            isConfirmBtn = true;
            rightOrWrongImage.SetActive(false);
            leftNum.text = leftTipsQues;
            leftQues = leftTipsQues;
            rightQues = rightTipsQues;

            resultData = tipsData;
            topicName = tipsName;
            titleTipsText.text = Utils.topicTitle + ":" + topicName;

            ShowQuestion(remainNum);

            DeleteTextBtn();
            resultNum.text = "";
            remainNum++;
            remain.text = remainNum + "/" + topicNum;

            // Shows an ad each time the counter reaches a multiple of three (3, 6, 9...).
            if (remainNum % 3 == 0)
            { //每3次一次广告
                AndroidManager.GetInstance().ShowAD(3);
            }
            // Example: with topicNum 10, answering question 10 raises remainNum to 11 and ends the
            // session. The overview panel is shown, the practice record saved, errors saved only
            // if there were any, and then the panel destroyed.
            if (remainNum > topicNum)
            {
                isStartCompute = false;
                GoToOverView();
                MemoryPracticeTopic();
                if (_errorList.Count > 0)
                {
                    MemoryWrongInterface();
                }
                CloseAndDestory();

            }
        }
    }

    public void GoToOverView()
    {
        GameObject gameOverView = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        // Passing false to SetParent keeps local values and does not preserve the world position;
        // the position and scale are then reset so the overview fills the Canvas center at its
        // normal size.
        gameOverView.transform.SetParent(GameObject.Find("Canvas").transform, false);
        gameOverView.transform.localPosition = new Vector3(0, 0, 0);
        gameOverView.transform.localScale = new Vector3(1, 1, 1);
        AndroidManager.GetInstance().ShowAD(1);
    }
    public void CloseAndDestory()
    {
        // Looks up the panel by its scene name, so renaming that object would stop this close.
        Destroy(GameObject.Find("computePanel"));
    }
    //  打开游戏退出窗口
    public void OpenTipsPanel()
    {
        AndroidManager.GetInstance().ShowAD(0);
        exitPanel.SetActive(true);

        // Opening the exit dialog stops the clock; closing it or confirming the exit starts the
        // clock again.
        isStartCompute = false;
    }
    //  关闭游戏退出窗口
    public void CloseTipsPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;
    }
    //  确认退出游戏
    public void ExitErrorPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;
        // Exiting here destroys the panel without calling the save methods, so an unfinished
        // session leaves no record.
        CloseAndDestory();
    }
    //  记录孩子本次练习
    private void MemoryPracticeTopic()
    {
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
        // Utils gets references to these same lists, not copies, so the overview and the saved
        // record share them.
        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        Utils.topicList = topicList;
        Utils.boolList = boolList;

        Utils.isBilling = false;//  练习不需要结算
        Utils.answerTimeText = minute + ":" + second;//  用时

        PracticeRecordData data = new PracticeRecordData();
        data.practiceTitleIndex = Utils.topicTitleIndex;
        data.practiceTitleName = Utils.topicTitle;
        data.practiceTitleEX = Utils.topicTitleEx;
        data.rightNum = correctNum;
        data.errorNum = wrongNum;
        data.practiceUseTime = minute + ":" + second;
        data.practiceTime = System.DateTime.Now.Month + "月" + System.DateTime.Now.Day + "日";
        data.practiceRecordList = topicList;
        data.practiceBoolList = boolList;
        data.isBiling = false;
        // Puts the newest session at the front of the shared history list.
        if (Utils.practiceDataList.Count > 0)//  新的数据放在前面
        {
            Utils.practiceDataList.Insert(0, data);
        }
        else
        {
            Utils.practiceDataList.Add(data);//  只有一项数据的时候只需要add即可
        }
        MemoryPracticeTopicForApp(appPath);
    }

    private void MemoryPracticeTopicForApp(string path)
    {
        List<PracticeRecordData> practiceList = new List<PracticeRecordData>();
        // The whole shared history is written, not just this session, and it replaces the file's
        // earlier contents.
        practiceList = Utils.practiceDataList;
        PracticeRecordList jsonPracticeRecordList = new PracticeRecordList();
        // JsonUtility cannot serialize a bare List at the top level, so the list is wrapped in a
        // PracticeRecordList object first.
        jsonPracticeRecordList.PracticeRecordJson = practiceList;
        string jsonPracticeRecordText = JsonUtility.ToJson(jsonPracticeRecordList);
        File.WriteAllText(path, jsonPracticeRecordText, Encoding.UTF8);
    }
    //  记录孩子本次做错的题目
    private void MemoryWrongInterface()
    {
        // The localized "volumeText" string is split on '|', and the topic index divided by ten
        // picks the entry: index 23 gives 2, the third entry.
        string[] textColLeiXing = LocaleManager.getLiteral("volumeText").Split('|');
        int errorIndex = Utils.topicTitleIndex / 10;
        ErrorData data = new ErrorData();
        data.errorTitleIndex = errorIndex;
        data.errorTitleName = textColLeiXing[errorIndex];
        data.errorTopicName = Utils.topicTitle;
        data.errorTopicIndex = Utils.topicTitleIndex;
        data.errorRecordList = _errorList;
        data.isNeedBiling = false;

        // Unlike the practice history, error entries are appended at the end of the shared list
        // before the whole list is saved.
        Utils.errorDataList.Add(data);
        MemoryWrongInterfaceForApp(appErrorPath);
    }

    private void MemoryWrongInterfaceForApp(string path)
    {
        List<ErrorData> errorList = new List<ErrorData>();
        errorList = Utils.errorDataList;
        ErrorDataList jsonErrorDataList = new ErrorDataList();
        // The list is wrapped in ErrorDataList for JsonUtility, and the file at path is
        // overwritten with the full error history.
        jsonErrorDataList.ErrorJson = errorList;
        string jsonPracticeRecordText = JsonUtility.ToJson(jsonErrorDataList);
        File.WriteAllText(path, jsonPracticeRecordText, Encoding.UTF8);
    }
}
