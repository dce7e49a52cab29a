/*
 * Runs one timed session of generated practice questions. Start looks up the progress, timer and
 * title texts, loads the two feedback sounds, builds the first question and sets the two save
 * paths. Each question comes from QuestionMethod_4 and is shown by instantiating a prefab chosen
 * by the first '&' part of rightQues. The switch methods route formula, typed input, answer
 * read-back and right/wrong marking to that prefab's component. Confirm or Skip records the
 * outcome in topicList, boolList and _errorList, which grow over the session; isConfirmBtn and
 * isNextQuestion gate the step into NextQuestion. After the last question, NextQuestion shows the
 * summary panel and writes practice and error records as JSON.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BillingCompute_4 : MonoBehaviour
{
    /// <summary>
    /// Shows progress as "current/total", e.g. "3/10" while on the third of ten questions.
    /// </summary>
    private Text remain;                            // 剩余数量
    /// <summary>
    /// Gates the timer in Update; cleared while the exit panel is open and when the session ends.
    /// </summary>
    private bool isStartCompute;                   //是否开始计时

    /// <summary>
    /// One-based number of the question on screen; it ends at topicNum + 1 once the last question
    /// is done.
    /// </summary>
    private int remainNum = 1;                      // 剩余数量
    /// <summary>
    /// Found only in GetChildData, so TheDataProcessing needs GetChildData to have run before it
    /// writes here.
    /// </summary>
    private Text inputNum;
    private Text time;                          
    private Text titleTipsText;                      //题目信息

    public GameObject exitPanel;
    public GameObject titleObjParent;
    public GameObject keyBoard;
    public GameObject keyBoardPad;

    private GameObject titleObj;                       // 题目实例对象
    /// <summary>
    /// Keypad labels; the handler for button i appends the text of btnArray[i], so entries 0 to 13
    /// must be assigned.
    /// </summary>
    public Text[] btnArray;

    /// <summary>
    /// Copies of the current question's data taken in ShowQuestion; rightQues holds the prefab
    /// type, optionally followed by '&amp;'-separated extra parts.
    /// </summary>
    private string leftQues;
    private string rightQues;
    private string topicName;
    private string resultData;
    /// <summary>
    /// Set by ComputeNum_More or SkipQuestion; NextQuestion advances only while it is true.
    /// </summary>
    private bool isNextQuestion;                   //标记是否进入下一题
    /// <summary>
    /// False between an accepted confirm and the delayed NextQuestion, which blocks a second
    /// confirm or a skip during that half second.
    /// </summary>
    private bool isConfirmBtn = true;              // 标记是否点击ok
    private int topicNum;                          // 总数
    private float spendTime;                       //用时
    private float totalTime;                       //总用时
    private int minute;                            //用时 分
    private int second;                            //用时 秒

    /// <summary>
    /// One record per question: answered ones as "left|answer|right|result", skipped ones as
    /// "left||right|result" with an empty answer field.
    /// </summary>
    private List<string> topicList = new List<string>();
    /// <summary>
    /// One mark string per question, one character per answer part ("1" right, "0" wrong); a skip
    /// stores "0".
    /// </summary>
    private List<string> boolList = new List<string>();
    /// <summary>
    /// Wrong and skipped question records; unlike the other two lists it is never cleared by
    /// ClearSomeTemporaryData.
    /// </summary>
    private List<string> _errorList = new List<string>();                                 // 错题

    private string appPath;                                       //存储路径
    private string appErrorPath;                                 // 存储文件路径

    private AudioSource aduioSource;                               //音频 对象
    private AudioClip aduioRight;                                  // 正确
    private AudioClip aduioWrong;                                  // 错误

    /// <summary>
    /// Characters typed since the keyboard was opened or cleared.
    /// </summary>
    private string input = "";                                   //输入
    private QuestionMethod_4 question;

    public GameObject _mContent;

    /// <summary>
    /// Counted only in MemoryPracticeTopic, from boolList, when the session ends.
    /// </summary>
    private int correctNum;
    private int wrongNum;
    // 初始化

    private void Start()
    {
        remain = GameObject.Find("remainNum").GetComponent<Text>();   //强化总数
        time = GameObject.Find("time").GetComponent<Text>();          //时间
        titleTipsText = GameObject.Find("titleTips").GetComponent<Text>();     //题干

        aduioSource = gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

        // The total comes from Utils, so it must be set before this panel starts.
        topicNum = Utils.topicNum;
        remain.text = remainNum + "/" + topicNum;

        isNextQuestion = false;

        question = new QuestionMethod_4();

        // Needs question created just above; it builds and shows the first question at remainNum
        // 1.
        ShowQuestion();                        //显示隐藏题目

        ClearSomeTemporaryData();              // 清空数据

        // 路径
        appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex + ".json";
        // Both files are keyed by Utils.classIndex, e.g. classIndex 2 gives Practice_2.json and
        // Error_2.json.
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";

        isStartCompute = true;
        Utils.payInCompute = PayStyle.COMPUTE;
    }

    // 判断是购买界面推送问题
    private void IsBiling()
    {
        // Returns at once when this key holds its matching value; otherwise a purchase panel is
        // offered for the group of the current topic.
        if (PlayerPrefs.GetString("BuyVolumeFour_44").Equals("buyVolumeFour_44"))
        {
            return;
        }

        // Maps the topic index to groups of ten: e.g. 37 gives group 3, 70 and above give 7, and
        // anything below 10, negatives included, gives 0.
        if (Utils.topicTitleIndex < 10)
        {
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
        else
        {
            CeateBilingPanel(7);
        }
    }

    private void CeateBilingPanel(int index)
    {
        // Key and expected value differ only in the first letter's case, e.g. index 3 checks key
        // "BuyVolumeFour_3" against "buyVolumeFour_3".
        string buyKeys = "BuyVolumeFour_";
        string buyValues = "buyVolumeFour_";

        // A missing key makes GetString return an empty string, so the panel is shown in that case
        // too.
        if (!PlayerPrefs.GetString(buyKeys + index).Equals(buyValues + index))
        {
            GameObject pri = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/buyPanel"));
            // Setting parent this way keeps the world position, so local position and scale are
            // reset after it to centre the panel on the canvas.
            pri.transform.parent = GameObject.Find("Canvas").transform;
            pri.transform.localPosition = new Vector3(0, 0, 0);
            pri.transform.localScale = new Vector3(1, 1, 1);

            pri.GetComponent<BuyPrint>().ShowBuyPanel(index);
        }
    }

    // 清空一些数据
    private void ClearSomeTemporaryData()
    {
        // Clears topicList and boolList together, and only when topicList has entries.
        if (topicList.Count > 0)
        {
            topicList.Clear();
            boolList.Clear();
        }
    }


    private void ShowQuestion()
    {
        // Generates the data for question remainNum of topicNum; the four fields below are read
        // from it only after this call.
        question.CallTheCorrespondingMethod_Billing(Utils.topicTitleIndex, remainNum, topicNum);
        leftQues = question.leftData;
        rightQues = question.rihgtData;
        resultData = question.resultData;
        topicName = question.topicName;

        // An '&' only counts after the first character; e.g. "choose&B" loads
        // "questionPrefab_choose" and passes "choose" as the type.
        if (rightQues.IndexOf('&') > 0)     // 含有&，两种数据
        {
            string[] tempChar = rightQues.Split('&');
            // 创建题目
            titleObj = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + tempChar[0]));
            // 创建题目数据
            CreateObjFormula(tempChar[0], leftQues);
        }
        else
        {
            titleObj = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + rightQues));
            // 创建题目数据
            CreateObjFormula(rightQues, leftQues);
        }
        

        // worldPositionStays is false, so the prompt takes its layout from titleObjParent.
        titleObj.transform.SetParent(titleObjParent.transform, false);
        titleObj.transform.localScale = new Vector3(1, 1, 1);

        titleTipsText.text = Utils.topicTitle + ":" + question.topicName;

        Debug.Log(leftQues); 
    }

    /// <summary>
    /// Passes the question text to the prompt's component. Some types read more '&amp;' parts of
    /// rightQues: choose uses part 1, chooseImage the last part and part 1, chooseImage4 and the MA
    /// types the last part, MWA1 part 2. rightQues must have that many parts. An unmatched name
    /// does nothing.
    /// </summary>
    private void CreateObjFormula(string name, string ques)
    {
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowTheFormula(ques, resultData);
                break;
            case "BC0":
                titleObj.GetComponent<questionPrefab_bc_0>().ShowTheFormula(ques, resultData);
                break;
            case "BC1":
                titleObj.GetComponent<questionPrefab_bc_1>().ShowTheFormula(ques, resultData);
                break;
            case "BC2":
                titleObj.GetComponent<questionPrefab_bc_2>().ShowTheFormula(ques, resultData);
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().ShowTheFormula(ques, resultData);
                break;
            case "BC4":
                titleObj.GetComponent<questionPrefab_bc_4>().ShowTheFormula(ques, resultData);
                break;
            case "BC5":
                titleObj.GetComponent<questionPrefab_bc_5>().ShowTheFormula(ques, resultData);
                break;
            case "BC6":
                titleObj.GetComponent<questionPrefab_bc_6>().ShowTheFormula(ques, resultData);
                break;
            case "choose":
                string[] tempChar_choose = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_choose>().ShowTheFormula(ques, tempChar_choose[1]);
                break;
            case "chooseImage":
                string[] tempChar_chooseImage = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowTheFormula(ques, tempChar_chooseImage[tempChar_chooseImage.Length-1], tempChar_chooseImage[1]);
                break;
            case "chooseImage4":
                string[] tempChar_chooseImage4 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_chooseImage4>().ShowTheFormula(ques, tempChar_chooseImage4[tempChar_chooseImage4.Length - 1]);
                break;
            case "MA1x1":
                string[] tempChar_MatchingAdvancedOne_1x1 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA1x1>().ShowTheFormula(ques, tempChar_MatchingAdvancedOne_1x1[tempChar_MatchingAdvancedOne_1x1.Length - 1], resultData);
                break;
            case "MA3x2":
                string[] tempChar_MatchingAdvancedOne_3x2 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA3x2>().ShowTheFormula(ques, tempChar_MatchingAdvancedOne_3x2[tempChar_MatchingAdvancedOne_3x2.Length - 1], resultData);
                break;
            case "MA9x1":
                string[] tempChar_MatchingAdvancedOne_9x1 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA9x1>().ShowTheFormula(ques, tempChar_MatchingAdvancedOne_9x1[tempChar_MatchingAdvancedOne_9x1.Length - 1], resultData);
                break;
            case "MA32x19":
                string[] tempChar_MatchingAdvancedOne_32x19 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheFormula(ques, tempChar_MatchingAdvancedOne_32x19[tempChar_MatchingAdvancedOne_32x19.Length - 1], resultData);
                break;
            case "MWA1":
                string[] tempChar_MultipleWithAdvancedOne_01 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MWA1>().ShowTheFormula(ques, tempChar_MultipleWithAdvancedOne_01[2], resultData);
                break;
            case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().ShowTheFormula();
                break;
            case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().ShowTheFormula();
                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().ShowTheFormula();
                break;
            case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowTheFormula();
                break;
            case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowTheFormula();
                break;
            case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowTheFormula();
                break;
            case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowTheFormula();
                break;
            case "QR1":
                string[] tempChar_QR1 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_QR1>().ShowTheFormula(ques, tempChar_QR1[1]);
                break;
        }
    }

    /// <summary>
    /// Pushes the current typed input to the prompt. choose, chooseImage and chooseImage4 have no
    /// handler, so typed input does not reach them; an unmatched name also does nothing.
    /// </summary>
    private void CreateObjResultData(string name, string result)
    {
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowTheResultData(result);
                break;
            // 括号补全
            case "BC0":
                titleObj.GetComponent<questionPrefab_bc_0>().ShowTheResultData(result);
                break;
            case "BC1":
                titleObj.GetComponent<questionPrefab_bc_1>().ShowTheResultData(result);
                break;
            case "BC2":
                titleObj.GetComponent<questionPrefab_bc_2>().ShowTheResultData(result);
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().ShowTheResultData(result);
                break;
            case "BC4":
                titleObj.GetComponent<questionPrefab_bc_4>().ShowTheResultData(result);
                break;
            case "BC5":
                titleObj.GetComponent<questionPrefab_bc_5>().ShowTheResultData(result);
                break;
            case "BC6":
                titleObj.GetComponent<questionPrefab_bc_6>().ShowTheResultData(result);
                break;
            case "choose":
                break;
            case "chooseImage":

                break;
            case "chooseImage4":

                break;
            case "MA1x1":
                titleObj.GetComponent<questionPrefab_MA1x1>().ShowTheResultData(result);
                break;
            case "MA3x2":
                titleObj.GetComponent<questionPrefab_MA3x2>().ShowTheResultData(result);
                break;
            case "MA9x1":
                titleObj.GetComponent<questionPrefab_MA9x1>().ShowTheResultData(result);
                break;
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheResultData(result);
                break;
            case "MWA1":
                titleObj.GetComponent<questionPrefab_MWA1>().ShowTheResultData(result);
                break;
            case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().ShowTheResultData(result);
                break;
            case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().ShowTheResultData(result);
                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().ShowTheResultData(result);
                break;
            case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowTheResultData(result);
                break;
            case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowTheResultData(result);
                break;
            case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowTheResultData(result);
                break;
            case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowTheResultData(result);
                break;
            case "QR1":
                titleObj.GetComponent<questionPrefab_QR1>().ShowTheResultData(result);
                break;
        }
    }

    /// <summary>
    /// Reads the answer currently held by the question object into result. An empty result means
    /// nothing has been answered yet; a blank still empty reads as its placeholder (①…).
    /// </summary>
    private void GetObjResultData(string name, ref string result)
    {
        Debug.Log(name);
        // An unmatched name leaves result as the caller passed it, an empty string from
        // ConfirmBtn, so nothing is accepted.
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().GetTheResultData(ref result);
                break;
            // 括号补全
            case "BC0":
                titleObj.GetComponent<questionPrefab_bc_0>().GetTheResultData(ref result);
                break;
            case "BC1":
                titleObj.GetComponent<questionPrefab_bc_1>().GetTheResultData(ref result);
                break;
            case "BC2":
                titleObj.GetComponent<questionPrefab_bc_2>().GetTheResultData(ref result);
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().GetTheResultData(ref result);
                break;
            case "BC4":
                titleObj.GetComponent<questionPrefab_bc_4>().GetTheResultData(ref result);
                break;
            case "BC5":
                titleObj.GetComponent<questionPrefab_bc_5>().GetTheResultData(ref result);
                break;
            case "BC6":
                titleObj.GetComponent<questionPrefab_bc_6>().GetTheResultData(ref result);
                break;
            case "choose":
                titleObj.GetComponent<questionPrefab_choose>().GetTheResultData(ref result);
                break;
            case "chooseImage":
                titleObj.GetComponent<questionPrefab_chooseImage>().GetTheResultData(ref result);
                break;
            case "chooseImage4":
                titleObj.GetComponent<questionPrefab_chooseImage4>().GetTheResultData(ref result);
                break;
            case "MA1x1":
                titleObj.GetComponent<questionPrefab_MA1x1>().GetTheResultData(ref result);
                break;
            case "MA3x2":
                titleObj.GetComponent<questionPrefab_MA3x2>().GetTheResultData(ref result);
                break;
            case "MA9x1":
                titleObj.GetComponent<questionPrefab_MA9x1>().GetTheResultData(ref result);
                break;
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().GetTheResultData(ref result);
                break;
            case "MWA1":
                titleObj.GetComponent<questionPrefab_MWA1>().GetTheResultData(ref result);
                break;
            case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().GetTheResultData(ref result);
                break;
            case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().GetTheResultData(ref result);
                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().GetTheResultData(ref result);
                break;
            case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().GetTheResultData(ref result);
                break;
            case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().GetTheResultData(ref result);
                break;
            case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().GetTheResultData(ref result);
                break;
            case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().GetTheResultData(ref result);
                break;
            case "QR1":
                titleObj.GetComponent<questionPrefab_QR1>().GetTheResultData(ref result);
                break;
        }
    }

    /// <summary>
    /// Gives the prompt the player's answer and the mark string from ComputeNum_More, e.g. "101",
    /// to show which parts are right.
    /// </summary>
    private void SetObjRightOrWrong(string name, string resultOver, string isBool)
    {
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "BC0":
                titleObj.GetComponent<questionPrefab_bc_0>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "BC1":
                titleObj.GetComponent<questionPrefab_bc_1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "BC2":
                titleObj.GetComponent<questionPrefab_bc_2>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "BC4":
                titleObj.GetComponent<questionPrefab_bc_4>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "BC5":
                titleObj.GetComponent<questionPrefab_bc_5>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "BC6":
                titleObj.GetComponent<questionPrefab_bc_6>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "choose":
                titleObj.GetComponent<questionPrefab_choose>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "chooseImage":
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "chooseImage4":
                titleObj.GetComponent<questionPrefab_chooseImage4>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MA1x1":
                titleObj.GetComponent<questionPrefab_MA1x1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MA3x2":
                titleObj.GetComponent<questionPrefab_MA3x2>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MA9x1":
                titleObj.GetComponent<questionPrefab_MA9x1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MWA1":
                titleObj.GetComponent<questionPrefab_MWA1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "QR1":
                titleObj.GetComponent<questionPrefab_QR1>().ShowRightAndWrong(resultOver, isBool);
                break;
        }
    }


    private void Update()
    {
        // 计时
        if (isStartCompute)
        {
            // Counts elapsed seconds only while isStartCompute is true, so opening the exit panel
            // pauses it.
            spendTime += Time.deltaTime;

            // The cast applies to spendTime before the division, so both use whole seconds: 125.7
            // s gives 125, minute 2, second 5.
            minute = (int)spendTime / 60;
            second = (int)spendTime % 60;

            // Pads one-digit seconds: 2 min 5 s shows "2:05", 2 min 15 s shows "2:15".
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
    /// Each InputText handler forwards the label of one keypad button to TheDataProcessing.
    /// </summary>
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

    private void TheDataProcessing(string s)
    {
        string[] tempChar = rightQues.Split('&');
        
        // The key is appended before the length test, so input keeps growing; the display and the
        // prompt update only while it is under 20 characters.
        input += s;
        if (input.Length < 20)
        {
            Debug.Log(input);
            inputNum.text = input;
            // The prompt gets the whole accumulated input, not just the new key.
            CreateObjResultData(tempChar[0], input);
        }
    }

    // 获取输入数据
    public void GetChildData()
    {
        // 重置数据 并开启键盘
        input = "";
        // The keyboard is shown before the lookup below, because GameObject.Find returns only
        // active objects.
        if (Utils.bIsTablet)
            keyBoardPad.SetActive(true);
        else
            keyBoard.SetActive(true);
        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        inputNum.text = "";
        // Resizes the scroll content's height to 2700 while the keyboard is open.
        _mContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 2700);
    }

    // 跳过题目
    public void SkipQuestion()
    {
        // Ignored after an accepted confirm, so a question cannot be recorded twice before
        // NextQuestion runs.
        if (!isConfirmBtn)
        {
            return;
        }
        isNextQuestion = true;
        // Empty answer field between the double bars; a skip counts as wrong and also goes to the
        // error list.
        topicList.Add(leftQues + "||" + rightQues + "|" + resultData);
        boolList.Add("0");
        _errorList.Add(leftQues + "||" + rightQues + "|" + resultData);
        // Advances immediately, with no delay and no sound.
        NextQuestion();
    }

    // 清除按钮
    public void DeleteTextBtn()
    {
        string[] tempChar = rightQues.Split('&');
        input = "";
        // inputNum is only touched while a keyboard is shown; DeleteTextBtn also runs from
        // NextQuestion after the keyboard has been hidden.
        if (keyBoard.activeSelf || keyBoardPad.activeSelf)
        {
            inputNum.text = "";
        }
        // Sends the empty input to the prompt to blank what it shows.
        CreateObjResultData(tempChar[0], input);
    }

    // 点击OK按钮
    public void ConfirmBtn()
    {
        string[] tempChar = rightQues.Split('&');
        string s = "";
        GetObjResultData(tempChar[0], ref s);
        Debug.Log(s);
        // Accepts only a non-empty answer with no ① to ④ placeholder left, i.e. every blank
        // filled, and only once per question.
        if (s != "" && s.IndexOfAny("①②③④".ToCharArray()) < 0 && isConfirmBtn)
        {
            ComputeNum_More(s);
            // The half-second delay lets the right/wrong marks and sound show before the prompt is
            // destroyed; Invoke calls the method by its name.
            Invoke("NextQuestion", 0.5f);
            isConfirmBtn = false;
        }
    }
    

    /// <summary>
    /// Records the answer, marks each '_'-separated part and plays feedback. The loop runs over the
    /// parts of resultData, so the answer must have at least as many parts.
    /// </summary>
    private void ComputeNum_More(string s)
    {
        string[] tempChar = rightQues.Split('&');

        isNextQuestion = true;
        topicList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData);
        Debug.Log(leftQues + s + rightQues);
        Debug.Log("resultData:"+ resultData);
        Debug.Log("s:"+s);
        string resultBool = "";
        // E.g. resultData "3_5_7" and answer "3_4_7" give resultBool "101".
        string[] correctResult = resultData.Split('_');
        string[] yourResult = s.Split('_');
        for (int i = 0; i < correctResult.Length; i++)
        {
            if (correctResult[i].Equals(yourResult[i]))
            {
                resultBool += "1";
            }
            else
            {
                resultBool += "0";
            }
        }
        // Right or wrong is decided by comparing the whole strings, not by the marks; both
        // branches store the same mark string.
        if (resultData.Equals(s))
        {
            // Sound plays only when Utils.isMusic is set.
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioRight;
                aduioSource.Play();
            }
            boolList.Add(resultBool); 
            SetObjRightOrWrong(tempChar[0], s, resultBool);
        }
        else
        {
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioWrong;
                aduioSource.Play();
            }
            boolList.Add(resultBool);
            // Only a wrong answer is added to the error list, in the same format as topicList.
            _errorList.Add(leftQues + "|" + s + "|" + rightQues + "|" + resultData);
            SetObjRightOrWrong(tempChar[0], s, resultBool);
        }
    }

    private void NextQuestion()
    {
        // Hides whichever keyboard this device uses.
        if (Utils.bIsTablet)
            keyBoardPad.SetActive(false);
        else
            keyBoard.SetActive(false);

        // Runs only after Confirm or Skip set the flag, and clears it at once, so extra calls do
        // nothing.
        if (isNextQuestion)
        {
            isNextQuestion = false;
            isConfirmBtn = true;
            // Destroy takes effect at the end of the frame, so DeleteTextBtn can still reach the
            // prompt's component just after.
            Destroy(titleObj);

            DeleteTextBtn();

            remainNum += 1;
            remain.text = remainNum + "/" + topicNum;

            // E.g. finishing question 2 makes remainNum 3 and shows an ad; so do 6, 9 and so on.
            if (remainNum % 3 == 0)
            {
                AndroidManager.GetInstance().ShowAD(3);
            }

            // E.g. topicNum 10: after the tenth question remainNum is 11 and the session ends.
            if (remainNum > topicNum)
            {
                // Order here: stop the timer, show the summary, save practice data, save the error
                // book if any, then close the panel.
                isStartCompute = false;
                GoToOverView();
                MemoryPracticeTopic();

                if (_errorList.Count > 0)
                {
                    MemoryWrongInterface();
                }
                CloseAndDestory();
            }
            else
            {
                ShowQuestion();
            }
        }
    }

    private void GoToOverView()
    {
        GameObject overPanels = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        overPanels.transform.SetParent(GameObject.Find("Canvas").transform, false);
        overPanels.transform.localPosition = new Vector3(0, 0, 0);
        overPanels.transform.localScale = new Vector3(1, 1, 1);
        // Renamed so the instance has a fixed name, not Unity's "(Clone)" name.
        overPanels.name = "overPanel";
        AndroidManager.GetInstance().ShowAD(1);
    }

    // 关闭，并销毁
    private void CloseAndDestory()
    {
        // Finds the panel by name, so a GameObject named "computePanel" must be active.
        Destroy(GameObject.Find("computePanel"));
    }

    public void OpenTipsPanel()
    {
        // Opening the exit prompt shows an ad and pauses the timer.
        AndroidManager.GetInstance().ShowAD(0);
        exitPanel.SetActive(true);
        isStartCompute = false;
    }

    public void CloseTipsPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;
    }

    // 退出页面
    public void ExitErrorPanel()
    {
        // Leaves without calling the save methods, so an abandoned session is not recorded.
        exitPanel.SetActive(false);
        isStartCompute = true;
        CloseAndDestory();
    }

    // 存储练习界面数据
    private void MemoryPracticeTopic()
    {
        // 找几个正确的
        for (int i = 0; i < boolList.Count; i++)
        {
            Debug.Log(boolList[i]);
            // An entry counts as correct when every part is right ("1", "11", "111"...). Skips
            // ("0") and any entry with a wrong part count as wrong.
            if (!boolList[i].Contains("0"))
            {
                correctNum += 1;
            }
            else
            {
                wrongNum += 1;
            }
        }
        
        // The lists are handed over by reference, not copied.
        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        Utils.topicList = topicList;
        Utils.boolList = boolList;
        Utils.isBilling = true;

        // Seconds are not padded here, so 2 min 5 s becomes "2:5", unlike the timer display.
        Utils.answerTimeText = minute + ":" + second;

        PracticeRecordData practiceRecordData = new PracticeRecordData();
        practiceRecordData.practiceTitleIndex = Utils.topicTitleIndex;
        practiceRecordData.practiceTitleName = Utils.topicTitle;
        practiceRecordData.practiceTitleEX = "";
        practiceRecordData.rightNum = correctNum;
        practiceRecordData.errorNum = wrongNum;
        practiceRecordData.practiceUseTime = minute + ":" + second;
        // Stores only month and day, in the "月" and "日" format.
        practiceRecordData.practiceTime = DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
        practiceRecordData.practiceRecordList = topicList;
        practiceRecordData.practiceBoolList = boolList;
        practiceRecordData.isBiling = true;

        // Newest record goes first; both branches leave the new record at the front.
        if (Utils.practiceDataList.Count > 0)
        {
            Utils.practiceDataList.Insert(0, practiceRecordData);   //头部插入
        }
        else
        {
            Utils.practiceDataList.Add(practiceRecordData);
        }
        
        // Writes the whole practice history, not just this session.
        MemoryPracticeTopicForApp(appPath);
    }

    // 存储app的信息
    private void MemoryPracticeTopicForApp(string path)
    {
        // The new list is replaced at once by a reference to Utils.practiceDataList.
        List<PracticeRecordData> tempData = new List<PracticeRecordData>();
        tempData = Utils.practiceDataList;

        // JsonUtility cannot serialize a list as the root, so the list is wrapped in a
        // PracticeRecordList object.
        PracticeRecordList data = new PracticeRecordList();
        data.PracticeRecordJson = tempData;

        string JsonText = JsonUtility.ToJson(data);

        // Overwrites the file each time with the full history as UTF-8.
        File.WriteAllText(path, JsonText, System.Text.Encoding.UTF8);
    }

    // 错题本
    private void MemoryWrongInterface()
    {
        // The localized text is a '|'-separated list of group names, picked by topicTitleIndex /
        // 10; e.g. 37 gives group 3.
        string[] tempStr = LocaleManager.getLiteral("powerEnhancedText").Split('|');
        int titleIndex = Utils.topicTitleIndex / 10;

        ErrorData errorData = new ErrorData();
        errorData.errorTitleIndex = titleIndex;
        errorData.errorTitleName = tempStr[titleIndex];
        errorData.errorTopicName = Utils.topicTitle;
        errorData.errorTopicIndex = Utils.topicTitleIndex;
        errorData.errorRecordList = _errorList;
        errorData.isNeedBiling = true;

        // Appended at the end, unlike practice records, which go to the front.
        Utils.errorDataList.Add(errorData);
        
        MemoryWrongInterfaceForApp(appErrorPath);
    }

    // 返回app端
    private void MemoryWrongInterfaceForApp(string path)
    {
        List<ErrorData> tempData = new List<ErrorData>();
        tempData = Utils.errorDataList;

        // Wrapped for the same reason as practice records: JsonUtility needs an object as the
        // root.
        ErrorDataList data = new ErrorDataList();
        data.ErrorJson = tempData;

        string JsonText = JsonUtility.ToJson(data);

        // Rewrites the error file with every stored error record as UTF-8.
        File.WriteAllText(path, JsonText, System.Text.Encoding.UTF8);

    }
}
