/*
 * Runs a fill-in question panel with up to four answer slots. ShowTheFormula writes the question
 * to the inspector-assigned infoText and activates one button per '_'-separated part of a pattern.
 * Clicking a button empties its label, stores which button it was and sends GetChildData up the
 * hierarchy. ShowTheResultData then places a non-empty answer into that slot, on screen and in
 * resultData. GetTheResultData joins the slots with '_', while ShowRightAndWrong and ShowTheKey
 * display grading and key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every part passed in needs matching entries in buttonArray and rightAndwrong. resultData allows
/// at most four parts.
/// </summary>
public class questionPrefab_bc_4 : MonoBehaviour
{
    //答案界面的√√××图,×√××图
    Sprite rightImage;
    Sprite wrongImage;

    //题面公式和文字段落
    string textInfo;
    /// <summary>
    /// Set in the inspector; ShowTheFormula writes to it without looking it up.
    /// </summary>
    public Text infoText;
    //按键上弹出的文字
    string[] resultData = new string[4] { "①", "②", "③", "④" };

    //判断对错的两种图片
    public GameObject[] rightAndwrong;

    //按钮所在的panel
    public GameObject buttonPanel;
    //按钮的动态数组
    public GameObject[] buttonArray;

    //记录点击了哪个按钮
    ButtonStyle button;

    //结果长度，一个长度是一个点或者空格套3个
    string resultLenght;

    public GameObject KeyObj;

    // Start is called before the first frame update
    void Start()
    {

    }

    #region 展示变形的方法

    /// <summary>
    /// 展示公式
    /// </summary>
    /// <param name="str"></param>
    public void ShowTheFormula(string str, string btn)
    {
        textInfo = str;
        //实例化题面children数组
        infoText.text = str;

        // Kept for its part count alone, which drives how many buttons show and how many slots
        // GetTheResultData returns.
        resultLenght = btn;

        //处理按钮的长度
        ShowButton(resultLenght);
    }

    /// <summary>
    /// Turns on buttons 0 to N-1, where N is the part count, and labels each from resultData; e.g.
    /// "a_b_c_d" shows ①②③④. Buttons beyond N stay in whatever state they had, and answered slots
    /// show their answers.
    /// </summary>
    private void ShowButton(string btn)
    {
        //按钮处理
        string[] s = btn.Split('_');
        for (int i = 0; i < s.Length; i++)
        {
            buttonArray[i].SetActive(true);
            buttonArray[i].GetComponentInChildren<Text>().text = resultData[i];
        }
    }

    /// <summary>
    /// Puts the '_'-separated parts of result on the buttons, then marks one icon per character of
    /// isTrue; e.g. "110" gives right, right, wrong.
    /// </summary>
    public void ShowRightAndWrong(string result, string isTrue)
    {
        string[] btnResult = result.Split('_');

        for (int i = 0; i < btnResult.Length; i++)
        {
            buttonArray[i].GetComponentInChildren<Text>().text = btnResult[i];
        }
        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
        //枚举判断，判断几个，对几个
        for (int i = 0; i < isTrue.Length; i++)
        {
            rightAndwrong[i].SetActive(true);
            // Anything other than the character '1' gets the wrong sprite.
            if (isTrue[i].Equals('1'))
            {
                rightAndwrong[i].GetComponent<Image>().sprite = rightImage;
            }
            else
            {
                rightAndwrong[i].GetComponent<Image>().sprite = wrongImage;
            }
        }
    }

    #endregion

    #region 按钮点击方法
    /// 第一次点击传递归空

    public void ButtonClick_1()
    {
        //如果已经超出判断按钮的三次次数就不能触发点击事件
        if (!BillingOverPanel.isOverShow)
        {
            // The slot is recorded first because ShowTheResultData fills the slot named by button.
            // While BillingOverPanel.isOverShow is true, no state changes.
            button = ButtonStyle.ONE;
            //清空该文字，逻辑函数中判断，第一次点击为空就不清空父节点归空
            buttonArray[0].GetComponentInChildren<Text>().text = "";
            //向上调用点击事件函数向逻辑层发送请求点击按钮之后发送的信息，为了字段灰度显示
            SendMessageUpwards("GetChildData");
        }
    }

    public void ButtonClick_2()
    {
        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.TWO;
            buttonArray[1].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
    }
    public void ButtonClick_3()
    {

        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.THREE;
            buttonArray[2].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
    }
    public void ButtonClick_4()
    {

        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.FOUR;
            buttonArray[3].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
    }

    #endregion

    //展示子类选择的逻辑
    /// <summary>
    /// 展示按钮选择的答案
    /// </summary>
    /// <param name="result"></param>
    public void ShowTheResultData(string result)
    {
        //错误数据判断
        if (result.Equals(""))
        {
            // An empty reply keeps resultData as it was and leaves the just-cleared label empty.
            return;
        }
        switch (button)
        {
            case ButtonStyle.ONE:
                buttonArray[0].GetComponentInChildren<Text>().text = result;
                // The stored answer replaces the circled number in later GetTheResultData and
                // ShowTheKey output.
                resultData[0] = result;   //结果展示
                break;

            case ButtonStyle.TWO:
                buttonArray[1].GetComponentInChildren<Text>().text = result;
                resultData[1] = result;   //结果展示
                break;

            case ButtonStyle.THREE:
                buttonArray[2].GetComponentInChildren<Text>().text = result;
                resultData[2] = result;   //结果展示
                break;

            case ButtonStyle.FOUR:
                buttonArray[3].GetComponentInChildren<Text>().text = result;
                resultData[3] = result;   //结果展示
                break;
        }
    }

    //作为接口向子类传递结果数据
    /// <summary>
    /// 得到最终的结果数据
    /// </summary>
    /// <param name="result"></param>
    public void GetTheResultData(ref string result)
    {
        // Joins N slots, where N is the part count of resultLenght; e.g. "a_b_c" with slots
        // {"1","2","③","④"} gives "1_2_③". resultLenght is set only by ShowTheFormula.
        string[] str = resultLenght.Split('_');

        for (int j = 0; j < str.Length; j++)
        {
            if (j == 0)
            {
                // Assigns rather than appends, so the value result held on entry is discarded.
                result = resultData[0];
            }
            else
            {
                result = result + "_" + resultData[j];
            }
        }
    }

    //展示正确答案
    /// <summary>
    /// 展示答案板块
    /// </summary>
    /// <param name="str"></param>
    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string answerKey = str;
        string[] answer;
        string temp = "";
        // IndexOf is -1 without a '_' and 0 for a leading one; both leave str displayed as is.
        if (answerKey.IndexOf("_") > 0)
        {
            answer = answerKey.Split('_');

            for (int i = 0; i < answer.Length; i++)
            {
                // E.g. key "3_5" with untouched slots gives "①3\n②5\n".
                temp += resultData[i] + answer[i] + '\n';
            }
            KeyObj.GetComponent<Text>().text = temp;
        }
        else
        {
            KeyObj.GetComponent<Text>().text = answerKey;
        }

    }

}
