/*
 * Runs a timed practice session. Each question comes from QuestionMethod_6 and is drawn by a
 * prefab chosen from the suffix after the last "_" of its left part, and the player builds the
 * answer from button labels. Confirming or skipping adds the question to topicList with a "1" or
 * "0" flag in boolList, and wrong or skipped ones also go to _errorList. NextQuestion then swaps
 * in a new prefab. Once remainNum passes topicNum, the session shows the summary panel, passes
 * results to Utils, writes practice and error records as JSON under persistentDataPath and
 * destroys the compute panel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Text;
using System.Collections.Generic;


public class Compute_6 : MonoBehaviour {      
    /// <summary>
    /// 1-based number of the question on screen, shown as remainNum/topicNum and compared with
    /// topicNum to end the session.
    /// </summary>
    private int remainNum = 1;
    private Text remain;
    /// <summary>
    /// Set false between a confirm and the delayed NextQuestion, so confirm and skip are ignored
    /// while the right/wrong image is shown.
    /// </summary>
    private bool isConfirmBtn = true;
    private bool isStartCompute;
    private Text time;        
    private Text inputNum;
    private Text titleTipsText;       
    public GameObject titleObjParent;
    public GameObject tipsObjParent;        
    private GameObject titleObj;
    private GameObject tipsObj;
    public GameObject rightOrWrongImage;
    public GameObject exitPanel;
    public GameObject phonePanel;
    public GameObject padPanel;
    public Text[] btnArray;       
    private string leftQues;
    private string rightQues;
    private string resultData;
    /// <summary>
    /// Set by ComputeNum and InvokeSkip and cleared by NextQuestion, so only one NextQuestion call
    /// per answered question does any work.
    /// </summary>
    private bool isNextQuestion;
    private int topicNum;
    private float spendTime;
    private float totalTime;
    private int minute;
    private int second;
    /// <summary>
    /// Answered entries read "left|answer|right|result", skipped ones "left||right|result";
    /// boolList holds the matching "1" or "0" at the same index.
    /// </summary>
    private List<string> topicList = new List<string>();
    private List<string> boolList = new List<string>();
    //修复部分
    private List<string> _errorList = new List<string>();
    private string appPath;
    private string appErrorPath;
    //图片
    private Sprite rightImage;
    private Sprite wrongImage;
    //声音
    private AudioSource aduioSource;
    private AudioClip aduioRight;
    private AudioClip aduioWrong;
    private QuestionMethod_6 question;
    /// <summary>
    /// Counts digit presses since the last clear; TheDataProcessing uses it to decide where the
    /// separator goes.
    /// </summary>
    private int enterIndex;
    /// <summary>
    /// The answer in the same format as resultData, with "_" between two parts; ConfirmBtn does
    /// nothing while it is empty.
    /// </summary>
    private string resultStr = "";

    private int correctNum;
    private int wrongNum;
    private void Start() {
        if (Utils.bIsTablet) {
            padPanel.SetActive(true);
        } else {
            phonePanel.SetActive(true);
        }
        question = new QuestionMethod_6();       
        remain = GameObject.Find("remainNum").GetComponent<Text>();
        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        titleTipsText = GameObject.Find("titleTips").GetComponent<Text>();
        time = GameObject.Find("time").GetComponent<Text>();
        //图片
        rightImage = Resources.Load<Sprite>("Textures/" + "right");
        wrongImage = Resources.Load<Sprite>("Textures/" + "wrong");
        //声音
        aduioSource = gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/" + "select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/" + "beep");

        // ShowQuestion must run before GetButtonShow, since GetButtonShow reads leftQues and
        // resultData set by it; the timer starts only after setup is done.
        topicNum = Utils.topicNum;
        remain.text = remainNum + "/" + topicNum;
        inputNum.text = "";
        isNextQuestion = false;
        ClearSomeTemporaryData();
        ShowQuestion();
        GetButtonShow();
        // The file names include Utils.classIndex, so each class keeps its own practice and error
        // files.
        appPath = Application.persistentDataPath + "/" + "Practice_" + Utils.classIndex + ".json";
        appErrorPath = Application.persistentDataPath + "/" + "Error_" + Utils.classIndex + ".json";
        isStartCompute = true;
    }    

    /**
     * 清理保存的临时数据
     * */
    private void ClearSomeTemporaryData() {
        if(topicList.Count > 0) {
            topicList.Clear();
            boolList.Clear();
        }
    }

    /**
     * 第0-11类   公式样式
     * */
    private void CreateObjFormula(string index,string ques) {
        // The index is the same suffix that chose the prefab in ShowQuestion, so the component
        // fetched here must be on that prefab; an index outside "0" to "11" draws nothing.
        switch (index) {           
            case "0":              
                titleObj.GetComponent<FormatZero>().ShowTheFormula(ques);
                break;
                
            case "1":               
                titleObj.GetComponent<FormatOne>().ShowTheFormula(ques);
                break;
            case "2":
                titleObj.GetComponent<FormatTwo>().ShowTheFormula(ques);
                break;
            case "3":
                titleObj.GetComponent<FormatThree>().ShowTheFormula(ques);
                break;
            case "4":
                titleObj.GetComponent<FormatFour>().ShowTheFormula(ques);
                break;
            case "5":
                titleObj.GetComponent<FormatFive>().ShowTheFormula(ques);
                break;
            case "6":
                titleObj.GetComponent<FormatSix>().ShowTheFormula(ques);
                break;
            case "7":
                titleObj.GetComponent<FormatSeven>().ShowTheFormula(ques);
                break;
            case "8":
                titleObj.GetComponent<Format_8>().ShowTheFormula(ques);
                break;
            case "9":
                titleObj.GetComponent<Format_9>().ShowTheFormula(ques);
                break;
            case "10":
                titleObj.GetComponent<Format_10>().ShowTheFormula(ques);
                break;
            case "11":
                titleObj.GetComponent<Format_11>().ShowTheFormula(ques);
                break;

        }
    }

    /**
     * 第0-11类   结果样式
     * */
    private void CreateObjResultData(string index,string result) {
        // Passes the partly typed answer to the question's format component to draw in its result
        // area; unknown indexes are ignored.
        switch (index) {
            case "0":               
                titleObj.GetComponent<FormatZero>().ShowTheResultData(result);
                break;

            case "1":               
                titleObj.GetComponent<FormatOne>().ShowTheResultData(result);
                break;
            case "2":
                titleObj.GetComponent<FormatTwo>().ShowTheResultData(result);
                break;
            case "3":
                titleObj.GetComponent<FormatThree>().ShowTheResultData(result);
                break;
            case "4":
                titleObj.GetComponent<FormatFour>().ShowTheResultData(result);
                break;
            case "5":
                
                titleObj.GetComponent<FormatFive>().ShowTheResultData(result);
                break;
            case "6":
                titleObj.GetComponent<FormatSix>().ShowTheResultData(result);
                break;
            case "7":
                titleObj.GetComponent<FormatSeven>().ShowTheResultData(result);
                break;
            case "8":
                titleObj.GetComponent<Format_8>().ShowTheResultData(result);
                break;
            case "9":
                titleObj.GetComponent<Format_9>().ShowTheResultData(result);
                break;
            case "10":
                titleObj.GetComponent<Format_10>().ShowTheResultData(result);
                break;
            case "11":
                titleObj.GetComponent<Format_11>().ShowTheResultData(result);
                break;

        }
    }

    /**
     * 显示出题内容
     * */
    private void ShowQuestion() {
        // CallTheCorrespondingMethod fills leftData, rihgtData and resultData, which are copied
        // here for the answer check and the records.
        question.CallTheCorrespondingMethod(Utils.topicTitleIndex);
        leftQues = question.leftData;
        rightQues = question.rihgtData;
        resultData = question.resultData;
        string[] strArr = leftQues.Split('_');
        //加载不同的题目样式
        titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/sixClass/" + "titleObj_" + strArr[strArr.Length-1]));
        CreateObjFormula(strArr[strArr.Length - 1],leftQues);


        // With worldPositionStays false the object takes local values under the parent, which are
        // then reset to the parent's origin and unit scale.
        titleObj.transform.SetParent(titleObjParent.transform,false);        
        titleObj.transform.localPosition = new Vector3(0, 0, 0);
        titleObj.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        titleTipsText.text = Utils.topicTitle + ":" + question.topicName;
    }

    /**
     * 刷新时间
     * */
    private void Update() {
        if (isStartCompute) {
            spendTime += Time.deltaTime;
            // For spendTime 75.4 this gives minute 1 and second 15, shown as "1:15"; for 8.2 it
            // gives "0:08", since only seconds up to 9 get a zero.
            minute = (int)(spendTime / 60);
            second = (int)(spendTime % 60);
            if (second > 9) {
                time.text = minute + ":" + second;
            } else {
                time.text = minute + ":0" + second;
            }
        }
    }

    /**
     * 保存所有的输入
     * */
    public void InputText() { 
        // Each button handler passes its label text; buttons 0 to 10 go to TheDataProcessing and
        // 11 to 13 go to TheDataProcessing_fuhao.
        string str = btnArray[0].text;
        TheDataProcessing(str);
    }
    public void InputText_1() {
        string str = btnArray[1].text;
        TheDataProcessing(str);
    }

    public void InputText_2(){
        string str = btnArray[2].text;
        TheDataProcessing(str);
    }

    public void InputText_3() {
        string str = btnArray[3].text;
        TheDataProcessing(str);
    }

    public void InputText_4() {
        string str = btnArray[4].text;
        TheDataProcessing(str);
    }

    public void InputText_5() {
        string str = btnArray[5].text;
        TheDataProcessing(str);
    }

    public void InputText_6() {
        string str = btnArray[6].text;
        TheDataProcessing(str);
    }

    public void InputText_7() {
        string str = btnArray[7].text;
        TheDataProcessing(str);
    }

    public void InputText_8() {
        string str = btnArray[8].text;
        TheDataProcessing(str);
    }

    public void InputText_9() {
        string str = btnArray[9].text;
        TheDataProcessing(str);
    }

    public void InputText_10() {
        string str = btnArray[10].text;
        TheDataProcessing(str);
    }

    public void InputText_11() {
        string str = btnArray[11].text;
        TheDataProcessing_fuhao(str);
    }

    public void InputText_12() {
        string str = btnArray[12].text;
        TheDataProcessing_fuhao(str);
    }
    public void InputText_13() {
        string str = btnArray[13].text;
        TheDataProcessing_fuhao(str);
    }

    private void TheDataProcessing(string s) {
        string[] strArr = leftQues.Split('_');
        // Incremented on every press, even when the length cap below rejects the digit.
        enterIndex += 1;
        //首先判断是否存在 _ 这个符号
        int i = resultData.IndexOf('_');
        if(i > 0) {//			有这个符号 
            //第一个输入框
            string firstResultStr = inputNum.text + s;          
            // The separator is placed when enterIndex reaches i+1; with resultData "12_5", the
            // third press gives "12\n—\n5" on screen and resultStr "12_5".
            if (enterIndex == (i+1)) {
                //此时需要多加一个换行符
                firstResultStr = inputNum.text + "\n—\n" + s;
            }
            // The cap includes the 3-character separator, so a two-part entry holds at most 7
            // digits in total, as the single-part branch does.
            if (firstResultStr.Length < 11) {
                inputNum.text = firstResultStr;
                resultStr = firstResultStr.Replace("\n—\n", "_");
            }          
            // A trailing "_" is always added, so before the separator is typed "1" reaches the
            // view as "1_".
            CreateObjResultData(strArr[strArr.Length - 1], resultStr + "_");
        } else {//			根号则没有 _ 这个符号
            string firstResultStr = inputNum.text + s;
            // A single-part answer is capped at 7 characters; over the cap resultStr keeps its old
            // value, but the view is redrawn anyway.
            if (firstResultStr.Length < 8) {
                inputNum.text = firstResultStr;
                resultStr = firstResultStr;
            }
            CreateObjResultData(strArr[strArr.Length - 1], resultStr);
        }       
    }

    /**
     * 进入页面时获取的展示结果函数
     * */
    private void GetButtonShow() {
        // Draws the empty placeholder, " _ " for a two-part answer and " " otherwise.
        string[] strArr = leftQues.Split('_');
        int i = resultData.IndexOf('_');       
        if(i > 0) {//			有这个符号 
            CreateObjResultData(strArr[strArr.Length - 1], " _ ");
        } else {//			根号则没有 _ 这个符号
            CreateObjResultData(strArr[strArr.Length - 1], " ");
        }
    }

    private void TheDataProcessing_fuhao(string s) {
        // With a one-character label, the symbol is kept only when the input is empty. It changes
        // only the display, but it enters resultStr with the next digit, because TheDataProcessing
        // builds from inputNum.text, and it counts toward the length caps.
        string firstResultStr = inputNum.text + s;
        if (firstResultStr.Length < 2) {
            inputNum.text = firstResultStr;           
        }
    }

    /**
     * 跳过当前题目按钮
     * */
    public void SkipQuestion() {        
        // Ignored during the 0.5 second feedback after a confirm.
        if(!isConfirmBtn) {
            return;
        }
        InvokeSkip();
    }

    /**
     * 跳过当前题目
     * */
    private void InvokeSkip() {
        // A skip has no feedback image or delay, and its record has an empty answer field between
        // "||".
        isNextQuestion = true;       
        topicList.Add(leftQues + "||" + rightQues + "|" + resultData);
        boolList.Add("0");
        //保存进入修复内容
        _errorList.Add(leftQues + "||" + rightQues + "|" + resultData);
        NextQuestion();
    }

    /**
     * 删掉输入内容
     * */
    public void DeleteTextBtn() {
        // Resetting enterIndex restarts separator placement; NextQuestion also calls this to clear
        // input between questions.
        inputNum.text = "";
        resultStr = "";
        enterIndex = 0;
        string[] strArr = leftQues.Split('_');
        int i = resultData.IndexOf('_');       
        if(i > 0) {//			有这个符号 
            CreateObjResultData(strArr[strArr.Length - 1], " _ ");
        } else {//			根号则没有 _ 这个符号
            CreateObjResultData(strArr[strArr.Length - 1], " ");
        }
    }

    /**
     * 确认按钮
     * */
    public void ConfirmBtn() {
        string getResult = resultStr;
        // Nothing happens when only symbols or nothing has been typed, since neither sets
        // resultStr.
        if(getResult != "" && isConfirmBtn) {
            ComputeNum(getResult);
            // The 0.5 second delay keeps the right/wrong image visible, and isConfirmBtn false
            // blocks a second confirm or a skip meanwhile.
            Invoke("NextQuestion",0.5f);
            isConfirmBtn = false;
        }
    }

    /**
     * 核对数据-处理结果数据
     * */
    private void ComputeNum(string s) {
        isNextQuestion = true;
        rightOrWrongImage.SetActive(true);
        topicList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData);
        // This is an exact string comparison, so "05" does not match "5" and the "_" position must
        // match too.
        if(resultData.Equals(s)) {//回答正确
            if (Utils.isMusic) {//开启声音设置 
                aduioSource.clip = aduioRight;
                aduioSource.Play();
            }
            rightOrWrongImage.GetComponent<Image>().sprite = rightImage;
            boolList.Add("1");
        } else {//回答错误
            if (Utils.isMusic) {//开启声音设置 
                aduioSource.clip = aduioWrong;
                aduioSource.Play();
            }
            rightOrWrongImage.GetComponent<Image>().sprite = wrongImage;
            boolList.Add("0");
            //保存进入修复内容
            _errorList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData);
        }
        // Cleared so the same answer cannot be checked again before the next question.
        resultStr = "";
    }

    /**
     * 切换下一题目
     * */
    private void NextQuestion() {
        if (isNextQuestion) {//函数防止Invoke和循环函数重复调用
            //初始化一些数据
            isNextQuestion = false;
            isConfirmBtn = true;
            rightOrWrongImage.SetActive(false);
            DeleteTextBtn();
            //刷新下一个题目
            Destroy(titleObj);
            ShowQuestion();
            GetButtonShow();
            //刷新进度
            remainNum += 1;
            remain.text = remainNum + "/" + topicNum;
            // ShowAD(3) is called whenever the counter reaches a multiple of 3, such as 3, 6 or 9.
            if(remainNum % 3 == 0) {
                AndroidManager.GetInstance().ShowAD(3);      
            }
            // With topicNum 10, the tenth answer moves remainNum to 11 and ends the session.
            if (remainNum > topicNum) {//题目结束,到结算界面
                isStartCompute = false;
                GoToOverView();
                //保存做题记录            
                MemoryPracticeTopic();
                //判断错题的数量保存进入修复记录
                if(_errorList.Count > 0) {
                    MemoryWrongInterface();
                }
                // The panel is destroyed only after both records have been saved.
                CloseAndDestory();
            }
        }
    }

    /**
     * 去结算页
     * */
    private void GoToOverView() {
        // Loaded from Resources and placed under the object named "Canvas" at its origin with unit
        // scale.
        GameObject overPanel = Instantiate(Resources.Load<GameObject>("Prefabs/" + "overPanel"));
        overPanel.transform.SetParent(GameObject.Find("Canvas").transform, false);
        overPanel.transform.localPosition = new Vector3(0, 0, 0);
        overPanel.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        //全屏广告
        AndroidManager.GetInstance().ShowAD(1);
    }

    /**
     * 销毁面板内容
     * */
    private void CloseAndDestory() {
        Destroy(GameObject.Find("computePanel"));
    }

    /**
     * 打开提示窗口
     * */
    public void OpenTipsPanel() {
        //插屏广告
        AndroidManager.GetInstance().ShowAD(0);
        // The timer stops while the exit dialog is open; CloseTipsPanel starts it again.
        exitPanel.SetActive(true);
        isStartCompute = false;
    }

    /**
     * 关闭提示窗口
     * */
    public void CloseTipsPanel() {
        exitPanel.SetActive(false);
        isStartCompute = true;
    }

    /**
     * 退出窗口
     * */
    public void ExitErrorPanel() {
        exitPanel.SetActive(false);
        isStartCompute = true;
        // Leaving this way saves no practice or error records.
        CloseAndDestory();
    }

    /**
    * 记录做题数据-到本地app路径
    * */
    private void MemoryPracticeTopic() {
        //正确错误个数
        for (int i = 0; i < boolList.Count; i++) {
            // Skipped questions carry "0", so they count as wrong here.
            Debug.Log(boolList[i]);
            if (boolList[i].Equals("1")) {
                correctNum += 1;
            } else {
                wrongNum += 1;
            }
        }
        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        // Utils receives these same lists, not copies made here.
        Utils.topicList = topicList;
        Utils.boolList = boolList;
        Utils.isBilling = false;
        // Seconds are not padded here, so 65 seconds is stored as "1:5", unlike the clock display.
        Utils.answerTimeText = minute + ":" + second;
        PracticeRecordData data = new PracticeRecordData();
        data.practiceTitleIndex = Utils.topicTitleIndex;
        data.practiceTitleName = Utils.topicTitle;
        data.practiceTitleEX = Utils.topicTitleEx;   
        data.rightNum = correctNum;
        data.errorNum = wrongNum;
        data.practiceUseTime = minute + ":" + second;
        // Only month and day are kept, followed by the Chinese month and day characters.
        data.practiceTime = System.DateTime.Now.Month + "月" + System.DateTime.Now.Day + "日";
        data.practiceRecordList = topicList;
        data.practiceBoolList = boolList;
        data.isBiling = false;       
        // Both branches leave the new record first, so the list is ordered newest first.
        if (Utils.practiceDataList.Count > 0) {
            Utils.practiceDataList.Insert(0, data);
        } else {
            Utils.practiceDataList.Add(data);
        }
        //保存在本地
        MemoryPracticeTopicForApp(appPath);
    }

    private void MemoryPracticeTopicForApp(string path) {
        List<PracticeRecordData> practiceDataList = new List<PracticeRecordData>();
        // The whole in-memory Utils.practiceDataList is serialized, and WriteAllText replaces the
        // file, so the file matches that list.
        practiceDataList = Utils.practiceDataList;
        PracticeRecordList pr = new PracticeRecordList() {
            PracticeRecordJson = practiceDataList
        };
        string json = JsonUtility.ToJson(pr);
        File.WriteAllText(path, json, Encoding.UTF8);
    }

    /**
     * 错误做题记录-保存到app本地Error
     * */
    private void MemoryWrongInterface() {      
        string[] strWord;
        // The localized string is split on '|' into category names chosen by the calculation type.
        if (Utils.myCalTye == MyCalculationType.Conversion) {
            strWord = LocaleManager.getLiteral("unitConversionText").Split('|');
        } else if (Utils.myCalTye == MyCalculationType.Calculation) {
            strWord = LocaleManager.getLiteral("volumeText").Split('|');
        } else {
            strWord = LocaleManager.getLiteral("writtenText").Split('|');
        }
        // Integer division picks the category; topicTitleIndex 47 gives 4, which names strWord[4].
        int titleIndex = Utils.topicTitleIndex / 10;
        ErrorData errorData = new ErrorData();
        errorData.errorTitleIndex = titleIndex;
        errorData.errorTitleName = strWord[titleIndex];
        errorData.errorTopicName = Utils.topicTitle;
        errorData.errorTopicIndex = Utils.topicTitleIndex; 
        errorData.errorRecordList = _errorList;
        errorData.isNeedBiling = false;
        // Error records are appended at the end, unlike practice records, which are inserted
        // first.
        Utils.errorDataList.Add(errorData);
        //保存在本地
        MemoryWrongInterfaceForApp(appErrorPath);
    }

    private void MemoryWrongInterfaceForApp(string path) {
        List<ErrorData> practiceDataList = new List<ErrorData>();
        // As with practice records, the whole Utils.errorDataList replaces the file's contents.
        practiceDataList = Utils.errorDataList;
        ErrorDataList pr = new ErrorDataList() {
            ErrorJson = practiceDataList
        };
        string json = JsonUtility.ToJson(pr);
        File.WriteAllText(path, json, Encoding.UTF8);
    }

 
}
