/*
 * Runs a timed practice session over previously missed questions held in Utils.SelectedDataList:
 * it shows one stored record at a time, checks the child's answer and writes the missed records
 * that remain back to a JSON file. Each record is a '|'-separated string. A group flagged
 * isNeedBiling is shown through a worksheet prefab that the name-keyed switch methods instantiate
 * and drive; any other group is shown as one text line with a keypad. Confirming scores the answer
 * and either removes a correctly answered record or steps past a wrong one. Half a second later
 * NextWrongQuestion moves the listIndex/textIndex cursor and loads the next record. Once topicNum
 * questions have been shown, results go into Utils fields, emptied groups are pruned from
 * Utils.errorDataList, the file is rewritten and the overview panel replaces this one.
 */
using System.Text;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ErrorCompute_4 : MonoBehaviour
{

    /// <summary>
    /// Label showing "current/total". Start looks it up by name, so the scene needs an active
    /// object named remainNum.
    /// </summary>
    private Text remain; 
    /// <summary>
    /// One-based number of the question now on screen. When it passes topicNum, the session ends.
    /// </summary>
    private int remainNum = 1;

    /// <summary>
    /// Guards confirm and skip. A scored confirm clears it and NextWrongQuestion sets it again 0.5
    /// s later, so a double tap cannot score one record twice.
    /// </summary>
    private bool isConfirmBtn = true;  

    /// <summary>
    /// Gates the clock in Update. The tips panel clears it to pause the clock.
    /// </summary>
    private bool isStartCompute = false;

    private Text questionText;
    private Text inputNum;
    private Text time;

    public GameObject rightOrWrongImage;

    public GameObject exitPanel;
    public GameObject phonePanel;
    public GameObject padPanel;

    /// <summary>
    /// Keypad labels. InputText and InputText_1 to InputText_13 read indices 0 to 13, so the array
    /// needs at least 14 entries.
    /// </summary>
    public Text[] btnArray;
    public GameObject usuallyPanel;
    public GameObject bilingPanel;
    public GameObject keyBoard;
    public GameObject keyBoardPad;


    /// <summary>
    /// Worksheet instance for the current isNeedBiling record. ErrorUnitCompute_biling creates it
    /// and NextWrongQuestion destroys it.
    /// </summary>
    private GameObject titleObj;
    public GameObject titleObjParent;
    public GameObject _mContent;

    /// <summary>
    /// One '|'-joined entry per scored answer: question left part, the child's answer, right part,
    /// a "u" or "b" mode tag, and the expected answer. It is handed to Utils.topicList at the end.
    /// </summary>
    List<string> topicList = new List<string>();
    /// <summary>
    /// Marks per scored answer, in the same order as topicList: "1" or "0" for plain questions, or
    /// a string of per-blank 1/0 digits for worksheets.
    /// </summary>
    List<string> boolList = new List<string>();

    int topicNum;
    
    bool isNextQuestion = false;

    /// <summary>
    /// Cursor into the data. listIndex picks the group in Utils.SelectedDataList and textIndex
    /// picks the record within that group's errorRecordList. A correct answer removes its record,
    /// so textIndex stays put; a wrong or skipped one advances textIndex.
    /// </summary>
    int listIndex = 0;
    int textIndex = 0;

    /// <summary>
    /// Parsed from the current record: field 0, field 2 and the last field, which is the expected
    /// answer. For worksheets, rightQues holds the '&amp;'-separated prefab name followed by extra
    /// arguments.
    /// </summary>
    string leftQues;
    string rightQues;

    string resultData;

    string appPath;
    string appErrorPath;

    /// <summary>
    /// Seconds elapsed while isStartCompute is set. Update derives minute and second from it every
    /// frame.
    /// </summary>
    float spendTime;
    float totalTime;
    int minute;
    int second;

    int numIndex;

    Sprite rightImage;
    Sprite wrongImage;

    AudioSource aduioSource;

    AudioClip aduioRight;
    AudioClip aduioWrong;

    int correctNum = 0;
    int wrongNum = 0;

    /// <summary>
    /// Accumulated keypad text for worksheet questions. Plain questions build their text from
    /// inputNum instead.
    /// </summary>
    string input = "";

    void Start()
    {
        remain = GameObject.Find("remainNum").GetComponent<Text>();

        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");

        aduioSource = gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

        

        // Fixed for the whole session. MemoryWrongInterface copies it back to Utils unchanged.
        topicNum = Utils.topicNum;

        remain.text = remainNum + "/" + topicNum;

       isNextQuestion = false;

        // The file name carries Utils.classIndex, so each class keeps its own error file.
        // MemoryWrongInterfaceForApp overwrites it at session end.
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";

        isStartCompute = true;
        // Starts at group 0, record 0, so Utils.SelectedDataList must hold at least one group.
        InitUsuallyOrBiling(listIndex);

        
    }

    /// <summary>
    /// Shows the panel for the group's mode and looks up its Text objects by name on every call.
    /// The plain branch also clears the answer box before loading the record.
    /// </summary>
    void InitUsuallyOrBiling(int index)
    {
        if(Utils.SelectedDataList[index].isNeedBiling)
        {
            bilingPanel.SetActive(true);
            usuallyPanel.SetActive(false);

            time = GameObject.Find("time").GetComponent<Text>();

            ErrorUnitCompute_biling();
        }
        else
        {
            bilingPanel.SetActive(false);
            usuallyPanel.SetActive(true);

            if(Utils.bIsTablet)
            {
                padPanel.SetActive(true);
            }
            else
            {
                phonePanel.SetActive(true);
            }

             // These lookups must come after the panels are activated, because GameObject.Find
             // only returns active objects.
             inputNum = GameObject.Find("inputNum").GetComponent<Text>();
            time = GameObject.Find("time").GetComponent<Text>();

            questionText = GameObject.Find("num_1").GetComponent<Text>();
            inputNum.text = "";

            ErrorUnitCompute_usually();
        }

    }

    void Update()
    {
        if(isStartCompute)
        {
            // Example: spendTime 125.7 truncates to 125, giving minute 2 and second 5, which
            // displays as "2:05". Minutes are never padded.
            spendTime += Time.deltaTime;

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

    /// <summary>
    /// If the group's record list is empty, nothing is loaded, and leftQues, rightQues and
    /// resultData keep the previous question's values.
    /// </summary>
    void ErrorUnitCompute_usually()
    {
        if (Utils.SelectedDataList[listIndex].errorRecordList.Count > 0)
        {
            // The record needs at least three fields; the expected answer is whichever field comes
            // last. Example: "5+3=|8|?|u|8" gives left "5+3=", right "?" and expected "8".
            string[] strArr = Utils.SelectedDataList[listIndex].errorRecordList[textIndex].Split('|');
            leftQues = strArr[0];
            rightQues = strArr[2];

            questionText.text = leftQues + "   " + rightQues;

            resultData = strArr[strArr.Length - 1];


            Debug.Log("ErrorUnitCompute_usually:" + resultData);
        }
    }

    void ErrorUnitCompute_biling()
    {
        if (Utils.SelectedDataList[listIndex].errorRecordList.Count > 0)
        {
            string[] strArr = Utils.SelectedDataList[listIndex].errorRecordList[textIndex].Split('|');
            leftQues = strArr[0];
            rightQues = strArr[2];

            resultData = strArr[strArr.Length - 1];

            
            

            // Only an '&' after the first character counts. Example: "MA9x1&x&y" loads
            // questionPrefab_MA9x1, and CreateObjFormula later passes the last segment "y" to it.
            if (rightQues.IndexOf('&') > 0)
            {
                string[] strA = rightQues.Split('&');

                titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + strA[0]));

                CreateObjFormula(strA[0],leftQues);
            }
            else
            {
                titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + rightQues));

                CreateObjFormula(rightQues, leftQues);
            }

            // Passing false keeps the prefab's local layout relative to titleObjParent instead of
            // its world position. Scale is then forced to 1.
            titleObj.transform.SetParent(titleObjParent.transform, false);
            titleObj.transform.localScale = new Vector3(1, 1, 1);

            Debug.Log("ErrorUnitCompute_biling:" + resultData);
        }
    }





    /// <summary>
    /// Calls ShowTheFormula on the worksheet component that matches name, passing the question text
    /// plus, depending on the type, pieces of rightQues split on '&amp;' and/or resultData. It
    /// reads the rightQues field rather than its arguments, so that field must already hold the
    /// current record. The TDB_ types, MWA10 and MWA13 receive no arguments. Names not listed do
    /// nothing.
    /// </summary>
    void CreateObjFormula(string name,string ques)
    {
        switch (name)
        {
            case "MA32x19":
                string[] str = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheFormula(ques,str[str.Length - 1],resultData);

                break;
            case "chooseImage":
                string[] str1 = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_chooseImage>().ShowTheFormula(ques, str1[str1.Length - 1], str1[1]);
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().ShowTheFormula(ques,resultData);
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
                string[] str2 = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_choose>().ShowTheFormula(ques, str2[1]);

                break;
             case "MA9x1":
                string[] str3 = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_MA9x1>().ShowTheFormula(ques, str3[str3.Length - 1], resultData);

                break;
              case "MWA1":
                string[] str4 = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_MWA1>().ShowTheFormula(ques, str4[2], resultData);

                break;
             case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowTheFormula();
                break;
             case "QR1":
                string[] str5 = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_QR1>().ShowTheFormula(ques, str5[1]);
                break;
              case "chooseImage4":
                string[] str6 = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_chooseImage4>().ShowTheFormula(ques, str6[str6.Length - 1]);
                break;
              case "MA1x1":
                string[] str7 = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_MA1x1>().ShowTheFormula(ques, str7[str7.Length - 1], resultData);
                break;
             case "MA3x2":
                string[] str8 = rightQues.Split('&');

                titleObj.GetComponent<questionPrefab_MA3x2>().ShowTheFormula(ques, str8[str8.Length - 1], resultData);
                break;
             case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowTheFormula();
                break;
             case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowTheFormula();
                break;
             case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowTheFormula();
                break;
             case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().ShowTheFormula();
                break;
             case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().ShowTheFormula();
                break;
             case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowTheFormula(ques,resultData);

                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().ShowTheFormula();

                break;

        }
    }

    /// <summary>
    /// Pushes the typed answer into the worksheet as the child types. For choose, chooseImage and
    /// chooseImage4 the call does nothing, so typed text is not echoed there.
    /// </summary>
    void CreateObjResultData(string name,string result)
    {
        switch (name)
        {
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheResultData(result);

                break;
            case "chooseImage":
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().ShowTheResultData(result);
                break;
             case "BC0":
                titleObj.GetComponent<questionPrefab_bc_0>().ShowTheResultData(result);
                break;
            case "BC1":
                titleObj.GetComponent<questionPrefab_bc_1>().ShowTheResultData(result);
                break;
            case "BC2":
                titleObj.GetComponent<questionPrefab_bc_2>().ShowTheResultData(result);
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
             case "MA9x1":
                titleObj.GetComponent<questionPrefab_MA9x1>().ShowTheResultData(result);

                break;
              case "MWA1":
                titleObj.GetComponent<questionPrefab_MWA1>().ShowTheResultData(result);

                break;
             case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowTheResultData(result);
                break;
             case "QR1":
                titleObj.GetComponent<questionPrefab_QR1>().ShowTheResultData(result);
                break;
              case "chooseImage4":
                break;
              case "MA1x1":
                titleObj.GetComponent<questionPrefab_MA1x1>().ShowTheResultData(result);
                break;
             case "MA3x2":
                titleObj.GetComponent<questionPrefab_MA3x2>().ShowTheResultData(result);
                break;
             case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowTheResultData(result);
                break;
             case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowTheResultData(result);
                break;
             case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowTheResultData(result);
                break;
             case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().ShowTheResultData(result);
                break;
             case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().ShowTheResultData(result);
                break;
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowTheResultData(result);

                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().ShowTheResultData(result);

                break;

        }
    }

    /// <summary>
    /// Reads the child's answer back out of the worksheet into result. An empty result means
    /// nothing was entered, and a blank still empty reads as its placeholder (①…); the confirm is
    /// then ignored.
    /// </summary>
    void GetObjResultData(string name,ref string result)
    {
        Debug.Log(name);

        // A name with no case leaves result as passed in. SureBiling passes "", so it then ignores
        // the confirm.
        switch (name)
        {
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().GetTheResultData(ref result);

                break;
            case "chooseImage":
                titleObj.GetComponent<questionPrefab_chooseImage>().GetTheResultData(ref result);
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().GetTheResultData(ref result);
                break;
             case "BC0":
                titleObj.GetComponent<questionPrefab_bc_0>().GetTheResultData(ref result);
                break;
            case "BC1":
                titleObj.GetComponent<questionPrefab_bc_1>().GetTheResultData(ref result);
                break;
            case "BC2":
                titleObj.GetComponent<questionPrefab_bc_2>().GetTheResultData(ref result);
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
             case "MA9x1":
                titleObj.GetComponent<questionPrefab_MA9x1>().GetTheResultData(ref result);

                break;
              case "MWA1":
                titleObj.GetComponent<questionPrefab_MWA1>().GetTheResultData(ref result);

                break;
             case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().GetTheResultData(ref result);
                break;
             case "QR1":
                titleObj.GetComponent<questionPrefab_QR1>().GetTheResultData(ref result);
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
             case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().GetTheResultData(ref result);
                break;
             case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().GetTheResultData(ref result);
                break;
             case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().GetTheResultData(ref result);
                break;
             case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().GetTheResultData(ref result);
                break;
             case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().GetTheResultData(ref result);
                break;
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().GetTheResultData(ref result);

                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().GetTheResultData(ref result);

                break;

        }
       
    }

    /// <summary>
    /// Hands the submitted answer and the per-blank 1/0 string to the worksheet so it can mark each
    /// blank.
    /// </summary>
    void SetObjRightOrWrong(string name, string resultOver,string isBool)
    {
        switch (name)
        {
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowRightAndWrong(resultOver,isBool);

                break;
            case "chooseImage":
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().ShowRightAndWrong(resultOver, isBool);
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
            case "MA9x1":
                titleObj.GetComponent<questionPrefab_MA9x1>().ShowRightAndWrong(resultOver, isBool);

                break;
            case "MWA1":
                titleObj.GetComponent<questionPrefab_MWA1>().ShowRightAndWrong(resultOver, isBool);

                break;
            case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "QR1":
                titleObj.GetComponent<questionPrefab_QR1>().ShowRightAndWrong(resultOver, isBool);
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
            case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "usually":

                titleObj.GetComponent<questionPrefab_1>().ShowRightAndWrong(resultOver, isBool);
                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().ShowRightAndWrong(resultOver, isBool);
                break;
        }
    }


    /// <summary>
    /// 确定 普通 FIB
    /// </summary>
    public void ConfirmBtn()
    {
        // The mode is read from the current group, so it has to match the record on display.
        if (Utils.SelectedDataList[listIndex].isNeedBiling)
        {
            SureBiling();
        }
        else
        {
            SureUsually();
        }

    }

    /// <summary>
    /// Scores a plain answer by exact string match with resultData, so "08" against "8" counts as
    /// wrong. An empty answer box is ignored.
    /// </summary>
    void SureUsually()
    {
        string result = inputNum.text;


        if (result != "")
        {
            if (isConfirmBtn)
            {
                isNextQuestion = true;
                rightOrWrongImage.SetActive(true);

                // The entry is logged before scoring; the "u" tag marks plain mode.
                topicList.Add(leftQues + "|" + result + "|" + rightQues + "|" + "u"+ "|" + resultData);

                if (resultData.Equals(result))
                {
                    correctNum++;
                    boolList.Add("1");
                    if(Utils.isMusic)
                    {
                        aduioSource.clip = aduioRight;
                        aduioSource.Play();
                    }
                   
                    rightOrWrongImage.GetComponent<Image>().sprite = rightImage;

                    // Removing the record shifts the next one into textIndex, so textIndex is left
                    // unchanged.
                    Utils.SelectedDataList[listIndex].errorRecordList.Remove(Utils.SelectedDataList[listIndex].errorRecordList[textIndex]);

                }
                else
                {
                    wrongNum++;
                    boolList.Add("0");

                    if (Utils.isMusic)
                    {
                        aduioSource.clip = aduioWrong;
                        aduioSource.Play();
                    }

                    rightOrWrongImage.GetComponent<Image>().sprite = wrongImage;

                    // The wrong record stays in the list and textIndex moves on to the next one.
                    // The record can come up again after listIndex wraps around the groups.
                    textIndex++;
                }

                // The half-second delay keeps the right/wrong mark visible. Clearing isConfirmBtn
                // below blocks further confirms until NextWrongQuestion runs.
                Invoke("NextWrongQuestion", 0.5f);

                isConfirmBtn = false;

            }


        }
    }

    void SureBiling()
    {
        // Field 0 of the '&' split names the worksheet type used by every dispatch method.
        string[] strA = rightQues.Split('&');

        string result = "";

        GetObjResultData(strA[0], ref result);

        Debug.Log(result);

        // A blank still showing a circled placeholder means the worksheet is unfinished, so the
        // confirm is ignored.
        if (result != "" && result.IndexOfAny("①②③④".ToCharArray()) < 0)
        {
            if (isConfirmBtn)
            {
                isNextQuestion = true;

                topicList.Add(leftQues + "|" + result + "|" + rightQues + "|" + "b"+ "| " + resultData);


                string booLResult = "";

                // The answers are compared blank by blank on '_'. Example: expected "12_5" and
                // answer "12_4" give "10". The record counts as correct only when the whole
                // strings match.
                string[] strRight = resultData.Split('_');
                string[] strWrong = result.Split('_');

                for(int i =0;i < strRight.Length;i++)
                {
                    if (strRight[i].Equals(strWrong[i]))
                    {
                        booLResult +="1";
                    }
                    else
                    {
                        booLResult +="0";
                    }
                }

                


                if (resultData.Equals(result))
                {
                    if (Utils.isMusic)
                    {
                        aduioSource.clip = aduioRight;
                        aduioSource.Play();
                    }

                    correctNum++;
                    boolList.Add( booLResult);

                    // Both branches mark the worksheet with the same per-blank string. They differ
                    // only in the counters, the sound, and whether the record is removed or
                    // textIndex advances.
                    SetObjRightOrWrong(strA[0], result, booLResult);
                    

                    Utils.SelectedDataList[listIndex].errorRecordList.Remove(Utils.SelectedDataList[listIndex].errorRecordList[textIndex]);

                }
                else
                {
                    wrongNum++;

                    if (Utils.isMusic)
                    {
                        aduioSource.clip = aduioWrong;
                        aduioSource.Play();
                    }

                    boolList.Add(booLResult);

                    SetObjRightOrWrong(strA[0], result, booLResult);

                    textIndex++;
                }


                Invoke("NextWrongQuestion", 0.5f);

                isConfirmBtn = false;

            }


        }
    }

    /// <summary>
    /// 进入下一个报错题目
    /// </summary>
    public void NextWrongQuestion()
    {      
        // Re-enables confirm and skip for the next question.
        isConfirmBtn = true;

        if (Utils.SelectedDataList[listIndex].isNeedBiling)
        {
            if(Utils.bIsTablet)
            {
                keyBoardPad.SetActive(false);
            }
            else
            {
                keyBoard.SetActive(false);
            }


            // A new worksheet is instantiated later by InitUsuallyOrBiling.
            Destroy(titleObj);
        }
        else
        {
             rightOrWrongImage.SetActive(false);
        }

        // Runs before listIndex moves, so it clears input using the mode of the question just
        // finished. Unity defers Destroy to later in the frame, so titleObj can still receive the
        // cleared value.
        DeleteTextBtn();

       


        // The group is exhausted: its records were either all answered correctly and removed, or
        // textIndex has stepped past the ones left.
        if (textIndex >= Utils.SelectedDataList[listIndex].errorRecordList.Count)
        {
            listIndex++;
            textIndex = 0;
        }

        // Wraps to the first group, so remaining missed records are offered again until topicNum
        // questions have been shown.
        if (listIndex >= Utils.SelectedDataList.Count)
        {
            listIndex = 0;
        }

 
        
        // Every shown question counts here, including skipped ones.
        remainNum += 1;

        remain.text = remainNum + "/" + topicNum;

        // ShowAD(3) fires when the new count is a multiple of 3, for example when moving to
        // question 3, 6 or 9.
        if((remainNum % 3) == 0)
        {
            AndroidManager.GetInstance().ShowAD(3);
        }
       

        // Example: with topicNum 5, remainNum becomes 6 after the fifth question and the session
        // ends.
        if (remainNum > topicNum)
        {
            // Drops groups with no records left. The i-- keeps the loop from skipping the element
            // that shifts into the removed slot.
            for (int i = 0; i < Utils.errorDataList.Count; i++)
            {
                if (Utils.errorDataList[i].errorRecordList.Count == 0)
                {
                    Utils.errorDataList.Remove(Utils.errorDataList[i]);
                    i--;
                }
            }

            isStartCompute = false;

            // Seconds are not zero-padded here, so 2 min 5 s is stored as "2:5".
            Utils.answerTimeText = minute + ":" + second;

            // Saving must come before CloseAndDestory, which destroys the computePanel object by
            // name.
            MemoryWrongInterface();

            GoToOverView();

            CloseAndDestory();
        }
        else
        {
            InitUsuallyOrBiling(listIndex);
        }
    }
    #region Button_Login
	/// <summary>
	/// Keypad handlers: each passes the label of btnArray at its own index to TheDataProcessing.
	/// </summary>
	public void InputText()
    {
        string a = btnArray[0].text;
        TheDataProcessing(a);

    }
    public void InputText_1()
    {
        string a = btnArray[1].text;
        TheDataProcessing(a);
    }

    public void InputText_2()
    {
        string a = btnArray[2].text;
        TheDataProcessing(a);
    }

    public void InputText_3()
    {
        string a = btnArray[3].text;
        TheDataProcessing(a);
    }

    public void InputText_4()
    {
        string a = btnArray[4].text;
        TheDataProcessing(a);
    }

    public void InputText_5()
    {
        string a = btnArray[5].text;
        TheDataProcessing(a);
    }

    public void InputText_6()
    {
        string a = btnArray[6].text;
        TheDataProcessing(a);
    }

    public void InputText_7()
    {
        string a = btnArray[7].text;
        TheDataProcessing(a);
    }

    public void InputText_8()
    {
        string a = btnArray[8].text;
        TheDataProcessing(a);
    }

    public void InputText_9()
    {
        string a = btnArray[9].text;
        TheDataProcessing(a);
    }

    public void InputText_10()
    {
        string a = btnArray[10].text;
        TheDataProcessing(a);
    }

    public void InputText_11()
    {
        string a = btnArray[11].text;
        TheDataProcessing(a);
    }

    public void InputText_12()
    {
        string a = btnArray[12].text;
        TheDataProcessing(a);
    }

    public void InputText_13()
    {
        string a = btnArray[13].text;
        TheDataProcessing(a);
    }


    /// <summary>
    /// Routes a key press according to the current group's mode.
    /// </summary>
    void TheDataProcessing(string s)
    {
        if (Utils.SelectedDataList[listIndex].isNeedBiling)
        {
            string[] strA = rightQues.Split('&');

            // The key is appended before the length check, so input can grow past 19 characters.
            // The display and worksheet stop updating at 19, until DeleteTextBtn or GetChildData
            // resets input.
            input += s;
            if (input.Length < 20)
            {
                Debug.Log(input);
                inputNum.text = input;

                CreateObjResultData(strA[0], input);
            }

        }
        else
        {
            // Plain input is built from the text shown on screen and capped at 9 characters.
            string input = inputNum.text + s;
            if (input.Length < 10)
            {
                inputNum.text = input;
                // The typed text replaces the three-space gap between the two question parts.
                questionText.text = leftQues + input + rightQues;
            }
        }
    }

   
    #endregion


    /// <summary>
    /// Starts worksheet input: resets input, shows the keyboard for the device type, and looks up
    /// inputNum, which InitUsuallyOrBiling only looks up in plain mode. The lookup runs after the
    /// keyboard is activated.
    /// </summary>
    public void GetChildData()
    {
        input = "";

        if (Utils.bIsTablet)
        {
            keyBoardPad.SetActive(true);
        }
        else
        {
            keyBoard.SetActive(true);
        }

        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        inputNum.text = "";

        // Sets the content height to 2700 units; the width delta of 0 leaves the width defined by
        // its anchors.
        _mContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 2700);
     
    }

    /// <summary>
    /// 下一道题
    /// </summary>
    public void SkipQuestion()
    {
        // Ignored while a scored answer waits out its 0.5 s delay; otherwise the cursor would
        // advance twice.
        if (!isConfirmBtn)
        {
            return;
        }
        isNextQuestion = true;

        // The skipped record stays in its list and adds nothing to topicList, boolList or the
        // counters.
        textIndex++;

        NextWrongQuestion();
    }


    /// <summary>
    /// 清除输入
    /// </summary>
    public void DeleteTextBtn()
    {
        // In worksheet mode this clears input and pushes the empty string to the worksheet.
        // inputNum is cleared only while a keyboard is visible.
        if (Utils.SelectedDataList[listIndex].isNeedBiling)
        {
            string[] strA = rightQues.Split('&');

            input = "";

            if (keyBoard.activeSelf || keyBoardPad.activeSelf)
            {
                inputNum.text = "";
            }
            


            CreateObjResultData(strA[0], input);

        }
        else
        {
            // Restores the blank question line with the three-space gap.
            inputNum.text = "";
            questionText.text = leftQues + "   " + rightQues;
        }

    }

    #region 切换界面

    /// <summary>
    /// 跳转至计算结果界面
    /// </summary>
    public void GoToOverView()
    {
        // Loads the overview panel from Resources, parents it under the object named Canvas, sets
        // local position zero and scale one, and names it overPanel.
        GameObject overObj = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        overObj.transform.SetParent(GameObject.Find("Canvas").transform, false);
        overObj.transform.localPosition = new Vector3(0, 0, 0);
        overObj.transform.localScale = new Vector3(1, 1, 1);
        overObj.name = "overPanel";

        // Marks the overview as following an error-set session, then requests ShowAD(1).
        Utils.errorAndPracice = ErrorAndPracice.ErrorBiling;

        AndroidManager.GetInstance().ShowAD(1);
    }

     /// <summary>
     ///  移除界面
     /// </summary>
    public void CloseAndDestory()
    {
        // Clears Utils.isError and destroys the object named computePanel, looked up by name.
        Utils.isError = false;

        Destroy(GameObject.Find("computePanel"));
    }



    #endregion


    #region "退出界面"
    /// <summary>
    /// 打开提示
    /// </summary>
    public void OpenTipsPanel()
    {
        // Requests ShowAD(0) and pauses the clock while the exit prompt is open.
        AndroidManager.GetInstance().ShowAD(0);
        exitPanel.SetActive(true);

        isStartCompute = false;
    }

    /// <summary>
    /// 退出提示
    /// </summary>
    public void CloseTipsPanel()
    {
        exitPanel.SetActive(false);

        isStartCompute = true;
    }

    /// <summary>
    /// 退出测试界面
    /// </summary>
    public void ExitErrorPanel()
    {
        // Leaves without calling MemoryWrongInterface, so neither the Utils results nor the JSON
        // file is written. Records removed from Utils.SelectedDataList during the session stay
        // removed in memory.
        exitPanel.SetActive(false);

        isStartCompute = true;

        CloseAndDestory();
    }

    
    #endregion

    /// <summary>
    /// 保存错题数据
    /// </summary>
     void MemoryWrongInterface()
     {
  
         // Hands the session results to Utils for the overview panel. topicList and boolList are
         // passed as references to these same lists.
         Utils.rightNum = correctNum;
         Utils.wrongNum = wrongNum;
         Utils.topicList = topicList;
         Utils.topicTitle = "错题集修正";
         Utils.topicNum = topicNum;
         Utils.boolList = boolList;

         Utils.answerTimeText = minute + ":" + second;
  

         MemoryWrongInterfaceForApp(appErrorPath);
    }

    /// <summary>
    /// Wraps Utils.errorDataList in an ErrorDataList, serializes it with JsonUtility and overwrites
    /// the file at path in UTF-8.
    /// </summary>
    void MemoryWrongInterfaceForApp(string path)
    {
        List<ErrorData> listError = new List<ErrorData>();

        // The list created just above is discarded; listError now refers to Utils.errorDataList
        // itself.
        listError = Utils.errorDataList;

        ErrorDataList listErrorData = new ErrorDataList()
        {
            ErrorJson = listError
        };


        string message = JsonUtility.ToJson(listErrorData);
        System.IO.File.WriteAllText(path, message, Encoding.UTF8);
    }

}
