/*
 * Runs one timed practice session of generated questions. Start asks QuestionMethod_1 for a first
 * question and shows it in the calculation or conversion layout, then generates the following
 * question at once as a preview. Digit buttons build an answer of up to four characters.
 * ConfirmBtn grades it and schedules NextQuestion half a second later, while SkipQuestion moves on
 * at once and records the question as wrong. NextQuestion promotes the preview to the current
 * question and fetches a new preview. After the last question it shows the summary panel,
 * publishes results through Utils, writes the practice and mistake lists to JSON files in
 * persistent storage, and destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;
using System;
using System.IO;

public class Compute_1 : MonoBehaviour
{
    private Text remain;
    /// <summary>
    /// One-based number of the question on screen; it exceeds topicNum only after the last question
    /// is settled, which ends the session.
    /// </summary>
    private int remainNum = 1;
    private bool isStartCompute;
    private Text leftNum, resultNum, rightNum, inputNum;
    private Text time, tipsQuestion;
    private Text tipsRight;
    private Text titleTipsText;
    private GameObject tipsQuestionObj;
    public GameObject rightOrWrongImage_1, rightOrWrongImage_2, exitPanel, CalculationPanel, ConversionPanel, phonePanel, padPanel;
    public Text[] btnArray;
    /// <summary>
    /// Cleared while a graded answer waits for the delayed NextQuestion, so repeated confirms or
    /// skips during that half second are ignored.
    /// </summary>
    private bool isConfirmBtn = true;

    /// <summary>
    /// The question currently being answered; resultData is compared as a string, so only an exact
    /// text match counts as correct.
    /// </summary>
    private string leftQues;
    private string rightQues;
    private string resultData;
    private string topicName;
    /// <summary>
    /// Preview of the question that comes next, generated one step ahead and copied into the
    /// current-question fields by NextQuestion.
    /// </summary>
    private string leftTipsQues;
    private string rightTipsQues;
    private string tipsData;
    private string tipsName;
    /// <summary>
    /// Set by grading or skipping; NextQuestion does nothing unless it is set, so the next question
    /// appears only after the current one is settled.
    /// </summary>
    private bool isNextQuestion;
    private int topicNum;
    private float spendTime, totalTime;
    private int minute, second;
    /// <summary>
    /// Each entry has the form left|answer|right|result|flag; boolList holds "1" or "0" at the same
    /// index, and _errorList keeps only the wrong or skipped entries.
    /// </summary>
    private List<string> topicList = new List<string>();
    private List<string> boolList = new List<string>();
    private List<string> _errorList = new List<string>();
    private string appPath, appErrorPath;
    private Sprite rightImage, wrongImage;
    private AudioSource aduioSource;
    private AudioClip aduioRight, aduioWrong;
    private QuestionMethod_1 question;
    /// <summary>
    /// Last field of every stored entry: 0 for calculation sessions and 2 for conversion sessions.
    /// </summary>
    private int flag;
    private int correctNum = 0;
    private int wrongNum = 0;

    void Start()
    {
        // GameObject.Find only returns active objects, so one layout must be switched on before
        // the lookups below.
        if (Utils.bIsTablet == true)
        {
            padPanel.SetActive(true);
        }
        else
        {
            phonePanel.SetActive(true);
        }

        remain = GameObject.Find("remainNum").GetComponent<Text>();

        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");

        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        aduioSource = this.gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

        // This first call fills question with the opening question, which the Init*Data method
        // copies into the current fields; ShowQuestion(0) below calls the generator again for the
        // preview, so this order matters.
        question = new QuestionMethod_1();
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);

        topicNum = Utils.topicNum;
        remain.text = remainNum + "/" + topicNum;
        inputNum.text = "";
        isNextQuestion = false;
        isStartCompute = true;
        // Both files are keyed by Utils.classIndex and are overwritten in full at the end of a
        // session.
        appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex + ".json";
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";
        // Any other calculation type skips panel setup and leaves flag at 0.
        if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            flag = 2;
            InitConversionData();
        }
        else if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            flag = 0;
            InitCalculationData();
        }
        ShowQuestion(0);
        ClearSomeTemporaryData();
    }

    /// <summary>
    /// Prepares the calculation layout; unlike the conversion setup it does not look up num_right
    /// or tips_right, so no right-hand operand is shown.
    /// </summary>
    private void InitCalculationData()
    {
        ConversionPanel.SetActive(false);
        CalculationPanel.SetActive(true);
        leftNum = GameObject.Find("num_left").GetComponent<Text>();
        resultNum = GameObject.Find("num_3").GetComponent<Text>();
        time = GameObject.Find("time").GetComponent<Text>();
        tipsQuestionObj = GameObject.Find("tips");
        tipsQuestion = tipsQuestionObj.GetComponent<Text>();
        titleTipsText = GameObject.Find("titleTips").GetComponent<Text>();
        leftNum.text = question.leftData;
        leftQues = question.leftData;
        rightQues = question.rihgtData;
        resultData = question.resultData;
        topicName = question.topicName;
        resultNum.text = "";

        titleTipsText.text = Utils.topicTitle + ":" + question.topicName;
    }

    /// <summary>
    /// Prepares the conversion layout, which shows both operands around the answer box plus a
    /// right-hand preview field.
    /// </summary>
    private void InitConversionData()
    {
        CalculationPanel.SetActive(false);
        ConversionPanel.SetActive(true);
        leftNum = GameObject.Find("num_left").GetComponent<Text>();
        resultNum = GameObject.Find("num_3").GetComponent<Text>();
        rightNum = GameObject.Find("num_right").GetComponent<Text>();
        time = GameObject.Find("time").GetComponent<Text>();
        tipsRight = GameObject.Find("tips_right").GetComponent<Text>();
        tipsQuestionObj = GameObject.Find("tips");
        tipsQuestion = tipsQuestionObj.GetComponent<Text>();
        titleTipsText = GameObject.Find("titleTips").GetComponent<Text>();
        leftNum.text = question.leftData;
        rightNum.text = question.rihgtData;
        leftQues = question.leftData;
        rightQues = question.rihgtData;
        resultData = question.resultData;
        topicName = question.topicName;
        resultNum.text = "";

        titleTipsText.text = Utils.topicTitle + ":" + question.topicName;
    }

    private void ClearSomeTemporaryData()
    {
        if (topicList.Count > 0)
        {
            topicList.Clear();
            boolList.Clear();
        }
    }

    /// <summary>
    /// Pulls the next question from the generator into the preview fields and shows it; index is
    /// the number of questions already moved past. The preview is hidden once index exceeds
    /// topicNum - 2: with topicNum 5, the call with index 4 made when moving to question 5 hides
    /// it, since nothing follows.
    /// </summary>
    void ShowQuestion(int index)
    {
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
        leftTipsQues = question.leftData;
        rightTipsQues = question.rihgtData;
        tipsData = question.resultData;
        tipsName = question.topicName;
        //show题目
        if (index > topicNum - 2)
        {
            tipsQuestionObj.SetActive(false);
            Debug.Log(111);
        }
        else
        {
            if (Utils.myCalTye == MyCalculationType.Conversion)//单位换算
            {
                tipsQuestion.text = leftTipsQues;
                tipsRight.text = rightTipsQues;
            }
            else//体积或容量计算
            {
                tipsQuestion.text = leftTipsQues;
            }
        }
    }

    /// <summary>
    /// Accumulates frame time while the session runs and shows minutes with zero-padded seconds:
    /// 65.3 s gives minute 1, second 5, shown as 1:05.
    /// </summary>
    void Update()
    {
        if (isStartCompute == true)
        {
            spendTime += Time.deltaTime;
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
    /// Each InputText handler appends the label of one btnArray button, so the character entered is
    /// whatever text that button shows.
    /// </summary>
    public void InputText()
    {
        string text = btnArray[0].text;
        TheDataProcessing(text);
    }

    public void InputText_1()
    {
        string text = btnArray[1].text;
        TheDataProcessing(text);
    }

    public void InputText_2()
    {
        string text = btnArray[2].text;
        TheDataProcessing(text);
    }

    public void InputText_3()
    {
        string text = btnArray[3].text;
        TheDataProcessing(text);
    }

    public void InputText_4()
    {
        string text = btnArray[4].text;
        TheDataProcessing(text);
    }

    public void InputText_5()
    {
        string text = btnArray[5].text;
        TheDataProcessing(text);
    }

    public void InputText_6()
    {
        string text = btnArray[6].text;
        TheDataProcessing(text);
    }

    public void InputText_7()
    {
        string text = btnArray[7].text;
        TheDataProcessing(text);
    }

    public void InputText_8()
    {
        string text = btnArray[8].text;
        TheDataProcessing(text);
    }

    public void InputText_9()
    {
        string text = btnArray[9].text;
        TheDataProcessing(text);
    }

    /// <summary>
    /// 输入数据的处理
    /// </summary>
    /// <param name="s"></param>
    private void TheDataProcessing(string s)
    {
        // The answer is capped at four characters: with 1234 already entered, another press builds
        // a five-character string and is dropped.
        string str = inputNum.text + s;
        if (str.Length < 5)
        {
            inputNum.text = str;
            resultNum.text = str;
        }
    }

    /// <summary>
    /// 跳过此题
    /// </summary>
    public void SkipQuestion()
    {
        // Blocked during the half-second feedback after a confirm, so a question already graded
        // cannot also be logged as skipped.
        if (isConfirmBtn == false)
        {
            return;
        }
        isNextQuestion = true;
        // A skipped question is logged with a blank placeholder as the answer and counted as wrong
        // in both lists.
        topicList.Add(leftQues + "|(   )|" + rightQues + "|" + resultData + "|" + flag);
        boolList.Add("0");
        //整理错题的数据
        _errorList.Add(leftQues + "|(   )|" + rightQues + "|" + resultData + "|" + flag);
        NextQuestion();
    }

    public void DeleteTextBtn()
    {
        inputNum.text = "";
        resultNum.text = "";
    }

    /// <summary>
    /// Empty input is ignored. Grading happens at once, the switch is delayed 0.5 s so the right or
    /// wrong image stays visible, and isConfirmBtn blocks further input until NextQuestion resets
    /// it.
    /// </summary>
    public void ConfirmBtn()
    {
        string text = inputNum.text;
        if (text != "" && isConfirmBtn == true)
        {
            ComputeNum(text);
            Invoke("NextQuestion", 0.5f);
            isConfirmBtn = false;
        }
    }

    /// <summary>
    /// 计算输入的数据是否正确
    /// </summary>
    /// <param name="str"></param>
    private void ComputeNum(string str)
    {
        // Marks the question as settled so the delayed NextQuestion call will advance.
        isNextQuestion = true;
        if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            rightOrWrongImage_2.SetActive(true);
        }
        else
        {
            rightOrWrongImage_1.SetActive(true);
        }
        // The typed answer is logged whether or not it is right; the check below is exact string
        // equality, so 05 does not match 5.
        topicList.Add(leftQues + "|" + str + "|" + rightQues + "|" + resultData + "|" + flag);
        Debug.Log(leftQues + "|" + str + "|" + rightQues + "|" + resultData);
        if (resultData.Equals(str) == true)
        {
            if (Utils.isMusic == true)
            {
                aduioSource.clip = aduioRight;
                aduioSource.Play();
            }
            boolList.Add("1");
            if (Utils.myCalTye == MyCalculationType.Conversion)
            {
                rightOrWrongImage_2.GetComponent<Image>().sprite = rightImage;
            }
            else
            {
                rightOrWrongImage_1.GetComponent<Image>().sprite = rightImage;
            }
        }
        else
        {
            if (Utils.isMusic == true)
            {
                aduioSource.clip = aduioWrong;
                aduioSource.Play();
            }
            boolList.Add("0");

            if (Utils.myCalTye == MyCalculationType.Conversion)
            {
                rightOrWrongImage_2.GetComponent<Image>().sprite = wrongImage;
            }
            else
            {
                rightOrWrongImage_1.GetComponent<Image>().sprite = wrongImage;
            }
            //整理错题的数据
            _errorList.Add(leftQues + "|" + str + "|" + rightQues + "|" + resultData + "|" + flag);
        }
    }

    /// <summary>
    /// Advances only after the current question was graded or skipped: swaps the preview into the
    /// current fields, fetches a new preview, clears the input and increments remainNum; the ad
    /// call fires whenever the new number is a multiple of 3.
    /// </summary>
    public void NextQuestion()
    {
        if (isNextQuestion == true)
        {
            isNextQuestion = false;
            isConfirmBtn = true;
            if (Utils.myCalTye == MyCalculationType.Conversion)
            {
                rightOrWrongImage_2.SetActive(false);
            }
            else
            {
                rightOrWrongImage_1.SetActive(false);
            }
            leftNum.text = leftTipsQues;
            leftQues = leftTipsQues;
            rightQues = rightTipsQues;
            resultData = tipsData;
            topicName = tipsName;
            if (Utils.myCalTye == MyCalculationType.Conversion)
            {
                rightNum.text = rightTipsQues;
            }
            resultNum.text = "";
            titleTipsText.text = Utils.topicTitle + ":" + topicName;

            ShowQuestion(remainNum);//传remainNum的原因是因为在show数据的时候remainNum还没有加
            DeleteTextBtn();
            remainNum++;
            remain.text = remainNum + "/" + topicNum;

            if (remainNum % 3 == 0)
            {
                AndroidManager.GetInstance().ShowAD(3);
            }

            // With topicNum 10 this runs when remainNum reaches 11 after the tenth question; the
            // mistake file is written only if at least one question was wrong or skipped.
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
    /// <summary>
    /// 跳转到练习总结界面
    /// </summary>
    public void GoToOverView()
    {
        // Builds the summary panel from a prefab under the Canvas, parenting with
        // worldPositionStays false and then resetting local position and scale.
        GameObject finishPanel = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        finishPanel.transform.SetParent(GameObject.Find("Canvas").transform, false);
        finishPanel.transform.localPosition = new Vector3(0, 0, 0);
        finishPanel.transform.localScale = new Vector3(1, 1, 1);
        AndroidManager.GetInstance().ShowAD(1);
    }

    /// <summary>
    /// 关闭本界面
    /// </summary>
    public void CloseAndDestory()
    {
        Destroy(GameObject.Find("computePanel"));
    }

    /// <summary>
    /// 打开练习见提示面板
    /// </summary>
    public void OpenTipsPanel()
    {
        // Opening the exit prompt pauses the timer; CloseTipsPanel resumes it.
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
    /// Leaves mid-session: the panel is destroyed and nothing from this session is saved.
    /// </summary>
    public void ExitErrorPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;
        CloseAndDestory();
    }

    /// <summary>
    /// Tallies boolList into correctNum and wrongNum, publishes results through Utils and adds a
    /// PracticeRecordData at the front of the history. The counters are fields and are not reset
    /// here.
    /// </summary>
    private void MemoryPracticeTopic()
    {
        //计算练习中正确和错误的题目的数量
        for (int i = 0; i < boolList.Count; i++)
        {
            if (boolList[i].Equals("1"))
            {
                correctNum++;
            }
            else
            {
                wrongNum++;
            }
        }

        //阅读界面上的数据
        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        // List assignments share references: Utils, the saved record and this component hold the
        // same topicList and boolList instances, not copies.
        Utils.topicList = topicList;
        Utils.boolList = boolList;
        Utils.isBilling = false;
        // Seconds are not zero-padded here, so 65 s is stored as 1:5.
        Utils.answerTimeText = minute + ":" + second;
        //存储练习的数据
        PracticeRecordData prd = new PracticeRecordData();
        prd.practiceTitleIndex = Utils.topicTitleIndex;
        prd.practiceTitleName = Utils.topicTitle;
        prd.practiceTitleEX = Utils.topicTitleEx;
        prd.rightNum = correctNum;
        prd.errorNum = wrongNum;
        prd.practiceUseTime = minute + ":" + second;
        // Only month and day are stored, with Chinese month and day markers.
        prd.practiceTime = DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
        prd.practiceRecordList = topicList;
        prd.practiceBoolList = boolList;
        prd.isBiling = false;
        // Insert at 0 puts the newest record first; the empty-list branch gives the same order.
        if (Utils.practiceDataList.Count > 0)
        {
            Utils.practiceDataList.Insert(0, prd);
        }
        else
        {
            Utils.practiceDataList.Add(prd);
        }
        //存储练习的数据
        MemoryPracticeTopicForApp(appPath);
    }
    /// <summary>
    ///  运行程序时存储练习题目
    /// </summary>
    /// <param name="path"></param>
    private void MemoryPracticeTopicForApp(string path)
    {
        // Serializes the whole practiceDataList wrapped in PracticeRecordList, since JsonUtility
        // cannot serialize a bare list, and overwrites the file as UTF-8.
        List<PracticeRecordData> practiceSerializList = new List<PracticeRecordData>();
        practiceSerializList = Utils.practiceDataList;
        string practiceJsonStr = JsonUtility.ToJson(new PracticeRecordList { PracticeRecordJson = practiceSerializList });
        File.WriteAllText(path, practiceJsonStr, Encoding.UTF8);
    }
    /// <summary>
    /// 存储错题集
    /// (_errorList数组的最后一个元素存储了每个数据是哪种类型的数据，0==体积计算，1==容量计算，2==，单位换算)
    /// </summary>
    private void MemoryWrongInterface()
    {
        //存储错题数据
        string[] titlelists;
        // Chooses the localized category names, split on '|'; any type other than conversion uses
        // the volume list.
        if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            titlelists = LocaleManager.getLiteral("unitConversionText").Split('|');
        }
        else if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            titlelists = LocaleManager.getLiteral("volumeText").Split('|');
        }
        else
        {
            titlelists = LocaleManager.getLiteral("volumeText").Split('|');
        }
        // Integer division takes the tens digit of the topic index: index 23 gives 2, the third
        // name in titlelists.
        int titleIndex = Utils.topicTitleIndex / 10;
        ErrorData errorData = new ErrorData();
        errorData.errorTitleIndex = titleIndex;
        errorData.errorTitleName = titlelists[titleIndex];
        errorData.errorTopicName = Utils.topicTitle;
        errorData.errorTopicIndex = Utils.topicTitleIndex;
        errorData.errorRecordList = _errorList;
        errorData.isNeedBiling = false;
        // One ErrorData is appended per session with mistakes, holding a reference to _errorList.
        Utils.errorDataList.Add(errorData);
        //存储错题集
        MemoryWrongInterfaceForApp(appErrorPath);
    }
    /// <summary>
    /// 运行程序时存储错题本数据
    /// </summary>
    /// <param name="path"></param>
    private void MemoryWrongInterfaceForApp(string path)
    {
        // Writes the whole errorDataList, not only this session's entry, replacing the previous
        // file.
        List<ErrorData> errorSerializList = new List<ErrorData>();
        errorSerializList = Utils.errorDataList;
        string errorJsonStr = JsonUtility.ToJson(new ErrorDataList { ErrorJson = errorSerializList });
        File.WriteAllText(path, errorJsonStr, Encoding.UTF8);
    }
}
