/*
 * Runs one timed practice session of billing-style questions, from the first question to saving
 * the results. Start finds the UI, loads the sounds and the question count, and shows the first
 * question. ShowQuestion gets each question from QuestionMethod_3 and builds a prefab chosen by
 * the part of rightQues before '&'; the per-kind switch methods then route display, input and
 * grading to that prefab. Keypad presses build `input`, and ConfirmBtn reads the answer back from
 * the prefab, grades it blank by blank and records it. NextQuestion then runs after a 0.5 s delay.
 * After the last question the results go into Utils and into JSON files under persistentDataPath.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text;

public class BillingCompute_3 : MonoBehaviour
{
    /// <summary>
    /// Shows "current/total", for example "3/20".
    /// </summary>
    private Text remain;
    private bool isStartCompute; //标记是否开始计时

    /// <summary>
    /// Holds the 1-based number of the question on screen, not a count left. NextQuestion
    /// increments it and ends the session once it passes topicNum.
    /// </summary>
    private int remainNum = 1; //记录剩余多少题
    /// <summary>
    /// Stays false between a graded confirm and the delayed NextQuestion, so neither a second
    /// confirm nor a skip can record the same question twice.
    /// </summary>
    private bool isConfirmBtn = true; //标记是否可以点击确定按钮加载下一条题目
    private Text inputNum;
    /// <summary>
    /// Gets one entry per answered or skipped question, at the same position as its entry in
    /// boolList. Answered entries are leftQues|answer|rightQues|resultData; skipped ones leave the
    /// answer empty, giving a double bar.
    /// </summary>
    private List<string> topicList = new List<string>();
    /// <summary>
    /// Holds a string of "1"/"0" marks per blank for each question, or a single "0" for a skipped
    /// one.
    /// </summary>
    private List<string> boolList = new List<string>();
    /// <summary>
    /// Gets only wrong and skipped entries, in the same formats as topicList. After the last
    /// question, it is written out only when it is non-empty.
    /// </summary>
    private List<string> _errorList = new List<string>();

    private Text time;
    private Text titleTipsText;
    public GameObject exitPanel;
    public GameObject titleObjParent;
    /// <summary>
    /// Holds the keypad text typed since the last clear; GetChildData and DeleteTextBtn reset it.
    /// </summary>
    private string input = "";

    /// <summary>
    /// Only one of the two is shown, chosen by Utils.bIsTablet.
    /// </summary>
    public GameObject keyBoard,keyBoardPad;

    private GameObject titleObj;
    public Text[] btnArray;
    private string leftQues;
    /// <summary>
    /// Holds the prefab kind, optionally followed by '&amp;'-separated extra fields that
    /// CreateObjFormula hands to the prefab.
    /// </summary>
    private string rightQues;
    private string topicName;
    private string resultData;
    /// <summary>
    /// Is set once the current question has been recorded; NextQuestion does nothing unless it is
    /// set.
    /// </summary>
    private bool isNextQuestion;
    private int topicNum;
    //计时相关     
    private float spendTime;
    /// <summary>
    /// spendTime only grows while isStartCompute is true, so the exit panel pauses the clock;
    /// minute and second are recomputed from it every frame.
    /// </summary>
    private float totalTime;
    private int minute;
    private int second;
    /// <summary>
    /// Both files are named per Utils.classIndex, so each class keeps its own practice and error
    /// history.
    /// </summary>
    private string appPath;
    private string appErrorPath;
    //========
    private AudioSource aduioSource;

    private AudioClip aduioRight;
    private AudioClip aduioWrong;
    
    private QuestionMethod_3 question;
    public GameObject _mContent;

    private int correctNum, wrongNum;

    // Start is called before the first frame update
    void Start()
    {
        remain = GameObject.Find("remainNum").GetComponent<Text>();
        time = GameObject.Find("time").GetComponent<Text>();
        titleTipsText = GameObject.Find("titleTips").GetComponent<Text>();

        aduioSource = gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

        topicNum = Utils.topicNum;
        // With Utils.topicNum = 20 this shows "1/20".
        remain.text = remainNum+"/"+ topicNum;
        isNextQuestion = false;

        question = new QuestionMethod_3();
        ShowQuestion();
        ClearSomeTemporaryData();

        // The paths are built after the first question is shown; nothing reads them until the
        // session ends.
        appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex + ".json";
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";

        isStartCompute = true;

        Utils.payInCompute = PayStyle.COMPUTE;
    }

    //打开变相收费API口
    private void IsBiling()
    {
        //考虑商店较嗨的情况
        if (PlayerPrefs.GetString("BuyVolumeThree__33").Equals("BuyVolumeThree__33"))
        {
            // When the stored value under this key equals the key itself, no buy panel is created
            // for any band.
            return;
        }
        //===============

        if (Utils.topicTitleIndex < 10)
        {
            // topicTitleIndex is mapped in bands of ten to a panel index: 0–9 gives 0, 25 gives 2,
            // and 80 or more gives 8. Negative values also fall in band 0.
            CeateBilingPanel(0);
        }
        else if (Utils.topicTitleIndex >= 10 && Utils.topicTitleIndex < 20)
        {
            CeateBilingPanel(1);
        }
        else if (Utils.topicTitleIndex >= 20 && Utils.topicTitleIndex < 30)
        {
            CeateBilingPanel(2);
        }
        else if (Utils.topicTitleIndex >= 30 && Utils.topicTitleIndex < 40)
        {
            CeateBilingPanel(3);
        }
        else if (Utils.topicTitleIndex >= 40 && Utils.topicTitleIndex < 50)
        {
            CeateBilingPanel(4);
        }
        else if (Utils.topicTitleIndex >= 50 && Utils.topicTitleIndex < 60)
        {
            CeateBilingPanel(5);
        }
        else if (Utils.topicTitleIndex >= 60 && Utils.topicTitleIndex < 70)
        {
            CeateBilingPanel(6);
        }
        else if (Utils.topicTitleIndex >= 70 && Utils.topicTitleIndex < 80)
        {
            CeateBilingPanel(7);
        }
        else {
            CeateBilingPanel(8);
        }
    }

    /// <summary>
    /// Adds the buyPanel prefab under Canvas at its centre and at unit scale, and shows it for this
    /// index. It is skipped when the PlayerPrefs string under the index's key equals the value it
    /// is compared with.
    /// </summary>
    private void CeateBilingPanel(int index)
    {
        if (!PlayerPrefs.GetString("BuyVolumeThree_" + index).Equals("buyVolumeThree_" + index))
        {
            GameObject obj_1 = Instantiate(Resources.Load<GameObject>("Prefabs/buyPanel"));
            obj_1.transform.parent = GameObject.Find("Canvas").transform;
            obj_1.transform.localPosition = new Vector3(0, 0, 0);
            obj_1.transform.localScale = new Vector3(1, 1, 1);
            obj_1.GetComponent<BuyPrint>().ShowBuyPanel(index);
        }
    }

    /// <summary>
    /// boolList is cleared together with topicList, so the two lists stay aligned by position.
    /// </summary>
    private void ClearSomeTemporaryData()
    {
        if (topicList.Count > 0)
        {
            topicList.Clear();
            boolList.Clear();
        }
    }

    //一道题、双行大题、填空题样式
    void ShowQuestion()
    {
        // Asks the question builder for question remainNum of topicNum under the current
        // topicTitleIndex, then copies its four outputs into the fields that the rest of the class
        // reads.
        question.CallTheCorrespondingMethod_Billing(Utils.topicTitleIndex, remainNum,topicNum);
        leftQues = question.leftData;
        rightQues = question.rihgtData;
        resultData = question.resultData;
        topicName = question.topicName;

        // A '&' at position 0 is not treated as a separator, so the whole string would be used as
        // the prefab name. For "choose&x" the prefab is questionPrefab_choose.
        if(rightQues.IndexOf('&') > 0)
        {
            string[] temp = rightQues.Split('&');
            titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + temp[0]));
            CreateObjFormula(temp[0], leftQues);
        }
        else
        {
            titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + rightQues));
            CreateObjFormula(rightQues, leftQues);
        }

        // Passing false keeps the prefab's own local layout relative to the parent instead of its
        // world position.
        titleObj.transform.SetParent(titleObjParent.transform, false);
        titleObj.transform.localScale = new Vector3(1, 1, 1);

        titleTipsText.text = Utils.topicTitle + ":" + question.topicName;
        Debug.Log(leftQues);
    }

    //创建题目
    void CreateObjFormula(string name,string ques)
    {
        // The kind picks the prefab component. choose and judgment get field 1 of rightQues;
        // chooseImage gets the last field and field 1; MA32x19 gets the last field plus
        // resultData; usually and Score get resultData. Any other kind shows nothing.
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowTheFormula(ques,resultData);
                break;
            case "choose":
                string[] strs = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_choose>().ShowTheFormula(ques,strs[1]);
                break;
            case "chooseImage":
                string[] strs_1 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowTheFormula(ques, strs_1[strs_1.Length - 1], strs_1[1]);
                break;
            case "judgment":
                string[] strs_2 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_judgment>().ShowTheFormula(ques, strs_2[1]);
                break;
            case "MA32x19":
                string[] strs_3 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheFormula(ques,strs_3[strs_3.Length - 1], resultData);
                break;
            case "Score":
                titleObj.GetComponent<questionPrefab_Score>().ShowTheFormula(ques, resultData);
                break;
        }
    }

    //创建格式化结果
    void CreateObjResultData(string name, string result)
    {
        // Only these three kinds echo keypad text; the choice and judgment kinds ignore it.
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowTheResultData(result);
                break;
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheResultData(result);
                break;
            case "Score":
                titleObj.GetComponent<questionPrefab_Score>().ShowTheResultData(result);
                break;
        }
    }

    //获取输入数据
    void GetObjResultData(string name, ref string result)
    {
        Debug.Log(name);

        // If the kind matches no case, result keeps the value passed in, which is "" from
        // ConfirmBtn, so the confirm is ignored.
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().GetTheResultData(ref result);
                break;
            case "choose":
                titleObj.GetComponent<questionPrefab_choose>().GetTheResultData(ref result);
                break;
            case "chooseImage":
                titleObj.GetComponent<questionPrefab_chooseImage>().GetTheResultData(ref result);
                break;
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().GetTheResultData(ref result);
                break;
            case "judgment":
                titleObj.GetComponent<questionPrefab_judgment>().GetTheResultData(ref result);
                break;
            case "Score":
                titleObj.GetComponent<questionPrefab_Score>().GetTheResultData(ref result);
                break;
        }
    }

    //判断对错
    void SetObjRightOrWrong(string name, string resultOver, string isBool)
    {
        // isBool is the per-blank "1"/"0" string from ComputeNum_More, so the prefab can mark each
        // blank separately.
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "choose":
                titleObj.GetComponent<questionPrefab_choose>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "chooseImage":
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "judgment":
                titleObj.GetComponent<questionPrefab_judgment>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "Score":
                titleObj.GetComponent<questionPrefab_Score>().ShowRightAndWrong(resultOver, isBool);
                break;
        }
    }

    void Update()
    {
        if (isStartCompute)
        {
            //开始计时
            spendTime += Time.deltaTime;
            // For spendTime = 125.4 this gives minute 2 and second 5, shown as "2:05".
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

    //点击按钮
    //***********************  
    public void InputText()
    {
        // Each handler sends its button's label, so the order of btnArray has to match how buttons
        // 0–13 are wired to these methods.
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
    //***********************  


    //*******数据处理********
    void TheDataProcessing(string s)
    {
        // Only the part of rightQues before '&' is used, to pick the prefab that shows the text.
        string[] strs = rightQues.Split('&');

        input += s;
        // Once input reaches 20 characters, further presses still extend input, but the display
        // and the prefab stop updating.
        if(input.Length < 20)
        {
            Debug.Log(input);
            // inputNum is found in GetChildData, so keypad input relies on that having run first.
            inputNum.text = input;

            CreateObjResultData(strs[0], input);
        }
    }
    //********数据处理********

    public void GetChildData()
    {
        //清空input里面的数据
        input = "";
        //显示数字输入
        if (Utils.bIsTablet)
        {
            keyBoardPad.SetActive(true);
        }
        else
        {
            keyBoard.SetActive(true);
        }

        //初始化input的内容
        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        inputNum.text = "";

        // Sets the content's size delta to 0 by 2700 while the keypad is open.
        _mContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 2700f);
    }

    public void SkipQuestion()
    {
        // Is blocked during the 0.5 s after a confirm, so an already graded question can't also be
        // recorded as skipped.
        if (!isConfirmBtn)
        {
            return;
        }
        isNextQuestion = true;
        // A skip counts as wrong: it gets mark "0" and an error entry, and the move on happens at
        // once, with no delay.
        topicList.Add(leftQues + "||" + rightQues + "|" + resultData);
        boolList.Add("0");
        _errorList.Add(leftQues + "||" + rightQues + "|" + resultData);

        NextQuestion();
    }

    //删除
    public void DeleteTextBtn()
    {
        string[] strs = rightQues.Split('&');

        input = "";

        // The display is touched only while a keypad is showing; the prefab is cleared in every
        // case.
        if (keyBoard.activeSelf|| keyBoardPad.activeSelf)
        {
            inputNum.text = "";
        }

        CreateObjResultData(strs[0], input);
    }



    //确定
    public void ConfirmBtn()
    {
        string[] strs = rightQues.Split('&');

        string result = "";
        GetObjResultData(strs[0], ref result);

        Debug.Log(result);

        // An empty answer is ignored, and so is one with a blank still empty: the prefab hands
        // back that blank's placeholder (①…).
        if (result != "" && result.IndexOfAny("①②③④".ToCharArray()) < 0 && isConfirmBtn)
        {
            ComputeNum_More(result);
            
            // The delay lets the right/wrong marks and the sound play before the prefab is
            // destroyed. Clearing isConfirmBtn in the same call blocks repeat confirms and skips
            // until NextQuestion restores it.
            Invoke("NextQuestion", 0.5f);
            isConfirmBtn = false;
        }
    }

    /// <summary>
    /// Grades by splitting both answers on '_' and comparing part by part over resultData's parts.
    /// For resultData "12_5" and s "12_6" the marks are "10", the strings differ, and the wrong
    /// branch runs.
    /// </summary>
    void ComputeNum_More(string s)
    {
        string[] temp = rightQues.Split('&');

        isNextQuestion = true;
        topicList.Add(leftQues + "|"  + s + "|" + rightQues + "|" + resultData);

        Debug.Log(leftQues + s + rightQues);
        Debug.Log("resultData:" + resultData);
        Debug.Log("s:" + s);
        //判断对错
        string sList = "";
        string[] arrResult, arrInput;
        arrResult = resultData.Split('_');
        arrInput = s.Split('_');
        for (int i = 0; i < arrResult.Length; i++)
        {
            if (arrResult[i].Equals(arrInput[i]))
            {
                sList += "1";
            }
            else
            {
                sList += "0";
            }
            
        }

        // The two branches differ only in the sound and the error entry; both record the marks and
        // show them on the prefab.
        if (resultData.Equals(s))
        {
            if (Utils.isMusic)
            {
                //增加正确错误声音
                aduioSource.clip = aduioRight;
                aduioSource.Play();
            }
            
            boolList.Add(sList);

            SetObjRightOrWrong(temp[0], s, sList);
        }
        else
        {
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioWrong;
                aduioSource.Play();
            }
            boolList.Add(sList);
            _errorList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData);
            
            SetObjRightOrWrong(temp[0], s, sList);
        }
    }

    private void NextQuestion()
    {
        // The keypad is hidden even when there is nothing to advance.
        if (Utils.bIsTablet)
        {
            keyBoardPad.SetActive(false);
        }
        else
        {
            keyBoard.SetActive(false);
        }

        if (isNextQuestion)
        {
            isNextQuestion = false;
            isConfirmBtn = true;

            //删除上一道题目
            Destroy(titleObj);
            // Clears the typed input before the next question is built.
            DeleteTextBtn();

            remainNum++;
            remain.text = remainNum + "/" + topicNum;
            // An ad is requested whenever the new number is a multiple of 3, for example on
            // reaching questions 3, 6 and 9.
            if(remainNum % 3 == 0)
            {
                AndroidManager.GetInstance().ShowAD(3);
            }
            
            // With topicNum 10, the tenth recorded answer makes remainNum 11 and ends the session.
            // The over panel is created, results are saved, errors are saved only if any exist,
            // and the compute panel is destroyed.
            if (remainNum > topicNum)
            {
                isStartCompute = false;
                //创建结束面板
                GoToOverView();

                //记录做题结果
                MemoryPracticeTopic();
                if (_errorList.Count > 0)
                {
                    MemoryWrongInterface();
                }

                CloseAndDestory();
                return;
            }
            else
            {
                ShowQuestion();
            }
        }
    }

    private void GoToOverView()
    {
        // Adds the over panel under Canvas by name so other code can find it as "overPanel", then
        // requests ad 1.
        GameObject obj = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        obj.transform.SetParent(GameObject.Find("Canvas").transform, false);
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.name = "overPanel";

        //广告回调
        AndroidManager.GetInstance().ShowAD(1);
    }

    private void CloseAndDestory()
    {
        // Destroys whatever object is named computePanel in the scene.
        Destroy(GameObject.Find("computePanel"));
    }

    //离开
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
    /// Leaves without saving: no results or errors are written on this path.
    /// </summary>
    public void ExitErrorPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;

        CloseAndDestory();
    }

    private void MemoryPracticeTopic()
    {
        // A question counts as wrong if any of its blanks is marked "0", including skips.
        for(int i = 0; i < boolList.Count; i++)
        {
            Debug.Log(boolList[i]);
            // A question counts as correct when every blank is right ("1", "11", "111"...).
            if(!boolList[i].Contains("0"))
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
        // Utils receives the lists themselves, not copies, for the over panel to read.
        Utils.topicList = topicList;
        Utils.boolList = boolList;
        Utils.isBilling = true;

        Utils.answerTimeText = minute + ":" + second;

        //‘做题记录类’声名赋值
        PracticeRecordData obj = new PracticeRecordData();
        obj.practiceTitleIndex = Utils.topicTitleIndex;
        obj.practiceTitleName = Utils.topicTitle;
        obj.practiceTitleEX = "";
        obj.rightNum = correctNum;
        obj.errorNum = wrongNum;
        obj.practiceUseTime = minute + ":" + second;
        obj.practiceTime = DateTime.Now.Month +"月"+ DateTime.Now.Day + "日";
        obj.practiceRecordList = topicList;
        obj.practiceBoolList = boolList;
        obj.isBiling = true;

        //**********************
        if (Utils.practiceDataList.Count > 0)
        {
            Utils.practiceDataList.Insert(0, obj);
        }
        else
        {
            Utils.practiceDataList.Add(obj);
        }
        
        MemoryPracticeTopicForApp(appPath);
    }

    /// <summary>
    /// Writes the whole practiceDataList, wrapped in PracticeRecordList, and overwrites the file
    /// each time.
    /// </summary>
    private void MemoryPracticeTopicForApp(string path)
    {
        List<PracticeRecordData> list = new List<PracticeRecordData>();
        list = Utils.practiceDataList;

        PracticeRecordList datas = new PracticeRecordList();
        datas.PracticeRecordJson = list;
        string json = JsonUtility.ToJson(datas);
        File.WriteAllText(path, json, Encoding.UTF8);
    }

    //保存错题
    private void MemoryWrongInterface()
    {
        // The literal is split on '|' and indexed by topicTitleIndex / 10; for index 37 that is 3,
        // the fourth name.
        string[] _indexArrayOne = LocaleManager.getLiteral("powerEnhancedText").Split('|');

        int topicIndex = Utils.topicTitleIndex / 10;

        //‘错题数据类’声名赋值
        ErrorData data = new ErrorData();
        data.errorTitleIndex = topicIndex;
        data.errorTitleName = _indexArrayOne[topicIndex];
        data.errorTopicName = Utils.topicTitle;
        data.errorTopicIndex = Utils.topicTitleIndex;
        data.errorRecordList = _errorList;
        data.isNeedBiling = true;
        // Appended to the shared error list, then the whole list is written out.
        Utils.errorDataList.Add(data);
        //******************

        MemoryWrongInterfaceForApp(appErrorPath);
    }

    /// <summary>
    /// Wraps Utils.errorDataList in ErrorDataList and overwrites the class's error file with its
    /// JSON.
    /// </summary>
    private void MemoryWrongInterfaceForApp(string path)
    {
        List<ErrorData> list = new List<ErrorData>();
        list = Utils.errorDataList;

        ErrorDataList datas = new ErrorDataList();
        datas.ErrorJson = list;
        string json = JsonUtility.ToJson(datas);
        File.WriteAllText(path, json, Encoding.UTF8);
    }

}
