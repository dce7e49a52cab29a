/*
 * Shows a question whose parts go into a row of Text fields, with four answer buttons the player
 * fills one at a time. ShowTheFormula puts the main text in the last infoText and the
 * '_'-separated parts of its second argument into infoText from index 0. It then labels all four
 * buttons from resultData. Clicks record the chosen slot and send GetChildData upward,
 * ShowTheResultData fills that slot, and GetTheResultData always returns all four slots joined
 * with '_'.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class questionPrefab_QR1 : MonoBehaviour {

	private Sprite rightImage, wrongImage;
	private string textInfo;

    public Text[] infoText;
    public GameObject[] rightAndwrong;
    
    public GameObject buttonPanel;
	public GameObject[] buttonArray;
    /// <summary>
    /// Circled-number placeholders that label the buttons until answered and are reported for any
    /// slot left empty.
    /// </summary>
    private string[] resultData = new string[] { "①", "②", "③", "④" };
    private ButtonStyle button;
    private string resultLenght;

    public GameObject KeyObj;
	void Start () {

	}
    
    /// <summary>
    /// Rows are length/18 rounded up. For 90 characters num is 5, giving height 275, y 520-125 =
    /// 395 and button panel y -180-90 = -270. Three rows or fewer use the fixed 200-high layout at
    /// y 450.
    /// </summary>
    private void SetShowPanel(string info)
    {
        int num = info.Length / 18;
        if (info.Length % 18> 0)
        {
            num++;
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

    public void ShowTheFormula(string str, string xyz)
    {
        textInfo = str;
        // This is set before ShowButton runs, so if xyz has as many parts as infoText has entries,
        // its last part replaces str in the final field.
        infoText[infoText.Length - 1].text = str;
        ShowButton(xyz);
    }

    private void ShowButton(string s)
    {
        string[] spl = s.Split('_');
        for (int i = 0; i < spl.Length; i++)
        {
            infoText[i].text = spl[i];
        }
        // Always four labels whatever the part count, so buttonArray needs at least four entries.
        for (int i = 0; i < 4; i++)
        {
            buttonArray[i].GetComponentInChildren<Text>().text = resultData[i];
        }
    }

   public void ShowRightAndWrong(string result,string isTrue)
    {
        string[] split = result.Split('_');
        for (int i = 0; i < split.Length; i++)
        {
            buttonArray[i].GetComponentInChildren<Text>().text = split[i];
        }

        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");
     
        for (int i = 0; i < isTrue.Length;i++)
        {
            rightAndwrong[i].SetActive(true);
            if (isTrue[i].Equals('1') || isTrue[i].Equals("1"))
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
        // An empty result is dropped, leaving the clicked label blank while resultData keeps its
        // earlier value.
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
        // Always four slots: if only slot 1 holds "7", the result is "①_7_③_④".
        result = resultData[0] + "_" + resultData[1] + "_" + resultData[2] + "_" + resultData[3];
    }

    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string input = str;
        // Each key part goes on its own line behind the current answer in the same slot; a key of
        // more than four parts would run past resultData.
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
