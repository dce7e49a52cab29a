/*
 * Handles a single answer button. ShowTheFormula clears its label, a click sends GetChildData with
 * the button up the hierarchy, and ShowTheResultData stores the value that GetTheResultData
 * returns. ShowRightAndWrong sets one right or wrong mark, and ShowTheKey shows the key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class questionPrefab_MWA10 : MonoBehaviour {
    private Sprite rightImage, wrongImage;
    public GameObject rightAndwrong;

    public Button button;
    /// <summary>
    /// Only index 0 is ever written; the other empty entries appear only as line prefixes in
    /// ShowTheKey.
    /// </summary>
    private string[] resultData = new string[] { "", "", "", "" };

    private ButtonStyle buttonStyle;

    public GameObject KeyObj;

    void Start()
    {

    }

    public void ShowTheFormula()
    {
        button.gameObject.GetComponentInChildren<Text>().text = "";
        buttonStyle = ButtonStyle.ONE;
    }


    public void ShowRightAndWrong(string result, string isTrue)
    {
        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");

        rightAndwrong.SetActive(true);
        // The whole flag string must equal "1" for the right sprite; anything else, such as "11",
        // shows the wrong one.
        if (isTrue.Equals("1"))
        {
            rightAndwrong.GetComponent<Image>().sprite = rightImage;
        }
        else
        {
            rightAndwrong.GetComponent<Image>().sprite = wrongImage;
        }
    }

    public void ButtonClick_1()
    {
        if (BillingOverPanel.isOverShow == false)
        {
            buttonStyle = ButtonStyle.ONE;
            SendMessageUpwards("GetChildData",button);
        }
    }

    public void ShowTheResultData(string result)
    {
        // Any value, empty included, replaces both the label and the stored answer.
        button.gameObject.GetComponentInChildren<Text>().text = result;
        resultData[0] = result;
    }

    public void GetTheResultData(ref string result)
    {
        result = resultData[0];
    }

    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string input = str;
        // A key with more than four '_' parts would index past resultData.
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
