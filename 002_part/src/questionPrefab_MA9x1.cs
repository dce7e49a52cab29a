/*
 * Runs one question panel with a text, an image and up to four answer buttons that the player
 * fills one at a time. ShowTheFormula sets the text and image and shows one button for each
 * '_'-separated part of its third argument. It keeps that string so GetTheResultData later joins
 * the same number of answers. A click records its slot, blanks that label and sends GetChildData
 * up the hierarchy, then ShowTheResultData writes the returned value into the recorded slot.
 * ShowRightAndWrong and ShowTheKey show grading and the answer key in the same slot order.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class questionPrefab_MA9x1 : MonoBehaviour {
    private Sprite rightImage, wrongImage;
    private string textInfo;
    
    public Text infoText;
    public Image infoImage;
    public GameObject[] rightAndwrong;
    public GameObject buttonPanel;
    public GameObject[] buttonArray;
    /// <summary>
    /// Answers per slot, starting as circled-number placeholders. A slot the player never fills
    /// still reports its placeholder through GetTheResultData and ShowTheKey.
    /// </summary>
    private string[] resultData = new string[] { "①", "②", "③", "④" };
    /// <summary>
    /// Slot chosen by the last accepted click; ShowTheResultData reads it to pick the index to
    /// write.
    /// </summary>
    private ButtonStyle button;
    private string resultLenght;

    public GameObject KeyObj;
	void Start () {

	}

    /// <summary>
    /// Counts rows at 18 characters each, rounding up. For 60 characters, 60/18 = 3 with remainder
    /// 6, so num = 4: height 4*55 = 220, panel y 520-100 = 420, button panel y -180-72 = -252. At
    /// exactly 54 characters num is 3, so the fixed 200-high layout at y 450 is used and the button
    /// panel is not moved.
    /// </summary>
    private void SetShowPanel(string info)
    {
        int num = info.Length / 18;
        if (info.Length % 18> 0)
        {
            num ++;
        }

        Debug.Log(num);
        if (num > 3)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(750, num * 55);
            GetComponent<RectTransform>().localPosition = new Vector3(0, 520 - num * 25, 0);
            buttonPanel.GetComponent<RectTransform>().localPosition = new Vector3(35, -180 - num * 18, 0);
        }
        else
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(750, 200);
            GetComponent<RectTransform>().localPosition = new Vector3(0, 450, 0);
        }
    }

    public void ShowTheFormula(string str, string _image, string btn)
    {
        textInfo = str;
        infoText.text = str;
        infoImage.sprite = Resources.Load<Sprite>("Textures/four/" + _image);
        resultLenght = btn;
        ShowButton(resultLenght);
    }

    private void ShowButton(string btn)
    {
        // btn may have no more parts than buttonArray has entries, and no more than four because
        // of resultData, or indexing throws.
        string[] splitStr = btn.Split('_');
        for (int i = 0; i < splitStr.Length; i++)
        {
            buttonArray[i].SetActive(true);
            buttonArray[i].GetComponentInChildren<Text>().text = resultData[i];
        }
    }

    public void ShowRightAndWrong(string result, string isTrue)
    {
        // Overwrites only the visible labels with the given answers; resultData keeps its own
        // values.
        string[] split = result.Split('_');
        for (int i = 0; i < split.Length; i++)
        {
            buttonArray[i].GetComponentInChildren<Text>().text = split[i];
        }

        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
     
        // One flag per character: '1' picks the right sprite and any other character the wrong
        // one, so "10" marks slot 0 right and slot 1 wrong.
        for (int i = 0; i < isTrue.Length;i++)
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
    }

    public void ButtonClick_1()
    {
        if (BillingOverPanel.isOverShow == false)
        {
            button = ButtonStyle.ONE;
            buttonArray[0].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
    }

    public void ButtonClick_2()
    {
        if (BillingOverPanel.isOverShow == false)
        {
            button = ButtonStyle.TWO;
            buttonArray[1].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
    }

    public void ButtonClick_3()
    {
        if (BillingOverPanel.isOverShow == false)
        {
            button = ButtonStyle.THREE;
            buttonArray[2].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
    }

    public void ButtonClick_4()
    {
        if (BillingOverPanel.isOverShow == false)
        {
            button = ButtonStyle.FOUR;
            buttonArray[3].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
    }

    public void ShowTheResultData(string result)
    {
        // An empty result returns early, leaving the clicked label blank while resultData keeps
        // its earlier value.
        if (result.Equals(""))
        {
            return;
        }
        else
        {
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
        }
    }

    public void GetTheResultData(ref string result)
    {
        // Joins as many slots as ShowTheFormula revealed: btn "x_y_z" yields
        // resultData[0]_resultData[1]_resultData[2].
        string[] spStr = resultLenght.Split('_');
        for (int i = 0; i < spStr.Length; i++)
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
    }

    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string input = str;
        // Only an underscore after the first character takes this path. Each key part is prefixed
        // by the matching slot's current answer and put on its own line.
        if (input.IndexOf("_") > 0)
        {
            string[] split = input.Split('_');
            string text = "";
            for (int i = 0; i < split.Length; i++)
            {
                text = text + resultData[i] + split[i] + "\n";
            }
            KeyObj.GetComponent<Text>().text = text;
        }
        else
        {
            KeyObj.GetComponent<Text>().text = input;
        }

    }
}
