/*
 * Runs a timed session that replays stored wrong answers one at a time, going group by group
 * through Utils.SelectedDataList, with listIndex picking the group and textIndex the record. Each
 * record is a '|'-separated string. Groups flagged isNeedBiling build a question prefab whose
 * component draws the question and collects the answer; other groups fill fixed Text fields from
 * an on-screen keypad, which can also take a numerator/denominator fraction. A confirm checks the
 * answer and removes a correctly answered record from its group or steps past a wrong one; 0.5 s
 * later NextWrongQuestion wraps the indices and loads the next record. After topicNum questions it
 * drops emptied groups from Utils.errorDataList, writes that list as JSON, hands the counts and
 * summary lines to Utils and opens the overview panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class ErrorCompute_3 : MonoBehaviour
{

    /// <summary>
    /// Counter text showing remainNum/topicNum, e.g. "3/10" while the third question is on screen.
    /// </summary>
    private Text remain;
    /// <summary>
    /// 1-based number of the question on screen; the session ends once it passes topicNum.
    /// </summary>
    private int remainNum = 1;
    /// <summary>
    /// The timer in Update advances only while this is true; the exit dialog pauses it and the end
    /// of the session stops it.
    /// </summary>
    private bool isStartCompute;
    private Text leftNum, rightNum, resultNum, inputNum, time;
    public GameObject rightOrWrongImage;
    public GameObject exitPanel;
    public GameObject computeBg;
    public GameObject fraction, phonePanel, padPanel;
    public Text[] btnArray;
    public GameObject usuallyPanel, bilingPanel;
    /// <summary>
    /// Guards against double submission: false from a confirm until NextWrongQuestion runs 0.5 s
    /// later, and confirms and skips are ignored meanwhile.
    /// </summary>
    private bool isConfirmBtn = true;
    /// <summary>
    /// One summary line per answered question for the overview; skipped questions add none.
    /// </summary>
    private List<string> topicList = new List<string>();
    /// <summary>
    /// Runs parallel to topicList: "1" or "0" for keypad questions, a per-part mask such as "101"
    /// for billing ones.
    /// </summary>
    private List<string> boolList = new List<string>();
    private string topicName = "";
    private GameObject titleObj;
    public GameObject titleObjParent;
    /// <summary>
    /// Last '|' field of the first group's first record; "1" moves computeBg to the panel origin.
    /// </summary>
    private string flag = "0";
    public GameObject _mContent;
    /// <summary>
    /// Keyboards for billing answers; which one is used follows Utils.bIsTablet.
    /// </summary>
    public GameObject keyBoard, keyBoardPad;

    void Start()
    {
        remain = GameObject.Find("remainNum").GetComponent<Text>();
        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
        aduioSource = gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

        // topicNum is read once here, so the counter starts as "1/topicNum".
        topicNum = Utils.topicNum;
        remain.text = remainNum + "/" + topicNum;
        isNextQuestion = false;

        // Per-class save file, e.g. Error_2.json for classIndex 2, rewritten when the session
        // ends.
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";
        
        isStartCompute = true;

        // Starts at group 0, record 0. The time Text that Update writes to is assigned inside this
        // call, so it must run before the first Update.
        InitUsuallyOrBiling(listIndex);
    }
    //时间
    void Update()
    {
        if (isStartCompute)
        {
            spendTime += Time.deltaTime;
            // The cast applies to spendTime before dividing: 75.3 s gives minute 1 and second 15,
            // shown as "1:15"; 65 s is shown as "1:05".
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

        if (isFraction)
        {
            // Blinking cursor: the slot shows "_" for the first half second and is blank for the
            // next, then cursor restarts at 0.
            if (isDownShow)
            {
                cursor += Time.deltaTime;
                if (cursor < 0.5f)
                {
                    downText.text = "_";
                }
                else if (cursor < 1.0f && cursor > 0.5f)
                {
                    downText.text = "";
                }
                else
                {
                    cursor = 0;
                }
            }

            if (isUpShow)
            {
                cursor += Time.deltaTime;
                if (cursor < 0.5f)
                {
                    upText.text = "_";
                }
                else if (cursor < 1.0f && cursor > 0.5f)
                {
                    upText.text = "";
                }
                else
                {
                    cursor = 0;
                }
            }
        }
    }

    //做题界面
    private void InitUsuallyOrBiling(int index)
    {
        // The record's group decides the layout: billing groups use the prefab-driven panel,
        // others the fixed keypad panel.
        if (Utils.SelectedDataList[index].isNeedBiling)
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

            if (Utils.bIsTablet) {
                padPanel.SetActive(true);
            } else {
                phonePanel.SetActive(true);
            }

            // The layout flag is always read from the first record of the first group, not from
            // the current listIndex/textIndex, and is kept as it was once that group is empty.
            // The flag is the last '|' field, so a record such as "8.4|14.5|7.1|√||" gives an
            // empty flag.
            if (Utils.SelectedDataList[0].errorRecordList.Count > 0)
            {
                string flagList = Utils.SelectedDataList[0].errorRecordList[0];
                string[] errorStr = flagList.Split('|');
                flag = errorStr[errorStr.Length-1];
            }
            if (flag.Equals("1")) {
                computeBg.GetComponent<RectTransform>().localPosition = new Vector2(0f, 0f);
            }

            // The Texts are looked up by name after the panel is activated, because
            // GameObject.Find only finds active objects.
            leftNum = GameObject.Find("num_1").GetComponent<Text>();
            resultNum = GameObject.Find("num_3").GetComponent<Text>();
            inputNum = GameObject.Find("inputNum").GetComponent<Text>();
            rightNum = GameObject.Find("num_5").GetComponent<Text>();
            time = GameObject.Find("time").GetComponent<Text>();
            inputNum.text = "";
            // GetButtunInfo reads the resultData that ErrorUnitCompute_usually sets, so it has to
            // come after it.
            ErrorUnitCompute_usually();

            GetButtunInfo();
        }

    }
    //需要
    private void ErrorUnitCompute_biling()
    {
        // With an empty group nothing is built and no fields are read.
        if (Utils.SelectedDataList[listIndex].errorRecordList.Count > 0)
        {
            string strList = Utils.SelectedDataList[listIndex].errorRecordList[textIndex];
            string[] errorStr = strList.Split('|');
            //"1|1.1|1|分&2|1.7|2|分&4|2.3|4|分|25:00", 
            leftQues = errorStr[0];
            // Field 2 holds the prefab type, optionally followed by '&'-separated extras; the
            // expected answer is the last field.
            rightQues = errorStr[2];
            this.resultData = errorStr[errorStr.Length - 1];

            // IndexOf > 0 means an '&' after at least one character; e.g. "choose&x&y" loads
            // questionPrefab_choose, and CreateObjFormula splits rightQues again for the extras.
            if (rightQues.IndexOf('&') > 0)
            {
                string[] titleIndex = rightQues.Split('&');
                titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + titleIndex[0]));
                CreateObjFormula(titleIndex[0], leftQues);
            }
            else
            {
                titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + rightQues));
                CreateObjFormula(rightQues, leftQues);
            }

            // Passing false keeps the prefab's local layout relative to titleObjParent instead of
            // its world position.
            titleObj.transform.SetParent(titleObjParent.transform, false);
            titleObj.transform.localScale = new Vector3(1f, 1f, 1f);

            Debug.Log("ErrorUnitCompute_biling:" + resultData);

        }
    }
    //不需要
    private void ErrorUnitCompute_usually()
    {
        if (Utils.SelectedDataList[listIndex].errorRecordList.Count > 0)
        {
            string strList = Utils.SelectedDataList[listIndex].errorRecordList[textIndex];
            string[] errorStr = strList.Split('|');

            //"32.4|20.2|52.6|×|33.2|"                           9   "4|6|F||2.6|" 6   "8.4|14.5|7.1|√||" 6

            leftQues = errorStr[0];
            // Fields are read from the end. "32.4|20.2|52.6|×|33.2|" splits into six parts because
            // the trailing '|' adds an empty one, giving leftQues "32.4", rightQues "×" and
            // resultData "33.2".
            rightQues = errorStr[errorStr.Length - 3];
            this.resultData = errorStr[errorStr.Length - 2];

            // A '—' after the first character marks a fraction written over three lines, so line
            // spacing is tightened to fit them.
            if (leftQues.IndexOf('—') > 0)
            {
                leftNum.lineSpacing = 0.5f;
                rightNum.lineSpacing = 0.5f;
                resultNum.lineSpacing = 0.5f;
            }

            leftNum.text = leftQues;
            rightNum.text = rightQues;

            Debug.Log("strList:" + strList);
        }
    }
    //生成式子
    private void CreateObjFormula(string name, string ques)
    {
        // Each type's component takes different arguments: choose and judgment get the second '&'
        // part of rightQues, chooseImage the last and second parts, MA32x19 the last part plus
        // resultData, usually and Score only resultData. An unknown type draws nothing.
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowTheFormula(ques, resultData);
                break;
            case "choose":
                string[] ch1 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_choose>().ShowTheFormula(ques, ch1[1]);
                break;
            case "chooseImage":
                string[] ch2 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowTheFormula(ques, ch2[ch2.Length - 1], ch2[1]);
                break;
            case "judgment":
                string[] js = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_judgment>().ShowTheFormula(ques, js[1]);
                break;
            case "MA32x19":
                string[] ma = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheFormula(ques, ma[ma.Length - 1], resultData);

                break;
            case "Score":
                titleObj.GetComponent<questionPrefab_Score>().ShowTheFormula(ques, resultData);
                break;
            default:
                break;
        }
    }
    //生成答案
    private void CreateObjResultData(string name, string result)
    {
        // Pushes typed keypad input into the prefab; only usually, MA32x19 and Score show it, and
        // other types ignore it.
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
            default:
                break;
        }
    }
    //读取生成的答案
    private void GetObjResultData(string name, ref string result)
    {
        Debug.Log(name);
        // For an unknown type result stays as passed in, so SureBiling sees its empty string and
        // records nothing.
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
            default:
                break;
        }
    }
    //成功失败的图片
    private void SetObjRightOrWrong(string name, string resultOver, string isBool)
    {
        // Hands the submitted answer and the per-part mask to the prefab so it can mark each part.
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
            default:
                break;
        }
    }
    public void ConfirmBtn()
    {
        // The current group's isNeedBiling picks which check runs.
        if (Utils.SelectedDataList[listIndex].isNeedBiling)
        {
            SureBiling();
        }
        else
        {
            SureUsually();
        }
    }
    private void SureUsually()
    {
        string num;
        // In fraction mode the answer comes from the two fraction Texts, not from resultNum.
        if (isFraction)
        {
            // num always contains the bar, so the empty check below passes even with both parts
            // blank.
            num = upText.text + "—" + downText.text;
            // The line-broken form is only stored in the summary line; the check uses num.
            string numToShow = upText.text + "\n—\n" + downText.text;
            if (num != "")
            {
                if (isConfirmBtn)
                {
                    ComputeNum(num, numToShow);
                    Invoke("NextQuestion", 0.5f);
                    isConfirmBtn = false;
                }

            }
            // Cleared whether or not the answer was taken; GetButtunInfo turns it on again for the
            // next fraction question.
            isFraction = false;
        }
        else
        {
            num = resultNum.text;
            if (num != "")
            {
                if (isConfirmBtn)
                {
                    ComputeNum(num);
                    Invoke("NextQuestion", 0.5f);
                    isConfirmBtn = false;
                }

            }
        }
    }

    //需要
    private void SureBiling()
    {
        // types[0] is the prefab type, as in ErrorUnitCompute_biling.
        string[] types = rightQues.Split('&');
        string resultBack = "";
        GetObjResultData(types[0], ref resultBack);
        Debug.Log(resultBack);
        // An empty answer, or one that still contains any of ①②③④, is not accepted and nothing is
        // recorded.
        if (resultBack != "" && resultBack.IndexOfAny("①②③④".ToCharArray()) < 0)
        {
            if (isConfirmBtn)
            {
                isNextQuestion = true;
                topicList.Add(leftQues + "|" + resultBack + "|" + rightQues + "|" + "b" + "|" + " " + resultData);
                string isBool = "";
                // Per-part mask over '_'-separated parts, sized by the expected answer: expected
                // "3_5_7" and answer "3_4" give "100", since a missing part counts as wrong.
                string[] astr = resultData.Split('_');
                string[] bstr = resultBack.Split('_');
                for (int i = 0; i < astr.Length; i++)
                {
                    if (i < bstr.Length && astr[i].Equals(bstr[i]))
                    {
                        isBool += '1';
                    }
                    else
                    {
                        isBool += '0';
                    }
                }
                //如果完全正确
                if (resultData.Equals(resultBack))
                {
                    if (Utils.isMusic)
                    {
                        aduioSource.clip = aduioRight;
                        aduioSource.Play();
                    }

                    correctNum++;
                    boolList.Add(isBool);

                    SetObjRightOrWrong(types[0], resultBack, isBool);
                    // Removing the record shifts the next one into textIndex, so the index stays
                    // put. Remove deletes the first equal string, which leaves the same contents
                    // even if a duplicate sits earlier.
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
                    boolList.Add(isBool);

                    SetObjRightOrWrong(types[0], resultBack, isBool);
                    // A wrong record stays in the list and the index steps past it; moving to the
                    // next group is left to NextWrongQuestion.
                    textIndex++;
                }

                Invoke("NextWrongQuestion", 0.5f);
                isConfirmBtn = false;
            }
        }
    }

    private void ComputeNum(string s1, string s2)
    {
        bool isOK = false;
        isNextQuestion = true;
        rightOrWrongImage.SetActive(true);

        // The "u" at [Len-2] marks a plain question for OverView.ShowTheFormulaErrorPanel, as
        // ErrorCompute_4 writes it; billing lines carry "b" there.
        topicList.Add(leftQues + "|" + s2 + "|" + rightQues + "|u|" + resultData);
        // A '?' after the first character separates two accepted forms, e.g. "1—2?2—4" accepts
        // "1—2" or "2—4"; any further parts are not checked.
        if (resultData.IndexOf('?') > 0) {
            isOK = s1.Equals(resultData.Split('?')[0]) || s1.Equals(resultData.Split('?')[1]);
        } else {
            isOK = s1.Equals(resultData);
        }

        if (isOK)
        {
            correctNum++;
            boolList.Add("1");
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioRight;
                aduioSource.Play();
            }

            rightOrWrongImage.GetComponent<Image>().sprite = rightImage;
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
            textIndex++;
        }

        // Past the end of the group, move to record 0 of the next group; past the last group, go
        // back to group 0. NextWrongQuestion repeats this check before loading.
        if (textIndex >= Utils.SelectedDataList[listIndex].errorRecordList.Count)
        {
            listIndex++;
            textIndex = 0;
        }
        if (listIndex >= Utils.SelectedDataList.Count)
        {
            listIndex = 0;
        }
        //计算完毕
        Invoke("NextWrongQuestion", 0.5f);
        isConfirmBtn = false;
    }

    private void ComputeNum(string str)
    {
        isNextQuestion = true;//可以转跳下一页面
        rightOrWrongImage.SetActive(true);

        // Marked "u" as in the fraction case above.
        topicList.Add(leftQues + "|" + str + "|" + rightQues + "|u|" + resultData);
        // Plain string comparison with no numeric parsing, so "2.50" does not match "2.5".
        if (resultData.Equals(str))
        {
            correctNum++;
            boolList.Add("1");
            if (Utils.isMusic)
            {
                aduioSource.clip = aduioRight;
                aduioSource.Play();
            }

            rightOrWrongImage.GetComponent<Image>().sprite = rightImage;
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
            textIndex++;
        }

        if (textIndex >= Utils.SelectedDataList[listIndex].errorRecordList.Count)
        {
            listIndex++;
            textIndex = 0;
        }
        if (listIndex >= Utils.SelectedDataList.Count)
        {
            listIndex = 0;
        }
        //计算完毕
        Invoke("NextWrongQuestion", 0.5f);
        isConfirmBtn = false;
    }

    public void NextWrongQuestion()
    {
        // Reopens confirm and skip for the coming question.
        isConfirmBtn = true;

        if (Utils.SelectedDataList[listIndex].isNeedBiling)
        {
            if (Utils.bIsTablet) {
                keyBoardPad.SetActive(false);
            } else {
                keyBoard.SetActive(false);
            }

            // The billing prefab is destroyed here and rebuilt by InitUsuallyOrBiling for the next
            // record.
            Destroy(titleObj);
        }
        else
        {
            rightOrWrongImage.SetActive(false);
        }


        // Clears the previous answer before the indices move on.
        DeleteTextBtn();

        if (textIndex >= Utils.SelectedDataList[listIndex].errorRecordList.Count)
        {
            listIndex++;
            textIndex = 0;
        }
        if (listIndex >= Utils.SelectedDataList.Count)
        {
            listIndex = 0;
        }


        // With topicNum 5, the fifth answer or skip raises remainNum to 6 and ends the session;
        // since wrong records stay and the index wraps to group 0, records can come round again.
        remainNum++;
        remain.text = remainNum + "/" + topicNum;

        //广告
        if (remainNum % 3 == 0)
        {
            AndroidManager.GetInstance().ShowAD(3);
        }

        if (remainNum > topicNum)
        {
            // temp1-- keeps the index on the element that moved into the removed slot, so
            // consecutive empty groups are all dropped.
            for (int temp1 = 0; temp1 < Utils.errorDataList.Count; temp1++)
            {
                if (Utils.errorDataList[temp1].errorRecordList.Count == 0)
                {
                    Utils.errorDataList.Remove(Utils.errorDataList[temp1]);
                    temp1--;
                }
            }

            // Counts and time go into Utils and the save file before the overview panel is created
            // and this panel is destroyed.
            isStartCompute = false;
            // Unlike the on-screen timer, seconds are not zero-padded here, so 65 s is stored as
            // "1:5".
            Utils.answerTimeText = minute + ":" + second;
            MemoryWrongInterface();
            GoToOverView();
            CloseAndDestory();

        }
        else
        {
            InitUsuallyOrBiling(listIndex);
        }

    }


    public void InputText()
    {
        // Each key enters its own caption text, so changing a label changes what is typed.
        string inputText = btnArray[0].text;
        TheDataProcessing(inputText);
    }

    public void InputText_1()
    {
        string inputText = btnArray[1].text;
        TheDataProcessing(inputText);
    }

    public void InputText_2()
    {
        string inputText = btnArray[2].text;
        TheDataProcessing(inputText);
    }
    public void InputText_3()
    {
        string inputText = btnArray[3].text;
        TheDataProcessing(inputText);
    }
    public void InputText_4()
    {
        string inputText = btnArray[4].text;
        TheDataProcessing(inputText);
    }
    public void InputText_5()
    {
        string inputText = btnArray[5].text;
        TheDataProcessing(inputText);
    }
    public void InputText_6()
    {
        string inputText = btnArray[6].text;
        TheDataProcessing(inputText);
    }
    public void InputText_7()
    {
        string inputText = btnArray[7].text;
        TheDataProcessing(inputText);
    }
    public void InputText_8()
    {
        string inputText = btnArray[8].text;
        TheDataProcessing(inputText);
    }
    public void InputText_9()
    {
        string inputText = btnArray[9].text;
        TheDataProcessing(inputText);
    }
    public void InputText_10()
    {
        string inputText = btnArray[10].text;
        TheDataProcessing(inputText);
    }
    public void InputText_11()
    {
    }

    /// <summary>
    /// Numerator and denominator buffers; in auto entry inputUp keeps growing past what upText
    /// shows.
    /// </summary>
    private string inputUp = "";
    private string inputDown = "";

    #region 分数
    private void GetButtunInfo()
    {
        // A '—' after the first character of the expected answer switches the keypad to fraction
        // entry.
        if (resultData.IndexOf('—') > 0)
        {

            isFraction = true;
            fraction.SetActive(true);
            upBtn = fraction.transform.Find("up").GetComponent<Button>();
            upText = fraction.transform.Find("up").GetComponent<Text>();
            downBtn = fraction.transform.Find("down").GetComponent<Button>();
            downText = fraction.transform.Find("down").GetComponent<Text>();
            upText.text = "";
            downText.text = "";
            resultNum.text = "";
            inputUp = "";
            inputDown = "";

            // Initial auto entry: the first key fills the numerator and later keys the
            // denominator, with the cursor blinking on the numerator.
            isUpInput = true;
            isUpEnter = true;
            isUpShow = true;
            isDownEnter = false;

            // Tapping a part switches to manual entry for that part, clears it and moves the
            // cursor there.
            upBtn.onClick.AddListener(() =>
            {
                isUpInput = false;
                isUpEnter = true;
                isUpShow = true;
                isDownShow = false;
                isDownEnter = false;
                upText.text = "";
                inputUp = "";
            });

            downBtn.onClick.AddListener(() =>
            {
                isUpInput = false;
                isDownShow = true;
                isDownEnter = true;
                isUpShow = false;
                isUpEnter = false;
                downText.text = "";
                inputDown = "";
            });
        }
        else
        {
            fraction.SetActive(false);
        }
    }

    /// <summary>
    /// Typing buffer for billing answers, cleared by GetChildData and DeleteTextBtn.
    /// </summary>
    string input = "";
    private void TheDataProcessing(string s)
    {
        if (Utils.SelectedDataList[listIndex].isNeedBiling)
        {
            string[] types = rightQues.Split('&');
            input += s;
            // The display and prefab update only while the buffer is under 20 characters; keys
            // beyond that are still appended to input.
            if (input.Length < 20)
            {
                Debug.Log(input);
                inputNum.text = input;
                CreateObjResultData(types[0], input);
            }
        }
        else
        {
            if (isFraction)
            {
                // Keys 3, 4, 5 give upText "3" and downText "45": the first key lands in the
                // numerator, then inputUp grows past one character and each later key goes to the
                // denominator.
                if (isUpInput)
                {
                    inputUp += s;
                    if (inputUp.Length < 2)
                    {
                        isUpShow = false;
                        upText.text = inputUp;
                        inputNum.text = inputUp;
                        isDownShow = true;
                    }
                    else
                    {
                        isDownShow = false;
                        inputDown += s;
                        inputNum.text = inputDown;
                        downText.text = inputDown;
                    }
                }
                else
                {
                    // Manual entry after tapping up or down; neither part has a length limit here.
                    if (isUpEnter)
                    {
                        isUpShow = false;
                        inputUp += s;
                        upText.text = inputUp;
                        inputNum.text = inputUp;
                    }
                    if (isDownEnter)
                    {
                        isDownShow = false;
                        inputDown += s;
                        downText.text = inputDown;
                        inputNum.text = inputDown;
                    }

                }

            }
            else
            {
                string temp = "";
                temp = inputNum.text + s;
                // Plain answers take up to 8 characters, and a key that would make 9 is dropped.
                // resultNum mirrors the text and is what SureUsually submits.
                if (temp.Length < 9)
                {
                    inputNum.text = temp;
                    resultNum.text = temp;
                }

            }
        }


    }
    #endregion

    public void InputText_12()
    {
        // Keys 12 to 14 go through TheDataProcessing_1 instead of the general handler.
        string inputText = btnArray[12].text;
        TheDataProcessing_1(inputText);
    }
    public void InputText_13()
    {
        string inputText = btnArray[13].text;
        TheDataProcessing_1(inputText);
    }
    public void InputText_14()
    {
        string inputText = btnArray[14].text;
        TheDataProcessing_1(inputText);
    }


    private void TheDataProcessing_1(string s)
    {
        string temp = inputNum.text + s;
        // Accepted only while the total stays under 2 characters, so a one-character label goes in
        // only when the field is empty.
        if (temp.Length < 2)
        {
            inputNum.text = temp;
            resultNum.text = temp;
        }
    }

    /// <summary>
    /// A skip adds no summary line and changes no count. The record stays in the list, textIndex
    /// moves past it and remainNum moves on.
    /// </summary>
    public void SkipQuestion()
    {
        // Ignored during the 0.5 s after a confirm.
        if (!isConfirmBtn)
        {
            return;
        }
        isNextQuestion = true;
        textIndex++;
        // NextWrongQuestion wraps textIndex if it has passed the end of the group.
        NextWrongQuestion();
    }

    public void GetChildData()
    {
        // A fresh buffer, so earlier typing is not appended to the new answer.
        input = "";
        if (Utils.bIsTablet) {
            keyBoardPad.SetActive(true);
        } else {
            keyBoard.SetActive(true);
        }
        
        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        inputNum.text = "";
        _mContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 2700f);
    }

    //清空按键
    public void DeleteTextBtn()
    {
        if (Utils.SelectedDataList[listIndex].isNeedBiling)
        {
            string[] types = rightQues.Split('&');
            input = "";
            // inputNum is cleared only while a keyboard is shown; the buffer and the prefab are
            // cleared either way.
            if (keyBoard.activeSelf || keyBoardPad.activeSelf)
            {
                inputNum.text = "";
            }
            CreateObjResultData(types[0], input);
        }
        else
        {
            // Resets fraction entry to the same auto state that GetButtunInfo sets up.
            if (isFraction)
            {
                inputNum.text = "";
                upText.text = "";
                downText.text = "";
                resultNum.text = "";
                inputUp = "";
                inputDown = "";
                isUpInput = true;
                isUpEnter = true;
                isUpShow = true;
                isDownEnter = false;
                isDownShow = false;
            }
            else
            {
                inputNum.text = "";
                resultNum.text = "";
            }
        }

    }

    //查看
    public void GoToOverView()
    {
        // Loaded from Resources and placed centred at unit scale under the object named Canvas.
        GameObject go = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        go.transform.SetParent(GameObject.Find("Canvas").transform, false);
        go.transform.localPosition = new Vector3(0f, 0f, 0f);
        go.transform.localScale = new Vector3(1f, 1f, 1f);
        go.name = "overPanel";
        Utils.errorAndPracice = ErrorAndPracice.ErrorBiling;

        AndroidManager.GetInstance().ShowAD(1);
    }

    //关闭
    public void CloseAndDestory()
    {
        Utils.isError = false;
        // Destroy takes effect at the end of the frame, so the rest of the calling method still
        // runs.
        Destroy(GameObject.Find("computePanel"));
    }

    public void OpenTipsPanel()
    {
        AndroidManager.GetInstance().ShowAD(0);
        exitPanel.SetActive(true);
        // The timer stops while the exit dialog is open and restarts when it closes.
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
        // Leaving this way skips MemoryWrongInterface, so records removed this session are not
        // written to the save file.
        CloseAndDestory();
    }

    private void MemoryWrongInterface()
    {
        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        // Utils receives these same list objects, not copies.
        Utils.topicList = topicList;
        Utils.topicTitle = "错题集修正";
        Utils.topicNum = topicNum;
        Utils.boolList = boolList;
        Utils.answerTimeText = minute + ":" + second;
        
        MemoryWrongInterfaceForApp(appErrorPath);

    }

    private void MemoryWrongInterfaceForApp(string path)
    {

        List<ErrorData> dataList = new List<ErrorData>();
        // The whole of Utils.errorDataList is saved, wrapped in ErrorDataList because JsonUtility
        // needs an object at the top level.
        dataList = Utils.errorDataList;
        ErrorDataList errorJson = new ErrorDataList();
        errorJson.ErrorJson = dataList;
        string json = JsonUtility.ToJson(errorJson);

        //写Json
        File.WriteAllText(path, json, Encoding.UTF8);
    }
    #region 变量定义
    /// <summary>
    /// listIndex picks the group in Utils.SelectedDataList and textIndex the record within it.
    /// </summary>
    private int topicNum, listIndex = 0, textIndex = 0;
    private bool isNextQuestion;
    private string appPath;
    private string appErrorPath;

    //计时
    private float spendTime;
    private float totalTime;
    private int minute;
    private int second;
    //参数
    private int numIndex;

    private Sprite rightImage, wrongImage;
    private AudioSource aduioSource;
    private AudioClip aduioRight, aduioWrong;

    private string leftQues, rightQues, resultData;

    private Button upBtn, downBtn;
    private Text upText, downText;
    private bool isUpInput, isUpShow, isDownShow, isUpEnter, isDownEnter, isFraction;
    /// <summary>
    /// Blink timer shared by both fraction cursors.
    /// </summary>
    private float cursor = 0; 

    /// <summary>
    /// Counted once per confirmed answer; skips change neither.
    /// </summary>
    private int correctNum, wrongNum;
    #endregion

}
