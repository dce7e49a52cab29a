/*
 * Drives a seven-button question. While BillingOverPanel.isOverShow is false, an option click
 * stores a ButtonStyle and sends GetChildData upward with it. ShowTheResultData fills the chosen
 * slot, and GetTheResultData concatenates slots 0 to 6. resultData has eight entries, but the slot
 * methods write and read only the first seven; the eighth is reached only through ShowTheKey.
 */
using UnityEngine;
using UnityEngine.UI;

public class questionPrefab_tdb_5_1 : MonoBehaviour {

	private Sprite rightImage; 
	private Sprite wrongImage;
	
	public GameObject rightAndwrong;
	public GameObject[] buttonArray;
	private ButtonStyle button;

    //结果
    private string[] resultData = { "", "", "", "", "", "", "", "" };

    public GameObject KeyObj;

    void Start ()
	{
	}

	//显示公式
	public void ShowTheFormula()
	{
		// Clears the label of every button, however many buttonArray holds, without resetting
		// resultData.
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
		// isTrue must be exactly "1" for the right sprite; anything else, including "true", shows
		// the wrong one.
		if(isTrue.Equals("1"))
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
			// The ButtonStyle sent with GetChildData is the same value stored in button, which
			// ShowTheResultData later switches on.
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

    public void ShowTheResultData(string result)
	{
        // Maps ONE through SEVEN to indices 0 to 6, writing both the label and the stored value;
        // any other stored button leaves everything unchanged.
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
        }
    }

	public void GetTheResultData(ref string result)
	{
        // Index 7 is left out. With slots "2", "x" and "3" and the rest empty, the result is
        // "2x3".
        result = resultData[0] + resultData[1] + resultData[2] + resultData[3] + resultData[4] + resultData[5] + resultData[6];
    }

    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string key = str;
        string[] keyArray;
        string getKey = "";
        // An underscore only at index 0 fails this test, so "_a" is shown as it is. "p_q_r" yields
        // three lines, each giving the slot's stored text followed by its piece.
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
