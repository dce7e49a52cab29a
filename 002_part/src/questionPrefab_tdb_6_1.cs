/*
 * Runs a nine-option question. Each of the nine click handlers is skipped once
 * BillingOverPanel.isOverShow is true; otherwise it stores its ButtonStyle in button and sends
 * GetChildData upward with it. ShowTheResultData then puts the reply on the matching button and
 * into the nine-entry resultData, which GetTheResultData concatenates from slot 0 to slot 8.
 * ShowRightAndWrong and ShowTheKey only display; they never change the stored slots.
 */
using UnityEngine;
using UnityEngine.UI;

public class questionPrefab_tdb_6_1 : MonoBehaviour {

    //结果
    private string[] resultData = { "", "", "", "", "", "", "", "", "" };

    private Sprite rightImage;
	private Sprite wrongImage;
	
	public GameObject rightAndwrong;
	public GameObject[] buttonArray;
	private ButtonStyle button;

    public GameObject KeyObj;

    void Start ()
	{
	}

    //显示公式
	public void ShowTheFormula()
	{
		// Every buttonArray entry needs a Text child. The labels clear, but stored answers remain.
		for(int i=0;i< buttonArray.Length;i++)
		{
			buttonArray[i].GetComponentInChildren<Text>().text = "";
		}
	}
	//显示结果
	public void ShowRightAndWrong(string result,string isTrue)
	{
		rightImage = Resources.Load<Sprite>("Textures/right");
		wrongImage = Resources.Load<Sprite>("Textures/wrong");
        rightAndwrong.SetActive(true);
        // This is string equality, not a character test: "1" shows right, while "0", "" or "10"
        // show wrong.
        if (isTrue.Equals("1"))
		{
            rightAndwrong.GetComponent<Image>().sprite = rightImage;
		}
		else
		{
			rightAndwrong.GetComponent<Image>().sprite = wrongImage;
		}
    }
    //选项一
    public void ButtonClick_1()
	{
		if (!BillingOverPanel.isOverShow)
        {
			button = ButtonStyle.ONE;
			// The argument lets a receiver see which of the nine slots is active.
			SendMessageUpwards("GetChildData",button);
        }
	}


	//选项二
	public void ButtonClick_2()
	{
		if (!BillingOverPanel.isOverShow)
        {
        	button = ButtonStyle.TWO;
			SendMessageUpwards("GetChildData",button);
		}
	}

	//选项三
	public void ButtonClick_3()
	{
		if (!BillingOverPanel.isOverShow)
        {
        	button = ButtonStyle.THREE;
			SendMessageUpwards("GetChildData",button);
		}
	}

	//选项四
	public void ButtonClick_4()
	{
		if (!BillingOverPanel.isOverShow)
        {
        	button = ButtonStyle.FOUR;
			SendMessageUpwards("GetChildData",button);
		}
	}

	//选项五
	public void ButtonClick_5()
	{
        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.FIVE;
			SendMessageUpwards("GetChildData",button);
		}
	}

	//选项六
	public void ButtonClick_6()
	{
		if (!BillingOverPanel.isOverShow)
        {
        	button = ButtonStyle.SIX;
			SendMessageUpwards("GetChildData",button);
		}
	}

	//选项七
	public void ButtonClick_7()
	{
		if (!BillingOverPanel.isOverShow)
        {
        	button = ButtonStyle.SEVEN;
			SendMessageUpwards("GetChildData",button);
		}
	}

	//选项八
	public void ButtonClick_8()
	{
		if (!BillingOverPanel.isOverShow)
        {
        	button = ButtonStyle.EIGHT;
			SendMessageUpwards("GetChildData",button);
		}
	}

	//选项九
	public void ButtonClick_9()
	{
		if (!BillingOverPanel.isOverShow)
        {
        	// NINE maps to index 8, so buttonArray needs at least nine entries for
        	// ShowTheResultData to label it.
        	button = ButtonStyle.NINE;
			SendMessageUpwards("GetChildData",button);
		}
	}


	public void ShowTheResultData(string result)
	{
        // A reply overwrites any earlier one for the same slot: clicking a button twice and
        // receiving "4" then "6" leaves "6".
        switch (button) {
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
			case ButtonStyle.FIVE:
				buttonArray[4].GetComponentInChildren<Text>().text = result;
				resultData[4] = result;
				break;
			case ButtonStyle.SIX:
				buttonArray[5].GetComponentInChildren<Text>().text = result;
				resultData[5] = result;
				break;
			case ButtonStyle.SEVEN:
				buttonArray[6].GetComponentInChildren<Text>().text = result;
				resultData[6] = result;
				break;
			case ButtonStyle.EIGHT:
				buttonArray[7].GetComponentInChildren<Text>().text = result;
				resultData[7] = result;
				break;
			case ButtonStyle.NINE:
				buttonArray[8].GetComponentInChildren<Text>().text = result;
				resultData[8] = result;
				break;
        }
    }

	public void GetTheResultData(ref string result)
	{
        // All nine slots in order with no separator: "1", "2" and "3" followed by six empty slots
        // give "123".
        result = resultData[0] + resultData[1] + resultData[2] + resultData[3] + resultData[4] + resultData[5] + resultData[6]+ resultData[7]+resultData[8];
    }

    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string key = str;
        string[] keyArray;
        string getKey = "";
        // A key with a '_' after its first character is split into lines pairing slot i with piece
        // i, so "a_b_c" gives three lines, and up to nine pieces fit resultData. Other keys,
        // including "" and "_x", are shown unchanged.
        if (key.IndexOf("_") > 0)
        {
            keyArray = key.Split(new char[] { '_' });
            for (int i = 0; i < keyArray.Length; i++)
            {
                getKey = getKey + resultData[i] + keyArray[i] + "\n";
            }
            KeyObj.GetComponent<Text>().text = getKey;
        }
        else
        {
            KeyObj.GetComponent<Text>().text = key;
        }
    }
}
