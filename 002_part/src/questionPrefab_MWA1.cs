/*
 * Manages a question panel made of a text, an image and up to four answer buttons. ShowTheFormula
 * fills the text, loads the image from Textures/four and shows one button for each '_'-separated
 * part of its third argument, storing that string for GetTheResultData. Each click notes its slot,
 * empties that label and calls GetChildData on this object and its parents through
 * SendMessageUpwards. ShowTheResultData then puts the returned value into the noted slot.
 * ShowRightAndWrong and ShowTheKey use the same slot order for grading and the key.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class questionPrefab_MWA1 : MonoBehaviour {

	private Sprite rightImage, wrongImage;
	
    private string textInfo;

	public Text infoText;
	public Image infoImage;
    
    public GameObject[] rightAndwrong;

    public GameObject buttonPanel;
	public GameObject[] buttonArray;
    /// <summary>
    /// Circled-number placeholders, shown before any answer and kept in every slot left unfilled.
    /// </summary>
    private string[] resultData = new string[] { "①", "②", "③", "④" };
    private ButtonStyle button;
    /// <summary>
    /// String saved by ShowTheFormula; GetTheResultData joins as many slots as it has parts.
    /// </summary>
    private string resultLenght;

    public GameObject KeyObj;

	void Start ()
    {

	}

    /// <summary>
    /// Rows are length/18 rounded up. With 40 characters, 40/18 = 2 with remainder 4 gives 3 rows,
    /// which is not over 3, so the 200-high layout at y 450 applies. With 73 characters, 4 with
    /// remainder 1 gives 5 rows: height 275, y 395, button panel y -270.
    /// </summary>
    private void SetShowPanel(string info)
    {
        int num = info.Length/18;
        if (info.Length % 18 > 0)
        {
            num ++;
        }

        Debug.Log(num);
        if (num > 3)
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(750 , num * 55);
            GetComponent<RectTransform>().localPosition = new Vector3(0, 520 - num * 25,0);
            buttonPanel.GetComponent<RectTransform>().localPosition = new Vector3(35, -180 - num * 18, 0);
        }
        else
        {
            GetComponent<RectTransform>().sizeDelta = new Vector2(750, 200);
            GetComponent<RectTransform>().localPosition = new Vector3(0, 450, 0);
        }
    }

    public void ShowTheFormula(string str,string name, string btn)
    {
        textInfo = str;
        infoText.text = str;
		infoImage.sprite = Resources.Load<Sprite> ("Textures/four/" + name);
        resultLenght = btn;
        ShowButton(resultLenght);
    }

    private void ShowButton(string btn)
    {
        // buttonArray needs at least as many entries as btn has parts, and resultData limits that
        // to four.
        string[] splitStr = btn.Split('_');
        for (int i = 0; i < splitStr.Length; i++)
        {
            buttonArray[i].SetActive(true);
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
            // Each character of isTrue maps to one mark; for "110" the first two show the right
            // sprite and the third the wrong one.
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
        // An empty value is ignored, so the clicked slot keeps a blank label and its old
        // resultData entry.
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
        // e.g. resultLenght "a_b" returns resultData[0] + "_" + resultData[1], with placeholders
        // for any unfilled slot.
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
        // An underscore at position 0 or none at all shows the key unchanged. Otherwise each part
        // goes on its own line behind the slot's current answer, at most four parts.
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
