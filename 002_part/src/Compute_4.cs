/*
 * Runs one timed practice session: the player fills the gap between each generated question's left
 * and right parts using on-screen buttons, then confirms or skips. The QuestionMethod_4 generator
 * is always one question ahead, so the next question is shown as a preview and promoted in
 * NextQuestion. Each answered or skipped question is appended to parallel record lists. When the
 * count passes Utils.topicNum, the results go into Utils, a summary panel is spawned, practice and
 * error history are written as JSON and the panel is destroyed. The Update timer runs only while
 * isStartCompute is set; the exit dialog clears and restores it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Text;
using System;
public class Compute_4 : MonoBehaviour
{
    Text remain;
    /// <summary>
    /// 1-based number of the question on screen; it reaches topicNum + 1 after the last question,
    /// which ends the session.
    /// </summary>
    int remainNum = 1;
    /// <summary>
    /// Cleared by ConfirmBtn for the 0.5 s until NextQuestion runs, so confirm and skip are both
    /// ignored during that delay.
    /// </summary>
    bool isConfirmBtn = true;
    /// <summary>
    /// topicList and boolList grow together, one entry per answered or skipped question at the same
    /// index; boolList holds "1" for correct and "0" for wrong or skipped.
    /// </summary>
    List<string> topicList = new List<string>();
    List<string> boolList = new List<string>();
    /// <summary>
    /// Holds only wrong or skipped questions, and is saved only when it is not empty.
    /// </summary>
    List<string> _errorList = new List<string>();

    bool isStartCompute = false;
    Text questionText, inputNum;
    Text time;
    Text tipsQuestion;
    Text titleTipsText;
    GameObject tipsQuestionObj;
    public GameObject rightOrWrongImage;
    public GameObject exitPanel;

    public GameObject phonePanel;
    public GameObject padPanel;
    //左边数据
    string leftQues;
    //右边数据
    string rightQues;
    string topicName;
    //左边提示数据
    string leftTipsQues;
    //右边提示数据
    string rightTipsQues;
    /// <summary>
    /// tipsName, tipsData and the two tips strings hold the question generated in advance by
    /// ShowQuestion, which NextQuestion copies into the current fields.
    /// </summary>
    string tipsName;
    string tipsData;
    //正确结果
    string resultData;

    /// <summary>
    /// NextQuestion does nothing unless this is set, so it advances at most once per recorded
    /// answer or skip.
    /// </summary>
    bool isNextQuestion = false;
    int topicNum;
    float spendTime;
    int minute, second;
    //练习题存储路径
    string appPath;
    //错题存储路径
    string appErrorPath;
  
    Sprite rightImage;
    Sprite wrongImage;
    AudioSource aduioSource;
    AudioClip aduioRight, aduioWrong;

    QuestionMethod_4 question;

    /// <summary>
    /// InputText reads element 0 and InputText_N reads element N, so the array needs at least 14
    /// labels.
    /// </summary>
    public Text[] btnArray;
    // Use this for initialization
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

        questionText = GameObject.Find("num_1").GetComponent<Text>();
        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        time = GameObject.Find("time").GetComponent<Text>();
        tipsQuestionObj = GameObject.Find("tips");
        tipsQuestion = GameObject.Find("tips").GetComponent<Text>();

        titleTipsText= GameObject.Find("titleTips").GetComponent<Text>();

        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
        aduioSource = this.gameObject.GetComponent<AudioSource>();
        aduioRight = (AudioClip)Resources.Load("Aduio/select");
        aduioWrong = (AudioClip)Resources.Load("Aduio/beep");

        //获得出题总题数
        topicNum = Utils.topicNum;
        remain.text = remainNum + "/" + topicNum;
        inputNum.text = "";
        isNextQuestion = false;

        question = new QuestionMethod_4();
        // The generator writes its result into question's fields, so they are copied out here
        // before ShowQuestion calls it again for the preview.
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);

        questionText.text = question.leftData + question.rihgtData;
        leftQues = question.leftData;
        rightQues = question.rihgtData;

        resultData = question.resultData;
        topicName = question.topicName;
        titleTipsText.text = Utils.topicTitle + ":" + question.topicName;
        Debug.Log(questionText.text);
        Debug.Log(resultData);
        // Generates question 2 as the preview while question 1 is on screen.
        ShowQuestion(0);
        ClearSomeTemporaryData();
        //练习和错题存储的路径
        appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex + ".json";
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";
        isStartCompute = true;
    }
    /// <summary>
    /// 清除掉临时存储在链表里面的数据
    /// </summary>
    void ClearSomeTemporaryData()
    {
        if (topicList.Count > 0)
        {
            topicList.Clear();
            boolList.Clear();
        }
    }
    /// <summary>
    /// 获取本次题目需要提示的问题和答案
    /// </summary>
    /// <param name="index">题目序号</param>
    void ShowQuestion(int index)
    {
        // Always generates a new question into the tips fields, even when the preview is then
        // hidden.
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
        leftTipsQues = question.leftData;
        rightTipsQues = question.rihgtData;
        tipsData = question.resultData;
        tipsName = question.topicName;
        // index is the number of the question being left. With topicNum 10, moving to question 10
        // calls ShowQuestion(9); 9 > 8 hides the preview for good, since nothing reactivates the
        // object. With topicNum 1, Start's ShowQuestion(0) hides it at once.
        if (index > topicNum-2)
        {
            tipsQuestionObj.SetActive(false);
            Debug.Log(111);
            return;
        }
        tipsQuestion.text = leftTipsQues + rightTipsQues;
    }
    // Update is called once per frame
    void Update()
    {
        if (isStartCompute)
        {
            spendTime += Time.deltaTime;
            // For 75.4 s this gives minute 1 and second 15, shown as "1:15"; 65 s gives "1:05"
            // through the zero-padding branch.
            minute = (int)(spendTime / 60);
            second = (int)(spendTime % 60);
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
    /// <summary>
    /// 输入数字判断
    /// </summary>
    /// <param name="s">输入的数字</param>
    void TheDataProcessing(string s)
    {
        string str = inputNum.text + s;
        // Input is capped at 9 characters; a press that would make it 10 is dropped. The answer is
        // drawn between the left and right parts.
        if (str.Length < 10)
        {
            inputNum.text = str;
            questionText.text = leftQues + str + rightQues;
        }

    }

    #region 输入内容(数字，小数点，负号，冒号，分别对应的按钮点击处理方法)
    public void InputText()
    {
        string s = btnArray[0].text;
        TheDataProcessing(s);
    }
    public void InputText_1()
    {
        string s = btnArray[1].text;
        TheDataProcessing(s);
    }
    public void InputText_2()
    {
        string s = btnArray[2].text;
        TheDataProcessing(s);
    }
    public void InputText_3()
    {
        string s = btnArray[3].text;
        TheDataProcessing(s);
    }
    public void InputText_4()
    {
        string s = btnArray[4].text;
        TheDataProcessing(s);
    }
    public void InputText_5()
    {
        string s = btnArray[5].text;
        TheDataProcessing(s);
    }
    public void InputText_6()
    {
        string s = btnArray[6].text;
        TheDataProcessing(s);
    }
    public void InputText_7()
    {
        string s = btnArray[7].text;
        TheDataProcessing(s);
    }
    public void InputText_8()
    {
        string s = btnArray[8].text;
        TheDataProcessing(s);
    }
    public void InputText_9()
    {
        string s = btnArray[9].text;
        TheDataProcessing(s);
    }
    public void InputText_10()
    {
        string s = btnArray[10].text;
        TheDataProcessing(s);
    }
    public void InputText_11()
    {
        string s = btnArray[11].text;
        TheDataProcessing(s);
    }
    public void InputText_12()
    {
        string s = btnArray[12].text;
        TheDataProcessing(s);
    }
    public void InputText_13()
    {
        string s = btnArray[13].text;
        TheDataProcessing(s);
    }
    #endregion
    /// <summary>
    /// 跳过题目按钮的处理方法
    /// </summary>
    public void SkipQuestion()
    {
        // Skipping is blocked while a confirmed answer is waiting for its delayed NextQuestion.
        if (!isConfirmBtn)
        {
            return;
        }
        isNextQuestion = true;
        // A skip is stored with an empty answer field ("left||right|result"), so it splits into
        // the same four '|' fields as an answered entry.
        topicList.Add(leftQues + "||" + rightQues + "|" + resultData);
        Debug.Log(questionText.text + "|" + resultData);
        boolList.Add(0 + "");
        _errorList.Add(leftQues + "||" + rightQues + "|" + resultData);
        NextQuestion();
    }
    /// <summary>
    /// 删除按钮处理方法
    /// </summary>
    public void DeleteTextBtn()
    {
        inputNum.text = "";
        // The space stands in for the empty answer slot.
        questionText.text = leftQues + " " + rightQues;
    }
    /// <summary>
    /// 确认按钮的处理方法
    /// </summary>
    public void ConfirmBtn()
    {
        string s = inputNum.text;
        // Empty input is ignored; the flag stops a second click from recording the same question
        // twice.
        if (s != "" && isConfirmBtn)
        {
            ComputeNum(s);
            // The delay leaves the right/wrong image and sound on screen before the next question
            // replaces them.
            Invoke("NextQuestion", 0.5f);
            //防止重复点击
            isConfirmBtn = false;
        }

    }
    /// <summary>
    /// 判断用户输入的答案是否正确
    /// </summary>
    /// <param name="s">输入的数字</param>
    void ComputeNum(string s)
    {
        isNextQuestion = true;
        rightOrWrongImage.SetActive(true);
        // Recorded before checking, so every confirmed answer is in topicList whatever the
        // outcome.
        topicList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData);
        Debug.Log(leftQues + s + rightQues);
        Debug.Log("resultData:" + resultData);
        Debug.Log("s:" + s);
        // Exact string comparison, so an answer is correct only if it matches resultData character
        // for character.
        if (resultData.Equals(s))
        {
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioRight;
                aduioSource.Play();
            }
               
            rightOrWrongImage.GetComponent<Image>().sprite = rightImage;
            boolList.Add(1 + "");
        }
        else
        {
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioWrong;
                aduioSource.Play();
            }
            
            rightOrWrongImage.GetComponent<Image>().sprite = wrongImage;
            boolList.Add(0 + "");
            _errorList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData);
        }
    }
    /// <summary>
    /// 进入下一个问题
    /// </summary>
    void NextQuestion()
    {
        if (isNextQuestion)
        {
            isNextQuestion = false;
            isConfirmBtn = true;
            rightOrWrongImage.SetActive(false);
            // Immediately overwritten by DeleteTextBtn below, which inserts the blank between the
            // two parts.
            questionText.text = leftTipsQues + rightTipsQues;
            leftQues = leftTipsQues;
            rightQues = rightTipsQues;
            resultData = tipsData;
            topicName = tipsName;
            titleTipsText.text = Utils.topicTitle + ":" + topicName;
            // Called with the old remainNum, so leaving question k generates question k + 2 as the
            // next preview.
            ShowQuestion(remainNum);
            DeleteTextBtn();
            remainNum++;
            remain.text = remainNum + "/" + topicNum;
            // Runs after the increment, so with topicNum 10 the ad call happens on reaching
            // questions 3, 6 and 9.
            if (remainNum % 3 == 0)
            {
                AndroidManager.GetInstance().ShowAD(3);
            }
            // With topicNum 10, finishing question 10 raises remainNum to 11 and ends the session
            // here.
            if (remainNum > topicNum)
            {
                isStartCompute = false;
                GoToOverView();
                MemoryPracticeTopic();
                //如果存在错误记录，则保存错误记录
                if (_errorList.Count > 0)
                {
                    MemoryWrongInterface();
                }
                  
                CloseAndDestory();
            }
        }
    }
    /// <summary>
    /// 实例化总结界面
    /// </summary>
    void GoToOverView()
    {
        // The prefab is parented to the object named "Canvas" with worldPositionStays false, then
        // reset to origin and unit scale.
        GameObject overPanle = UnityEngine.Object.Instantiate((GameObject)Resources.Load("Prefabs/overPanel"));
        overPanle.transform.SetParent(GameObject.Find("Canvas").transform, false);//把子对象的本地坐标原点设到父对象的坐标系统的原点
        overPanle.transform.localPosition = new Vector3(0, 0, 0);
        overPanle.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        AndroidManager.GetInstance().ShowAD(1);
    }
    /// <summary>
    /// 删除当前界面
    /// </summary>
    void CloseAndDestory()
    {
        // Looks the panel up by name; if several objects share the name, GameObject.Find returns
        // only one.
        UnityEngine.Object.Destroy(GameObject.Find("computePanel"));
    }
    /// <summary>
    /// 打开提示界面
    /// </summary>
    public void OpenTipsPanel()
    {
        AndroidManager.GetInstance().ShowAD(0);
        exitPanel.SetActive(true);
        // Pausing the timer keeps time spent in the dialog out of the recorded session time.
        isStartCompute = false;
    }
    /// <summary>
    /// 关闭提示界面
    /// </summary>
    public void CloseTipsPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;
    }
    /// <summary>
    /// 退出当前界面
    /// </summary>
    public void ExitErrorPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;
        // Leaves without saving anything; only a completed session reaches the Memory methods.
        CloseAndDestory();
    }
    /// <summary>
    /// 将用户的练习数据保存在进本地
    /// </summary>
    void MemoryPracticeTopic()
    {
        int correctNum = 0;
        int wrongNum = 0;
        for (int i = 0; i < boolList.Count; i++)
        {
            Debug.Log(boolList[i]);
            // Any entry other than "1" counts as wrong, so skipped questions lower the score.
            if (boolList[i].Equals(1 + ""))
                correctNum++;
            else
                wrongNum++;
        }

        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        // Assigns references, not copies, so Utils and the saved record share these lists.
        Utils.topicList = topicList;
        Utils.boolList = boolList;
        Utils.isBilling = false;
        // Unlike the timer label, seconds are not zero-padded here, so 65 s is stored as "1:5".
        Utils.answerTimeText = minute + ":" + second;

        //构建练习记录的对象
        PracticeRecordData data = new PracticeRecordData();
        data.practiceTitleIndex = Utils.topicTitleIndex;
        data.practiceTitleName = Utils.topicTitle;
        data.practiceTitleEX = Utils.topicTitleEx;
        data.rightNum = correctNum;
        data.errorNum = wrongNum;
        data.practiceUseTime = minute + ":" + second;
        data.practiceTime = DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
        data.practiceRecordList = topicList;
        data.practiceBoolList = boolList;
        data.isBiling = false;

        // Both branches leave the newest record first; inserting at index 0 of an empty list would
        // do the same.
        if (Utils.practiceDataList.Count > 0)
        {
            Utils.practiceDataList.Insert(0, data);
        }
        else
        {
            Utils.practiceDataList.Add(data);
        }
        MemoryPracticeTopicForApp(appPath);
    }
    /// <summary>
    /// 把保存的数据转化成Json格式存储到指定路径
    /// </summary>
    /// <param name="path">路径</param>
    void MemoryPracticeTopicForApp(string path)
    {
        List<PracticeRecordData> List = new List<PracticeRecordData>();
        // The new list is discarded; the JSON is built from Utils.practiceDataList itself, so
        // every record held in memory is written.
        List = Utils.practiceDataList;
        PracticeRecordList pList = new PracticeRecordList();
        pList.PracticeRecordJson = List;

        string jsonStr = JsonUtility.ToJson(pList);  //对象转Json格式数据
        // Overwrites the file, so whatever is in memory replaces what was on disk.
        File.WriteAllText(path, jsonStr, Encoding.UTF8);
    }
    /// <summary>
    /// 保存用户的错题记录
    /// </summary>
    void MemoryWrongInterface()
    {
        string[] bigArrays;
        // The localized string is split on '|' into category names, picked by the calculation
        // type.
        if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            bigArrays = LocaleManager.getLiteral("unitConversionText").Split('|');
        }
        else if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            bigArrays = LocaleManager.getLiteral("volumeText").Split('|');
        }
        else
        {
            bigArrays = LocaleManager.getLiteral("writtenText").Split('|');
        }
        // Integer division groups topics by tens, e.g. topicTitleIndex 23 gives category 2; the
        // result must be a valid index into bigArrays.
        int k = Utils.topicTitleIndex / 10;
        ErrorData data = new ErrorData();
        data.errorTitleIndex = k;
        data.errorTitleName = bigArrays[k];
        data.errorTopicName = Utils.topicTitle;
        data.errorTopicIndex = Utils.topicTitleIndex;
        data.errorRecordList = _errorList;
        data.isNeedBiling = false;

        // Appended at the end, so error records stay oldest first, unlike practice records.
        Utils.errorDataList.Add(data);
        MemoryWrongInterfaceForApp(appErrorPath);
    }
    /// <summary>
    /// 把保存的数据转化成Json格式存储到指定路径
    /// </summary>
    /// <param name="path">路径</param>
    void MemoryWrongInterfaceForApp(string path)
    {
        List<ErrorData> List = new List<ErrorData>();
        List = Utils.errorDataList;
        ErrorDataList Data = new ErrorDataList();
        Data.ErrorJson = List;

        string jsonStr = JsonUtility.ToJson(Data);  //对象转Json格式数据
        // Rewrites the error file in full with every error record held in Utils.errorDataList.
        File.WriteAllText(path, jsonStr, Encoding.UTF8);
    }
}
