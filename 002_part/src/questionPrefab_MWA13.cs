/*
 * Combines one input button with an array of result buttons. The single button is cleared, filled
 * and read back like a one-answer question. ShowRightAndWrong spreads a '_'-separated result
 * across buttonArray and sets one right or wrong mark per flag character.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class questionPrefab_MWA13 : MonoBehaviour {
    private Sprite rightImage, wrongImage;
    
    public Button button;
    public GameObject[] rightAndwrong;

    public GameObject buttonPanel;
    public GameObject[] buttonArray;
    /// <summary>
    /// ShowTheResultData changes only index 0, so ShowTheKey prefixes later lines with the
    /// circled-number placeholders.
    /// </summary>
    private string[] resultData = new string[] { "①", "②", "③", "④" };
    private ButtonStyle buttonStyle;
    private string resultLenght;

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
        // result may have no more parts than buttonArray has entries, and isTrue no more
        // characters than rightAndwrong has.
        string[] split = result.Split('_');

        for (int i = 0; i < split.Length; i++)
        {
            buttonArray[i].GetComponentInChildren<Text>().text = split[i];
        }

        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");

        for (int i = 0; i < isTrue.Length; i++)
        {
            rightAndwrong[i].SetActive(true);
            // A '1' character picks the right sprite; "101" marks slots 0 and 2 right and slot 1
            // wrong.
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
            buttonStyle = ButtonStyle.ONE;
            SendMessageUpwards("GetChildData", button);
        }
    }

    public void ShowTheResultData(string result)
    {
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
        // The underscore must come after the first character; otherwise the key is shown as is.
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
