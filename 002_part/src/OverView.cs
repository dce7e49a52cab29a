/*
 * Builds the result summary shown after a set of questions, reading everything from Utils statics
 * that are filled beforehand, for example by PracticePrefabs.OnPracticeClick. Start looks up named
 * UI objects, fills the header texts, picks one row builder from Utils.classIndex, Utils.isBilling
 * and Utils.errorAndPracice, and then chooses a conclusion message. Each builder walks
 * Utils.topicList, splits every entry on '|', instantiates a row prefab under showContent and
 * marks it with a right or wrong sprite taken from the parallel Utils.boolList. The public actions
 * close the panel, open a fresh compute panel or share the app.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using LitJson;
using System;

public class OverView : MonoBehaviour
{
    /// <summary>
    /// Resolved by name in Start, so title_1, totalNumber, rightNum, timeNum, conclusionText and
    /// showContent must exist in the scene when this component starts; a missing one makes
    /// GetComponent run on a null Find result and throw.
    /// </summary>
    private Text elementText;
    private Text totalNum;
    private Text rightText;
    private Text timeText;
    private Text conclusionText;
    private GameObject overContent;
    /// <summary>
    /// Marker sprites loaded once from Resources/Textures and shared by every row builder.
    /// </summary>
    private Sprite rightImage;
    private Sprite wrongImage;
    // Start is called before the first frame update
    void Start()
    {
        elementText = GameObject.Find("title_1").GetComponent<Text>();
        totalNum = GameObject.Find("totalNumber").GetComponent<Text>();
        rightText = GameObject.Find("rightNum").GetComponent<Text>();
        timeText = GameObject.Find("timeNum").GetComponent<Text>();
        conclusionText = GameObject.Find("conclusionText").GetComponent<Text>();
        overContent = GameObject.Find("showContent");
        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
       
        elementText.text = Utils.topicTitle;
        totalNum.text = Utils.topicNum + "";
        rightText.text = Utils.rightNum + "";
        // answerTimeText is expected as minutes:seconds, so "12:30" becomes "12分30秒"; without a
        // colon str[1] is out of range.
        string[] str = Utils.answerTimeText.Split(':');
        timeText.text = str[0] + "分" + str[1] + "秒";
       
        // Class index 6 always uses its own builder, classes 3 and 4 choose between billing
        // buttons, the mixed error list and their formula layout, and any other class index falls
        // back to ShowTheFormula.
        if(Utils.classIndex==6)
        {
            ShowTheFormula_6();
        }else if(Utils.classIndex==3)
        {
            // isBilling and practice mode are checked before error mode, so a billing record is
            // shown as numbered buttons even when errorAndPracice is ErrorBiling.
            if(Utils.isBilling||Utils.errorAndPracice==ErrorAndPracice.Pracice) //这是正常练习
            {
                ShowTheFormula_billing();
            }
            else if(Utils.errorAndPracice==ErrorAndPracice.ErrorBiling)//这是错题累计界面
            {
                ShowTheFormulaErrorPanel();
            }
            else //这是三年级正常计算的界面结果
            {
                ShowTheFormula_3();
            }
            
        }else if(Utils.classIndex==4)
        {
            if(Utils.isBilling|| Utils.errorAndPracice == ErrorAndPracice.Pracice) //这是正常练习
            {
                ShowTheFormula_billing();
            }
            else if (Utils.errorAndPracice == ErrorAndPracice.ErrorBiling)//这是错题累计界面
            {
                ShowTheFormulaErrorPanel();
            }
            else //这是正常闯关竖式结果
            {
                ShowTheFormula();
            }
        }
        else
        {
            ShowTheFormula();
        }
       
        
        // The threshold uses integer division: with topicNum 10 it is 6, so 7 right gives 加油 and 6
        // right gives 再接再厉; with topicNum 5 it is 3. When both counts are 0 they are equal, so
        // 全部通过 is shown.
        if (Utils.rightNum == Utils.topicNum)
        {
            conclusionText.text = "全部通过";
        }
        else if (Utils.rightNum < Utils.topicNum && Utils.rightNum > Utils.topicNum * 6 / 10)
        {
            conclusionText.text = "加油";
        }
        else
        {
            conclusionText.text = "再接再厉";
        }

    }
    //关闭销毁界面
    public void CloseAndDestory()
    {
        // errorAndPracice is a shared static that Start reads to pick a builder, so it is reset on
        // close; otherwise the next summary would open in the same practice or error mode.
        Utils.errorAndPracice = ErrorAndPracice.Other;
        Destroy(gameObject);
    }
    //生成竖式计算结果界面
    private void ShowTheFormula()
    {
        // Each entry needs at least three '|' parts, and the first three are joined without
        // separators as the row text.
        for (int i = 0; i < Utils.topicList.Count; i++)
        {
            string[] topicArray = Utils.topicList[i].Split('|');
            GameObject objShowFormula = Instantiate(Resources.Load<GameObject>("Prefabs/formula"));
            objShowFormula.transform.SetParent(overContent.transform, false);
            objShowFormula.transform.localPosition = new Vector3(0, 0, 0);
            objShowFormula.transform.localScale = new Vector3(1, 1, 1);
            objShowFormula.GetComponent<Text>().text = topicArray[0] + topicArray[1] + topicArray[2];
            // boolList is read with the same index as topicList, so when it is non-empty it must
            // be at least as long; an empty list leaves every row without a marker sprite.
            if (Utils.boolList.Count > 0)
            {
                if(Utils.boolList[i].Equals("1")|| Utils.boolList[i].Equals(1))//这种比较不知道为什么
                {
                    objShowFormula.GetComponentInChildren<Image>().sprite = rightImage;
                }
                else
                {
                    objShowFormula.GetComponentInChildren<Image>().sprite = wrongImage;
                }
            }
            else
            {
                objShowFormula.GetComponentInChildren<Image>().sprite = null;
            }
        }
        // The scroll content gets 100 units of height per row, e.g. 8 entries give a height of
        // 800.
        overContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 100 * Utils.topicList.Count);
    }

    //三年级竖式完全一样，不好通用
    private void ShowTheFormula_3()
    {
        // Rows use the threeClass prefab scaled to 0.65, and the three parts go into the children
        // num_1, num_3 and num_5.
        for (int i=0; i < Utils.topicList.Count;i++)
        {
            Debug.Log(Utils.topicList[i]);
            string[] topicArray = Utils.topicList[i].Split('|');
            GameObject objShowFormula = Instantiate(Resources.Load<GameObject>("Prefabs/threeClass/titleObj_0"));
            objShowFormula.transform.SetParent(overContent.transform, false);
            objShowFormula.transform.localPosition = new Vector3(0, 0, 0);
            objShowFormula.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
            objShowFormula.transform.Find("num_1").GetComponent<Text>().text = topicArray[0];
            objShowFormula.transform.Find("num_3").GetComponent<Text>().text = topicArray[1];
            objShowFormula.transform.Find("num_5").GetComponent<Text>().text = topicArray[2];
            
            // An empty third part means a two-part row, so num_1 is moved left to -100 and
            // titleObj and num_3 are placed together at 120.
            if (topicArray[2] == "")
            {
                objShowFormula.transform.Find("num_1").GetComponent<RectTransform>().localPosition = new Vector2(-100,0);
                objShowFormula.transform.Find("titleObj").GetComponent<RectTransform>().localPosition = new Vector2(120, 0);
                objShowFormula.transform.Find("num_3").GetComponent<RectTransform>().localPosition = new Vector2(120, 0);
            }
            if (Utils.boolList.Count > 0)
            {
                if (Utils.boolList[i].Equals("1") || Utils.boolList[i].Equals(1))//这种比较不知道为什么
                {
                    // In this layout the marker goes on the child named rightOrWrong rather than
                    // on the first Image found.
                    objShowFormula.transform.Find("rightOrWrong").GetComponent<Image>().sprite = rightImage;
                }
                else
                {
                    objShowFormula.transform.Find("rightOrWrong").GetComponent<Image>().sprite = wrongImage;
                }
            }
            else
            {
                objShowFormula.GetComponentInChildren<Image>().sprite = null;
            }
        }
        overContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 100 * Utils.topicList.Count);
    }
    /// <summary>
    ///六年级
    /// </summary>
    private void ShowTheFormula_6()
    {
        for (int i = 0; i < Utils.topicList.Count; i++)
        {
            // Each entry needs at least two '|' parts: the first goes to ShowTheFormula and the
            // second to ShowTheResultData.
            string[] topicArray = Utils.topicList[i].Split('|');
            string[] tempString= topicArray[0].Split('_');
            // The text after the last '_' of the first part selects both the prefab and the
            // formatter, e.g. "x_3" loads Prefabs/sixClass/titleObj_3 and drives FormatThree.
            GameObject objShowFormula = Instantiate(Resources.Load<GameObject>("Prefabs/sixClass/titleObj_"+ tempString[tempString.Length-1]));
            // Only the suffixes 0 to 11 have a case; any other suffix skips the formatter calls
            // and leaves the row as the prefab built it.
            switch(tempString[tempString.Length-1])
            {
                case "0":
                    objShowFormula.GetComponent<FormatZero>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<FormatZero>().ShowTheResultData(topicArray[1]);
                    break;
                case "1":
                    objShowFormula.GetComponent<FormatOne>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<FormatOne>().ShowTheResultData(topicArray[1]);
                    break;
                case "2":
                    objShowFormula.GetComponent<FormatTwo>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<FormatTwo>().ShowTheResultData(topicArray[1]);
                    break;
                case "3":
                    objShowFormula.GetComponent<FormatThree>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<FormatThree>().ShowTheResultData(topicArray[1]);
                    break;
                case "4":
                    objShowFormula.GetComponent<FormatFour>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<FormatFour>().ShowTheResultData(topicArray[1]);
                    break;
                case "5":
                    objShowFormula.GetComponent<FormatFive>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<FormatFive>().ShowTheResultData(topicArray[1]);
                    break;
                case "6":
                    objShowFormula.GetComponent<FormatSix>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<FormatSix>().ShowTheResultData(topicArray[1]);
                    break;
                case "7":
                    objShowFormula.GetComponent<FormatSeven>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<FormatSeven>().ShowTheResultData(topicArray[1]);
                    break;
                case "8":
                    objShowFormula.GetComponent<Format_8>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<Format_8>().ShowTheResultData(topicArray[1]);
                    break;
                case "9":
                    objShowFormula.GetComponent<Format_9>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<Format_9>().ShowTheResultData(topicArray[1]);
                    break;
                case "10":
                    objShowFormula.GetComponent<Format_10>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<Format_10>().ShowTheResultData(topicArray[1]);
                    break;
                case "11":
                    objShowFormula.GetComponent<Format_11>().ShowTheFormula(topicArray[0]);
                    objShowFormula.GetComponent<Format_11>().ShowTheResultData(topicArray[1]);
                    break;
            }
            
            // Parenting and the 0.6 scale are applied after the formatter has filled the row.
            objShowFormula.transform.SetParent(overContent.transform, false);
            objShowFormula.transform.localPosition = new Vector3(0, 0, 0);
            objShowFormula.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            // The marker is a separate duiCuo prefab attached as a child 350 units to the right of
            // the row, because the row prefabs vary by suffix.
            GameObject objRightOrWrong = Instantiate(Resources.Load<GameObject>("Prefabs/sixClass/duiCuo"));
            objRightOrWrong.transform.SetParent(objShowFormula.transform, false);
            objRightOrWrong.transform.localPosition = new Vector3(350, 0, 0);
            objRightOrWrong.transform.localScale = new Vector3(1,1,1);

            if (Utils.boolList.Count > 0)
            {
                if (Utils.boolList[i].Equals("1") || Utils.boolList[i].Equals(1))//这种比较不知道为什么
                {
                    objRightOrWrong.GetComponentInChildren<Image>().sprite = rightImage;
                }
                else
                {
                    objRightOrWrong.GetComponentInChildren<Image>().sprite = wrongImage;
                }
            }
            else
            {
                objRightOrWrong.GetComponentInChildren<Image>().sprite = null;
            }
        }
        overContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 100 * Utils.topicList.Count);
    }

    /// <summary>
    /// billing1-12返回结果显示
    /// </summary>
    private void ShowTheFormula_billing()
    {
        // Billing rows are numbered buttons instead of formula text; the label counts from 1 (第1题
        // for index 0), and the index i is passed to BillingOver.ShowButtonData.
        for (int i = 0; i < Utils.topicList.Count; i++)
        {
            string[] topicArray = Utils.topicList[i].Split('|');
            GameObject obj = Instantiate(Resources.Load<GameObject>("Prefabs/overButton"));
            obj.transform.SetParent(overContent.transform, false);
            obj.transform.localScale = new Vector3(1, 1, 1);
            if (Utils.boolList.Count > 0)
            {
                // An entry counts as right when it is one to four '1' characters, so "1" and
                // "1111" are right while "10" or "11111" are wrong.
                if (Utils.boolList[i].Equals("1") || Utils.boolList[i].Equals("11") || Utils.boolList[i].Equals("111") || Utils.boolList[i].Equals("1111") )//这种比较不知道为什么
                {
                    obj.GetComponent<BillingOver>().ShowButtonData("第" + (i + 1) + "题", rightImage, i);
                }
                else
                {
                    obj.GetComponent<BillingOver>().ShowButtonData("第" + (i + 1) + "题", wrongImage, i);
                }
            }
            else
            {
                obj.GetComponentInChildren<Image>().sprite = null;
            }
        }
        overContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 100 * Utils.topicList.Count);
    }
    //生成错题计算结果界面
    private void ShowTheFormulaErrorPanel()
    {
        // Mixed list: entries whose second-to-last '|' part is "u" are shown as formula text as in
        // ShowTheFormula, and all others as billing buttons as in ShowTheFormula_billing. For
        // "a|b|c|u|d" the split gives five parts, and part 3 is "u".
        for (int i = 0; i < Utils.topicList.Count; i++)
        {
            string[] topicArray = Utils.topicList[i].Split('|');
            // Entries need at least two parts for this index; the formula branch also reads parts
            // 0 to 2.
            if(topicArray[topicArray.Length-2].Equals("u"))
            {
                GameObject objShowFormula = Instantiate(Resources.Load<GameObject>("Prefabs/formula"));
                objShowFormula.transform.SetParent(overContent.transform, false);
                objShowFormula.transform.localPosition = new Vector3(0, 0, 0);
                objShowFormula.transform.localScale = new Vector3(1, 1, 1);
                objShowFormula.GetComponent<Text>().text = topicArray[0] + topicArray[1] + topicArray[2];
                if (Utils.boolList.Count > 0)
                {
                    if (Utils.boolList[i].Equals(1) || Utils.boolList[i].Equals("1"))//这种比较不知道为什么
                    {
                        objShowFormula.GetComponentInChildren<Image>().sprite = rightImage;
                    }
                    else
                    {
                        objShowFormula.GetComponentInChildren<Image>().sprite = wrongImage;
                    }
                }
                else
                {
                    objShowFormula.GetComponentInChildren<Image>().sprite = null;
                }
            }
            else//billing
            {
                GameObject obj = Instantiate(Resources.Load<GameObject>("Prefabs/overButton"));
                obj.transform.SetParent(overContent.transform, false);
                obj.transform.localScale = new Vector3(1, 1, 1);
                if (Utils.boolList.Count > 0)
                {
                    if (Utils.boolList[i].Equals("1") || Utils.boolList[i].Equals("11") || Utils.boolList[i].Equals("111") || Utils.boolList[i].Equals("1111"))//这种比较不知道为什么
                    {
                        obj.GetComponent<BillingOver>().ShowButtonData("第" + (i + 1) + "题", rightImage, i);
                    }
                    else
                    {
                        obj.GetComponent<BillingOver>().ShowButtonData("第" + (i + 1) + "题", wrongImage, i);
                    }
                }
                else
                {
                    obj.GetComponentInChildren<Image>().sprite = null;
                }
            }
            
        }
        overContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 100 * Utils.topicList.Count);
    }

    /// <summary>
    /// Opens computePanel_&lt;classIndex&gt; under Canvas, e.g. computePanel_4 for class index 4,
    /// and then destroys this summary without resetting the Utils statics.
    /// </summary>
    public void AnswerTheQuestionAgain()
    {
        GameObject objComputePanel = Instantiate(Resources.Load<GameObject>("Prefabs/computePanel_" + Utils.classIndex));
        // The fixed name lets BuyPrint.CloseBuyPrint find and destroy this panel with
        // GameObject.Find("computePanel").
        objComputePanel.name = "computePanel";
        objComputePanel.transform.SetParent(GameObject.Find("Canvas").transform, false);
        objComputePanel.transform.localPosition = new Vector3(0, 0, 0);
        objComputePanel.transform.localScale = new Vector3(1, 1, 1);
        Destroy(gameObject);
    }

    public void ShareTheApp()
    {
        // Sharing is handed to the AndroidManager singleton.
        AndroidManager.GetInstance().ShareApp();
    }
}
