/*
 * Replays saved mistakes from Utils.SelectedDataList as a timed quiz of Utils.topicNum questions.
 * listIndex and textIndex point at the current record; ErrorUnitCompute splits it and shows its
 * operands, and ConfirmBtn grades the typed answer, removes the record on a correct answer or
 * steps past it otherwise, then schedules NextWrongQuestion. After the last question, entries
 * whose record lists became empty are dropped from Utils.errorDataList, results are published
 * through Utils, the mistake file is rewritten and the summary panel replaces this one.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class ErrorCompute_1 : MonoBehaviour
{
    private Text remain;
    private int remainNum = 1;
    private bool isStartCompute;
    private Text leftNum, resultNum, rightNum, inputNum;
    public GameObject rightOrWrongImage_1, rightOrWrongImage_2, CalculationPanel, ConversionPanel;
    private Text time;
    public GameObject exitPanel, phonePanel, padPanel;
    private bool isConfirmBtn = true;
    private int topicNum;
    private bool isNextQuestion;
    public Text[] btnArray;
    /// <summary>
    /// Current position: listIndex selects the entry in Utils.SelectedDataList, textIndex the
    /// record within that entry's errorRecordList.
    /// </summary>
    private int listIndex;
    private int textIndex;
    private string appPath,appErrorPath;
    private float spendTime, totalTime;
    private int minute, second, numIndex;
    private Sprite rightImage, wrongImage;
    private AudioSource aduioSource;
    private AudioClip aduioRight, aduioWrong;
    private List<string> topicList = new List<string>();
    private List<string> boolList = new List<string>();
    private string strTopicLeft;
    private string strTopicRight;
    private string strResult;
    /// <summary>
    /// Read once in Start from the first stored record; it fixes the layout for the whole session.
    /// </summary>
    private string flag = "0";
    private int correctNum = 0;
    private int wrongNum = 0;

    void Start()
    {
        if (Utils.bIsTablet == true)
        {
            padPanel.SetActive(true);
        }
        else
        {
            phonePanel.SetActive(true);
        }

        // Requires at least one selected entry with at least one record. Only "2" (conversion) and
        // "0" (calculation) switch a layout on; num_right is found inside the conversion branch
        // because GameObject.Find only sees active objects.
        string[] rules = Utils.SelectedDataList[0].errorRecordList[0].Split('|');
        flag = rules[rules.Length - 1];
        if (flag.Equals("2"))
        {
            ConversionPanel.SetActive(true);
            CalculationPanel.SetActive(false);
            rightNum = GameObject.Find("num_right").GetComponent<Text>();
        }
        else if (flag.Equals("0"))
        {
            CalculationPanel.SetActive(true);
            ConversionPanel.SetActive(false);
        }
        remain = GameObject.Find("remainNum").GetComponent<Text>();
        leftNum = GameObject.Find("num_left").GetComponent<Text>();
        resultNum = GameObject.Find("num_3").GetComponent<Text>();
        inputNum = GameObject.Find("inputNum").GetComponent<Text>();
        time = GameObject.Find("time").GetComponent<Text>();
        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
        aduioSource = this.gameObject.GetComponent<AudioSource>();
        aduioRight = Resources.Load<AudioClip>("Aduio/select");
        aduioWrong = Resources.Load<AudioClip>("Aduio/beep");

        topicNum = Utils.topicNum;
        remain.text = remainNum + "/" + topicNum;
        inputNum.text = "";
        isNextQuestion = false;
        // Only the mistake file path is set; this screen never writes the practice history.
        appErrorPath = Application.persistentDataPath + "/Error_" + Utils.classIndex + ".json";
        isStartCompute = true;
        ErrorUnitCompute();
    }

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
    /// Fields are read from the end, so for left|answer|right|result|flag index 0 is the left
    /// operand, Length-3 the right operand and Length-2 the expected result. An entry with no
    /// records leaves the previous question on screen.
    /// </summary>
    private void ErrorUnitCompute()
    {
        if (Utils.SelectedDataList[listIndex].errorRecordList.Count > 0)
        {
            string strList = Utils.SelectedDataList[listIndex].errorRecordList[textIndex];
            string[] rules = strList.Split('|');
            strTopicLeft = rules[0];
            strTopicRight = rules[rules.Length - 3];
            strResult = rules[rules.Length - 2];
            leftNum.text = strTopicLeft;
            if (flag.Equals("2"))
            {
                rightNum.text = strTopicRight;
            }
            Debug.Log("strList:" + strList);
        }
    }

    /// <summary>
    /// Grades the typed text against strResult by exact string match, logs the attempt and moves
    /// the position; empty input or a pending confirm is ignored.
    /// </summary>
    public void ConfirmBtn()
    {
        string text = inputNum.text;
        if (text != "" && isConfirmBtn == true)
        {
            isNextQuestion = true;
            if (flag.Equals("2"))
            {
                rightOrWrongImage_2.SetActive(true);
            }
            else if (flag.Equals("0"))
            {
                rightOrWrongImage_1.SetActive(true);
            }
            topicList.Add(strTopicLeft + "|" + text + "|" + strTopicRight + "|" + strResult + "|" + flag);
            if (strResult.Equals(text))
            {
                correctNum++;
                boolList.Add("1");
                if (Utils.isMusic == true)
                {
                    aduioSource.clip = aduioRight;
                    aduioSource.Play();
                }
                if (flag.Equals("2"))
                {
                    rightOrWrongImage_2.GetComponent<Image>().sprite = rightImage;
                }
                else if (flag.Equals("0"))
                {
                    rightOrWrongImage_1.GetComponent<Image>().sprite = rightImage;
                }
                // A correct answer deletes the record, so textIndex stays put and now points at
                // the next one: in a list of three, answering the first correctly leaves two, and
                // textIndex 0 shows the former second.
                if (textIndex < Utils.SelectedDataList[listIndex].errorRecordList.Count)
                {
                    Utils.SelectedDataList[listIndex].errorRecordList.Remove(Utils.SelectedDataList[listIndex].errorRecordList[textIndex]);
                }
            }
            else
            {
                wrongNum++;
                boolList.Add("0");
                if (Utils.isMusic == true)
                {
                    aduioSource.clip = aduioWrong;
                    aduioSource.Play();
                }
                if (flag.Equals("2"))
                {
                    rightOrWrongImage_2.GetComponent<Image>().sprite = wrongImage;
                }
                else if (flag.Equals("0"))
                {
                    rightOrWrongImage_1.GetComponent<Image>().sprite = wrongImage;
                }
                // A wrong answer keeps the record and steps past it.
                textIndex++;
            }
            // When the entry is exhausted the position moves to the next entry; after the last
            // entry listIndex wraps to 0, so the quiz cycles through what remains if topicNum
            // exceeds the records.
            if (textIndex >= Utils.SelectedDataList[listIndex].errorRecordList.Count)
            {
                listIndex++;
                textIndex = 0;
            }
            if (listIndex >= Utils.SelectedDataList.Count)
            {
                listIndex = 0;
            }
            // Delayed 0.5 s so the feedback image stays visible; isConfirmBtn blocks input until
            // then.
            Invoke("NextWrongQuestion", 0.5f);
            isConfirmBtn = false;
        }
    }
    /// <summary>
    /// Hides the feedback, clears the input, counts the question and either shows the next record
    /// or finishes; the ad call fires on every multiple of 3.
    /// </summary>
    private void NextWrongQuestion()
    {
        isConfirmBtn = true;
        if (flag.Equals("2"))
        {
            rightOrWrongImage_2.SetActive(false);
        }
        else if (flag.Equals("0"))
        {
            rightOrWrongImage_1.SetActive(false);
        }
        DeleteTextBtn();
        resultNum.text = "";
        remainNum++;
        remain.text = remainNum + "/" + topicNum;
        if (remainNum % 3 == 0)
        {
            AndroidManager.GetInstance().ShowAD(3);
        }
        if (remainNum > topicNum)
        {
            // Removes entries whose records were all answered correctly; i-- re-checks the index
            // that the following entry slid into.
            for (int i = 0; i < Utils.errorDataList.Count; i++)
            {
                if (Utils.errorDataList[i].errorRecordList.Count == 0)
                {
                    Utils.errorDataList.Remove(Utils.errorDataList[i]);
                    i--;
                }
            }
            isStartCompute = false;
            Utils.answerTimeText = minute + ":" + second;
            // Results are published and saved before the summary panel is instantiated.
            MemoryWrongInterface();
            GoToOverView();
            CloseAndDestory();
        }
        else
        {
            ErrorUnitCompute();
        }
    }

    #region 按钮的点击事件
    /// <summary>
    /// Each handler appends the text of one btnArray button.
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
        // Same four-character cap as practice mode: a fifth character is dropped.
        string str = inputNum.text + s;
        if (str.Length < 5)
        {
            inputNum.text = str;
            resultNum.text = str;
        }
    }

    public void DeleteTextBtn()
    {
        inputNum.text = "";
        resultNum.text = "";
    }
    #endregion

    /// <summary>
    /// 跳转到练习总结界面
    /// </summary>
    private void GoToOverView()
    {
        GameObject finishPanel = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        finishPanel.transform.SetParent(GameObject.Find("Canvas").transform, false);
        finishPanel.transform.localPosition = new Vector3(0, 0, 0);
        finishPanel.transform.localScale = new Vector3(1, 1, 1);
        AndroidManager.GetInstance().ShowAD(1);
    }

    private void CloseAndDestory()
    {
        // Clears Utils.isError; ExitErrorPanel also ends here, so leaving early writes nothing to
        // the mistake file.
        Utils.isError = false;
        Destroy(GameObject.Find("computePanel"));
    }

    /// <summary>
    /// 打开练习见提示面板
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

    public void ExitErrorPanel()
    {
        exitPanel.SetActive(false);
        isStartCompute = true;
        CloseAndDestory();
    }

    /// <summary>
    /// 存储错题集
    /// </summary>
    private void MemoryWrongInterface()
    {
        // Publishes the replay results for the summary panel and replaces the topic title with a
        // fixed mistake-review label before rewriting the file.
        Utils.rightNum = correctNum;
        Utils.wrongNum = wrongNum;
        Utils.topicList = topicList;
        Utils.topicTitle = "错题集修正";
        Utils.topicNum = topicNum;
        Utils.boolList = boolList;
        Utils.answerTimeText = minute + ":" + second;
        //存储错题集
        MemoryWrongInterfaceForApp(appErrorPath);
    }
    /// <summary>
    /// 运行程序时存储错题本数据
    /// </summary>
    /// <param name="path"></param>
    private void MemoryWrongInterfaceForApp(string path)
    {
        // Serializes the whole Utils.errorDataList wrapped in ErrorDataList and overwrites the
        // file keyed by Utils.classIndex.
        List<ErrorData> errorSerializList = new List<ErrorData>();
        errorSerializList = Utils.errorDataList;
        string errorJsonStr = JsonUtility.ToJson(new ErrorDataList { ErrorJson = errorSerializList });
        File.WriteAllText(path, errorJsonStr, Encoding.UTF8);
    }
}
