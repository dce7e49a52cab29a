/*
 * Shows one question card with up to four answer blanks as buttons. ShowTheFormula sets the text
 * and opens one button for each '_'-separated part of btn, labeled with circled placeholders.
 * Clicking a button clears it, remembers which blank it was and sends GetChildData up the
 * hierarchy, so a parent can pass the chosen value back through ShowTheResultData.
 * GetTheResultData joins the values with '_', and ShowRightAndWrong and ShowTheKey show the graded
 * answers and the key. Clicks do nothing while BillingOverPanel.isOverShow is set.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class questionPrefab_1 : MonoBehaviour
{
    private Sprite rightImage, wrongImage;
    string textInfo;
    public Text infoText;//图形计算说明文本
    public GameObject[] rightAndwrong;//对勾图片
    public GameObject buttonPanel;//按钮宫格

    public GameObject[] buttonArray;//按钮数组
    private ButtonStyle button;//被选中的按钮

    /// <summary>
    /// Holds the btn string from ShowTheFormula; only the number of '_'-separated parts in it is
    /// used.
    /// </summary>
    private string resultLenght;

    public GameObject KeyObj;

    /// <summary>
    /// Starts as circled placeholders. ShowTheResultData replaces a slot with the chosen value, and
    /// any unfilled slot stays a placeholder in the joined result.
    /// </summary>
    private string[] resultData = new string[] { "①", "②", "③", "④" };
    //在预制体文本中嵌入需要的信息；
   public void ShowTheFormula(string str,string btn)
        {
        //在第几空要输入什么样的答案，然后传到预制体里面
        textInfo = str;
        infoText.text = str;//空方框和文字信息
        resultLenght = btn;//需要填写几个空       
        ShowButton(resultLenght);
    }

    void ShowButton(string btn)
    {//btn为几个空
        // Counts the parts: "x_y" opens the first two blanks, labeled ① and ②.
        string[] pStr = btn.Split('_');
        for (int i = 0; i < pStr.Length; i++)
        {
            buttonArray[i].SetActive(true);
            buttonArray[i].GetComponentInChildren<Text>().text =resultData[i];
            Debug.Log(buttonArray[i].GetComponentInChildren<Text>().text);
        }
    }

    /// <summary>
    ///答案和对错信息 
    /// </summary>
    public void ShowRightAndWrong(string result,string isTrue)
    {
        
        // The result parts relabel the buttons in order. isTrue has one character per blank, '1'
        // for right and anything else for wrong, so "10" marks the first blank right and the
        // second wrong.
        string[] tStr = result.Split('_');
        for (int j = 0; j < tStr.Length; j++)
        {
            buttonArray[j].GetComponentInChildren<Text>().text = tStr[j];
        }

        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage= Resources.Load<Sprite>("Textures/wrong");
        for (int i = 0; i < isTrue.Length; i++)
        {
            rightAndwrong[i].SetActive(true);
            if (isTrue[i].Equals('1'))
            {
                rightAndwrong[i].GetComponent<Image>().sprite = rightImage;
            }
            else
            {
                rightAndwrong[i].GetComponent<Image>().sprite = wrongImage;
            }
        }
        Debug.Log("22");
    }

    #region 选择按钮
    public void ButtonClick_1()
    {
        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.ONE;
            // The label is cleared, but resultData keeps the old value until a new one arrives.
            buttonArray[0].GetComponentInChildren<Text>().text = "";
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

    //被选中的按钮上显示选中的值
    public void ShowTheResultData(string result)
    {
        // An empty value is ignored, which leaves the clicked button blank.
        if (result.Equals(""))
        {
            return;
        }
        switch (button)
        {
            case ButtonStyle.ONE:
                buttonArray[0].GetComponentInChildren<Text>().text = result;
                resultData[0] = result;
                break;
            case ButtonStyle.TWO:
                buttonArray[1].GetComponentInChildren<Text>().text = result;
                resultData[1] = result;
                break;
            case ButtonStyle.THREE:
                buttonArray[2].GetComponentInChildren<Text>().text = result;
                resultData[2] = result;
                break;
            case ButtonStyle.FOUR:
                buttonArray[3].GetComponentInChildren<Text>().text = result;
                resultData[3] = result;
                break;
        }
        Debug.Log("11");
    }

    //获取选择的值
    public void GetTheResultData(ref string result)
    {
        // Takes one value per blank, joined with '_': two blanks holding "3" and "5" give "3_5",
        // which replaces whatever result held.
        string[] pStr = resultLenght.Split('_');
        
        for (int i = 0; i < pStr.Length; i++)
        {
            if (i == 0)
            {
                result = resultData[0];
            }
            else
            {
                result = result + "_" + resultData[i];
            }


        }
        Debug.Log(333);
    }

    //按键显示
    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);

        
        string s = str;
       
        string[] pStr;
        string t="";
        // IndexOf > 0 needs a '_' after the first character; any other string is shown whole. Each
        // part gets resultData[i] as a prefix, and that slot may already hold the user's value
        // rather than the placeholder: "4_7" with untouched placeholders gives "①4" and "②7" on
        // separate lines.
        if (s.IndexOf("_") > 0)
        {
            pStr = s.Split('_');
            for (int i = 0; i < pStr.Length; i++)
            {
                t = t + resultData[i] + pStr[i] + "\n";
            }
            KeyObj.GetComponent<Text>().text = t;
        }
        else
        {
            KeyObj.GetComponent<Text>().text = s;
        }


    }
}
