/*
 * Runs a four-option choice question. ShowTheFormula shows the question and puts each
 * '_'-separated part of the option string on a button. A click stores that button's GameObject
 * name in resultData and sends ConfirmBtn up the hierarchy, and GetTheResultData hands that name
 * out. ShowRightAndWrong marks one option right or wrong, and ShowTheKey shows the key, prefixing
 * its lines with characters of the stored name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// buttonArray and rightAndwrong need four entries, because the clicks and the "A" to "D" cases
/// index up to 3.
/// </summary>
public class questionPrefab_choose : MonoBehaviour
{
    //答案界面的√√××图
    Sprite rightImage;
    /// <summary>
    /// Both sprites are null until ShowRightAndWrong loads them, which it does on every call.
    /// </summary>
    Sprite wrongImage;

    //题面公式和文字段落
    string textInfo;
    public Text infoText;

    //判断对错的两种图片
    public GameObject[] rightAndwrong;

    //按钮所在的panel
    public GameObject buttonPanel;
    //按钮的动态数组
    public GameObject[] buttonArray;
    //记录点击了哪个按钮
    string resultData = "";    
    
    /// <summary>
    /// Needs a Text component; it stays hidden until ShowTheKey activates it.
    /// </summary>
    public GameObject KeyObj;

    #region 展示变形的方法

    /// <summary>
    /// 展示公式
    /// </summary>
    /// <param name="str"></param>
    public void ShowTheFormula(string str,string _swich)
    {
        textInfo = str;
        infoText.text = str;
        ShowButton(_swich);
    }

    /// <summary>
    /// Labels button i with part i but never activates it; e.g. "2_4_6_8" labels four buttons. More
    /// parts than buttons overrun buttonArray, and fewer parts leave the remaining buttons with
    /// their old text.
    /// </summary>
    private void ShowButton(string s) 
    {
        //按钮处理
        string[] str = s.Split('_');
        for(int i = 0; i < str.Length; i ++)
        {
            buttonArray[i].GetComponentInChildren<Text>().text = str[i];
        }
    }

    /// <summary>
    /// result "A" to "D" picks icon 0 to 3, and only an isTrue of exactly "1" shows the right
    /// sprite. Any other result changes no icon, though the sprites are still loaded.
    /// </summary>
    public void ShowRightAndWrong(string result,string isTrue)
    {
        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
        Debug.Log(isTrue);
        //枚举判断，判断几个，对几个
        switch(result)
        {
            case "A":
                rightAndwrong[0].SetActive(true);
                if (isTrue.Equals("1")) 
                {
                    rightAndwrong[0].GetComponent<Image>().sprite = rightImage;
                }
                else
                {
                    rightAndwrong[0].GetComponent<Image>().sprite = wrongImage;
                }
                break;            
            
            case "B":
                rightAndwrong[1].SetActive(true);
                if (isTrue.Equals("1")) 
                {
                    rightAndwrong[1].GetComponent<Image>().sprite = rightImage;
                }
                else
                {
                    rightAndwrong[1].GetComponent<Image>().sprite = wrongImage;
                }
                break;            
            
            case "C":
                rightAndwrong[2].SetActive(true);
                if (isTrue.Equals("1")) 
                {
                    rightAndwrong[2].GetComponent<Image>().sprite = rightImage;
                }
                else
                {
                    rightAndwrong[2].GetComponent<Image>().sprite = wrongImage;
                }
                break;            
            
            case "D":
                rightAndwrong[3].SetActive(true);
                if (isTrue.Equals("1")) 
                {
                    rightAndwrong[3].GetComponent<Image>().sprite = rightImage;
                }
                else
                {
                    rightAndwrong[3].GetComponent<Image>().sprite = wrongImage;
                }
                break;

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
            // The button's GameObject name, not its label, becomes the answer, and a later click
            // replaces it. While BillingOverPanel.isOverShow is true, the stored answer stays as
            // it was.
            resultData = buttonArray[0].name;
            //向上调用点击事件函数向逻辑层发送请求点击按钮之后发送的信息，为了字段灰度显示
            SendMessageUpwards("ConfirmBtn");
        }
    }

    public void ButtonClick_2()
    {
        if (!BillingOverPanel.isOverShow)
        {
            resultData =  buttonArray[1].name;
            SendMessageUpwards("ConfirmBtn");
        }
    }
    public void ButtonClick_3()
    {

        if (!BillingOverPanel.isOverShow)
        {
            resultData =  buttonArray[2].name;
            SendMessageUpwards("ConfirmBtn");
        }
    }
    public void ButtonClick_4()
    {

        if (!BillingOverPanel.isOverShow)
        {
            resultData = buttonArray[3].name;
            SendMessageUpwards("ConfirmBtn");
        }
    }

    #endregion


    //作为接口向子类传递结果数据
    /// <summary>
    /// 得到最终的结果数据
    /// </summary>
    /// <param name="result"></param>
    public void GetTheResultData(ref string result)
    {
        // Gives "" until a button has been clicked.
        result = resultData;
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
        // A "_" at index 0 or no "_" at all shows the key as-is. Otherwise part i is prefixed with
        // character i of the chosen button's name, if a button was chosen.
        if(answerKey.IndexOf("_") > 0)
        {
            answer = answerKey.Split('_');

            for (int i =0; i < answer.Length; i++)
            {
                // E.g. button name "AB" with key "x_y" gives "Ax\nBy\n"; the name needs at least
                // as many characters as the key has parts.
                temp += (resultData.Length == 0 ? "" : resultData[i].ToString()) + answer[i] + '\n';
            }
            KeyObj.GetComponent<Text>().text = temp;
        }
        else
        {
            KeyObj.GetComponent<Text>().text = answerKey;
        }

    }

}
