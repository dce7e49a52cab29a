/*
 * Runs a timed retry session over previously missed questions. Start picks the layout, loads
 * sprites and sounds, and shows the first record from Utils.SelectedDataList. Each record is split
 * on '|', and the last '_' token of its formula field selects a titleObj prefab and the Format
 * component that draws both the formula and the typed answer. Keypad buttons build an answer
 * string and ConfirmBtn grades it, removes correctly answered records and moves the
 * listIndex/textIndex cursor. Half a second later NextWrongQuestion either shows the next record
 * or, after topicNum answers or once no records remain, saves Utils.errorDataList as JSON and
 * opens the overview panel.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Text;
using System;

public class ErrorCompute_6 : MonoBehaviour
{
    private Text remain;
    /// <summary>
    /// 1-based number of the question on screen, shown as remainNum/topicNum; it also drives the
    /// end check and the ad request on every third question.
    /// </summary>
    private int remainNum = 1;
    /// <summary>
    /// Gates the timer in Update; cleared while the exit dialog is open and when the session ends.
    /// </summary>
    private bool isStartCompute=false;
    private Text inputNum;
    private Text time;
    public GameObject rightOrWrongImage;
    public GameObject exitPanel;
    public Text[] btnArray;
    public GameObject titleObjParent;
    private GameObject titleObj;
    public GameObject phonePanel;
    public GameObject padPanel;
    /// <summary>
    /// False during the 0.5 s feedback delay, so a second confirm cannot grade the same question
    /// twice.
    /// </summary>
    private bool isConfirmBtn = true;
    private int topicNum;
    private bool isNextQuestion = false;
    /// <summary>
    /// listIndex and textIndex form the cursor: a group index into Utils.SelectedDataList and a
    /// record index inside that group's errorRecordList.
    /// </summary>
    private int listIndex = 0;
    private int textIndex = 0;
    /// <summary>
    /// Field 0 of the current record; split on '_', its last token is the layout key "0" to "11".
    /// </summary>
    private string leftQues;
    private string rightQues;
    /// <summary>
    /// Expected answer, the last '|' field of the record; a '_' in it marks a fraction written as
    /// numerator_denominator.
    /// </summary>
    private string resultData;
    private string appPath;
    private string appErrorPath;
    /// <summary>
    /// Seconds elapsed while the timer runs; minute and second are derived from it every frame.
    /// </summary>
    private float spendTime = 0;
    private float totalTime = 0;
    private int minute = 0;
    private int second = 0;
    private int numIndex = 0;
    private Sprite rightImage;
    private Sprite wrongImage;
    private AudioSource aduioSource;
    private AudioClip aduioRight;
    private AudioClip aduioWrong;
    /// <summary>
    /// Keypad presses since the last clear; TheDataProcessing uses it to decide where the fraction
    /// bar goes.
    /// </summary>
    private int enterIndex = 0;
    /// <summary>
    /// Current answer with the fraction bar written as '_', so it can be compared directly with
    /// resultData.
    /// </summary>
    private string resultStr;
    private int correctNum = 0;
    private int wrongNum = 0;
    /// <summary>
    /// Parallel logs with one entry per graded answer: topicList holds
    /// leftQues|answer|rightQues|resultData and boolList holds "1" for right or "0" for wrong.
    /// </summary>
    private List<String> topicList = new List<string>();
    private List<String> boolList = new List<string>();

    // Start is called before the first frame update
    void Start()
    {
        // The tablet and phone layouts are separate panels, and only one of them is activated.
        if (Utils.bIsTablet)
        {
            padPanel.SetActive(true);
        }
        else 
        {
            phonePanel.SetActive(true);
        }
        
        // GameObject.Find only finds active objects, so the activated layout must contain objects
        // named remainNum, inputNum and time.
        remain = GameObject.Find("remainNum").GetComponent<Text>();
        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        time = GameObject.Find("time").GetComponent<Text>();
        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
        aduioSource = gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

        topicNum = Utils.topicNum;
        remain.text = remainNum+"/"+topicNum;
        inputNum.text = "";
        isNextQuestion = false;
        // Per-class error file under persistentDataPath; for example, classIndex 6 gives
        // Error_6.json. It is written only when a session finishes through NextWrongQuestion.
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";


        isStartCompute = true;
        ErrorUnitCompute();
    }

    // Update is called once per frame
    void Update()
    {
        if (isStartCompute)
        {
            spendTime += Time.deltaTime;
            // Example: spendTime 125.4 gives minute 2 and second 5, shown as "2:05"; seconds from
            // 10 to 59 are shown without padding.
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
    /// Shows the record at SelectedDataList[listIndex] and errorRecordList[textIndex]. Empty groups
    /// are skipped; if every list is empty, nothing is shown and titleObj keeps its old value.
    /// </summary>
    private void ErrorUnitCompute()
    {
        // The cursor moves forward with wraparound for at most one full lap, so when every group
        // is empty it stops at the group where it began.
        for (int i = 0; i < Utils.SelectedDataList.Count && Utils.SelectedDataList[listIndex].errorRecordList.Count == 0; i++)
        {
            listIndex = (listIndex + 1) % Utils.SelectedDataList.Count;
            textIndex = 0;
        }
        if (Utils.SelectedDataList[listIndex].errorRecordList.Count>0)
        {
            // Only fields 0, 2 and the last '|' field are read. The topicList entries that
            // ConfirmBtn writes use the same layout, with the player's answer in field 1.
            string[] _statute = Utils.SelectedDataList[listIndex].errorRecordList[textIndex].Split('|');
            leftQues = _statute[0];
            rightQues = _statute[2];
            resultData = _statute[_statute.Length - 1];
            string[] _statuteOne = leftQues.Split('_');
            // Example: leftQues "1_2_+_3_4_1" ends in "1", so titleObj_1 is loaded and FormatOne
            // draws 1, 2, + , 3 and 4, while the answer area starts empty.
            titleObj = Instantiate(Resources.Load("Prefabs/sixClass/titleObj_" + _statuteOne[_statuteOne.Length - 1]) as GameObject);
            CreateObjFormula(_statuteOne[_statuteOne.Length - 1], leftQues);
            CreateObjResultData(_statuteOne[_statuteOne.Length - 1], "");
            // SetParent with false keeps the prefab's local values; position and scale are then
            // reset so it sits at the parent's origin at unit size.
            titleObj.transform.SetParent(titleObjParent.transform, false);
            titleObj.transform.localPosition = new Vector3(0f, 0f, 0f);
            titleObj.transform.localScale = new Vector3(1f, 1f, 1f);
            Debug.Log("resultData:" + resultData);
        }
        
    }

    /// <summary>
    /// Routes the formula string to the Format component that matches the layout key. A key outside
    /// "0" to "11" draws nothing, and the loaded prefab must carry that component.
    /// </summary>
    private void CreateObjFormula(string index, string ques)
    {
        switch (index)
        {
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

    /// <summary>
    /// The same routing for the answer area. It runs on every key press, on clear, and when a
    /// question is first shown.
    /// </summary>
    private void CreateObjResultData(string index, string result)
    {
        switch (index)
        {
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

    //确认答案
    public void ConfirmBtn()
    {
        string _resultStr = resultStr;
        // Grading needs a non-empty answer and no pending feedback delay.
        if (!string.IsNullOrEmpty(_resultStr)&&isConfirmBtn)
        {
            isNextQuestion = true;
            rightOrWrongImage.SetActive(true);
            // The log entry is written before the comparison, so each confirmed answer is logged
            // exactly once, whether right or wrong.
            topicList.Add(leftQues + "|" + _resultStr + "|" + rightQues + "|" + resultData);
            // This is an exact string match, so a fraction must be typed in the stored form; "2_4"
            // is marked wrong against "1_2".
            if (resultData.Equals(_resultStr))
            {
                correctNum += 1;
                boolList.Add("1");
                if (Utils.isMusic)
                {
                    aduioSource.clip = aduioRight;
                    aduioSource.Play();
                }
                rightOrWrongImage.GetComponent<Image>().sprite = rightImage;
                // The solved record is removed and textIndex is left unchanged, so it now points
                // at the record that followed.
                Utils.SelectedDataList[listIndex].errorRecordList.Remove(Utils.SelectedDataList[listIndex].errorRecordList[textIndex]);
            }
            else 
            {
                wrongNum += 1;
                boolList.Add("0");
                if (Utils.isMusic)
                {
                    aduioSource.clip = aduioWrong;
                    aduioSource.Play();
                }
                rightOrWrongImage.GetComponent<Image>().sprite = wrongImage;
                // A missed record stays in its list and the cursor steps past it, so it can return
                // on a later lap.
                textIndex += 1;
            }
            // Past the end of a group the cursor moves to the next group, and past the last group
            // it returns to group 0; ErrorUnitCompute then skips any empty groups.
            if (textIndex >= Utils.SelectedDataList[listIndex].errorRecordList.Count)
            {
                listIndex += 1;
                textIndex = 0;
            }
            if (listIndex >= Utils.SelectedDataList.Count)
            {
                listIndex = 0;
            }
            // The right or wrong image stays visible for 0.5 s before NextWrongQuestion runs.
            Invoke("NextWrongQuestion", 0.5f);
            isConfirmBtn = false;
        }
        
    } 

    public void NextWrongQuestion() 
    {
        isConfirmBtn = true;
        rightOrWrongImage.SetActive(false);
        // The input is cleared while leftQues still names the old question, so the old titleObj's
        // answer area is the one reset.
        DeleteTextBtn();
        remainNum += 1;
        remain.text = remainNum + "/" + topicNum;
        // An ad is requested when the counter reaches 3, 6, 9 and so on.
        if (remainNum % 3 == 0)
        {
            AndroidManager.GetInstance().ShowAD(3);
        }
        // The session is over once topicNum questions have been answered or no records are left.
        if (remainNum > topicNum || !HasRemainingRecord())
        {
            // Groups with no records left are dropped from Utils.errorDataList; i is stepped back
            // after each removal so the element that moved into slot i is not skipped.
            for (int i = 0; i < Utils.errorDataList.Count; i++)
            {
                if (Utils.errorDataList[i].errorRecordList.Count == 0)
                {
                    Utils.errorDataList.Remove(Utils.errorDataList[i]);
                    i -= 1;
                }
            }
            isStartCompute = false;
            // Written without padding here, for example 2:5 for two minutes and five seconds.
            Utils.answerTimeText = minute + ":" + second;
            // Results and the error file are stored before the overview panel opens and the
            // compute panel is destroyed.
            MemoryWrongInterface();
            GoToOverView();
            CloseAndDestory();
            return;
        }
        // The old question object is destroyed before the next one is built, so question objects
        // do not pile up under titleObjParent.
        Destroy(titleObj);
        ErrorUnitCompute();
    }

    /// <summary>
    /// True when any selected group still has a record, which lets the session end early once every
    /// record has been answered correctly.
    /// </summary>
    private bool HasRemainingRecord()
    {
        for (int i = 0; i < Utils.SelectedDataList.Count; i++)
        {
            if (Utils.SelectedDataList[i].errorRecordList.Count > 0)
            {
                return true;
            }
        }
        return false;
    }

    //输入数字
    public void InputText()
    {
        // Each keypad handler forwards the label of its btnArray slot, so the value of a key comes
        // from the button text rather than from the handler.
        string str = btnArray[0].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_1()
    {
        string str = btnArray[1].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_2()
    {
        string str = btnArray[2].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_3()
    {
        string str = btnArray[3].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_4()
    {
        string str = btnArray[4].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_5()
    {
        string str = btnArray[5].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_6()
    {
        string str = btnArray[6].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_7()
    {
        string str = btnArray[7].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_8()
    {
        string str = btnArray[8].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    //输入数字
    public void InputText_9()
    {
        string str = btnArray[9].GetComponent<Text>().text;
        TheDataProcessing(str);

    }
    public void InputText_10()
    {
        string str = btnArray[10].GetComponent<Text>().text;
        TheDataProcessing(str);
    }
    public void InputText_11()
    {
        string str = btnArray[11].GetComponent<Text>().text;
        TheDataProcessing(str);
    }
    public void InputText_12()
    {
        string str = btnArray[12].GetComponent<Text>().text;
        TheDataProcessing(str);
    }
    public void InputText_13()
    {
        string str = btnArray[13].GetComponent<Text>().text;
        TheDataProcessing(str);
    }

    //数据处理
    private void TheDataProcessing(string s)
    {
        // The layout key is read from leftQues so that the matching Format component redraws the
        // answer after each press.
        string[] _index = leftQues.Split('_');
        enterIndex += 1;
        // Position of '_' in the expected answer, which is the length of the numerator; a value
        // above 0 means a fraction is expected.
        int index = resultData.IndexOf('_');
        if (index > 0)
        {
            string sParent = inputNum.text + s;
            // Example: resultData "12_35" gives index 2. Presses 1 and 2 build "12", the third
            // press 3 gets the bar placed before it so 12 shows over 3, and resultStr becomes
            // "12_3".
            if (enterIndex == index + 1)
            {
                sParent = inputNum.text + "\n—\n" + s;
            }
            // The shown text, bar included, must stay under 11 characters. A press past that limit
            // leaves the display unchanged but still counts in enterIndex.
            if (sParent.Length < 11)
            {
                inputNum.text = sParent;
                resultStr = sParent.Replace("\n—\n", "_");
            }
            CreateObjResultData(_index[_index.Length - 1], resultStr);

        }
        else
        {
            string str = inputNum.text + s;
            // Whole-number answers are capped at 7 characters, and longer input is ignored.
            if (str.Length < 8)
            {
                inputNum.text = str;
                resultStr = str;
            }
            CreateObjResultData(_index[_index.Length - 1], resultStr);
        }
    }

    public void DeleteTextBtn()
    {
        // Resetting enterIndex lets the fraction bar be placed again on the next entry.
        inputNum.text = "";
        resultStr = "";
        enterIndex = 0;
        string[] _index = leftQues.Split('_');
        // A single space contains no '_', so layouts that have a fraction view switch to their
        // whole-number view with a blank value.
        CreateObjResultData(_index[_index.Length - 1], " ");
    }

    public void GoToOverView()
    {
        // The overview panel is placed at the origin of the object named Canvas at unit scale.
        GameObject gameObj = Instantiate(Resources.Load("Prefabs/overPanel") as GameObject);
        gameObj.transform.SetParent(GameObject.Find("Canvas").transform, false);
        gameObj.transform.localPosition = new Vector3(0f, 0f, 0f);
        gameObj.transform.localScale = new Vector3(1f, 1f, 1f);
        AndroidManager.GetInstance().ShowAD(1);
    }

    //关闭和销毁游戏
    public void CloseAndDestory()
    {
        Utils.isError = false;
        Destroy(GameObject.Find("computePanel"));
    }

    public void OpenTipsPanel()
    {
        // Opening the exit dialog pauses the timer, and CloseTipsPanel resumes it.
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
        // Leaving through the dialog skips MemoryWrongInterface, so no results are stored in Utils
        // and the error file is not written for this session.
        exitPanel.SetActive(false);
        isStartCompute = true;
        CloseAndDestory();
    }

    private void MemoryWrongInterface()
    {
        // Publishes the session results into Utils. topicList and boolList are passed as list
        // references, not copies.
        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        Utils.topicList = topicList;
        Utils.topicTitle = "错题集修正";
        Utils.topicNum = topicNum;
        Utils.boolList = boolList;
        Utils.answerTimeText = minute + ":" + second;
        MemoryWrongInterfaceForApp(appErrorPath);
    }

    private void MemoryWrongInterfaceForApp(string path)
    {
        List<ErrorData> errorList = new List<ErrorData>();
        // The whole Utils.errorDataList is serialized, not only the selected groups. It is wrapped
        // in ErrorDataList because JsonUtility cannot serialize a bare list at the top level, and
        // WriteAllText replaces any existing file.
        errorList = Utils.errorDataList;
        //存储事件
        string json = JsonUtility.ToJson(new ErrorDataList() { ErrorJson = errorList });
        File.WriteAllText(path, json, Encoding.UTF8);
    }
}
