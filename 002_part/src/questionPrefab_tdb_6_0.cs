/*
 * Handles a seven-option question. While BillingOverPanel.isOverShow is false, an option click
 * saves its ButtonStyle and sends GetChildData upward carrying it. The next ShowTheResultData
 * writes the returned text to that slot's label and resultData entry. GetTheResultData joins slots
 * 0 to 6 in order, ShowRightAndWrong shows a single right or wrong mark, and ShowTheKey pairs slot
 * texts with key pieces.
 */
using UnityEngine;
using UnityEngine.UI;

public class questionPrefab_tdb_6_0 : MonoBehaviour {

    //结果
    private string[] resultData = { "", "", "", "", "", "", "" ,""};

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
		// The labels come back blank after this call even though resultData may still hold
		// answers.
		for(int i=0;i< buttonArray.Length;i++)
		{
			buttonArray[i].GetComponentInChildren<Text>().text = "";
        }
	}
	//显示结果
	public void ShowRightAndWrong(string result,string isTrue)
	{
		// The sprites are loaded from Resources on every call and kept in the fields.
		rightImage = Resources.Load<Sprite>("Textures/right");
		wrongImage = Resources.Load<Sprite>("Textures/wrong");
        rightAndwrong.SetActive(true);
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
        // Once the panel flag is raised these clicks do nothing, so the answers already given stay
        // as they are.
        if (!BillingOverPanel.isOverShow)
        {
			button = ButtonStyle.ONE;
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
        // Writes both the label and the stored value, so what is shown and what GetTheResultData
        // returns match until ShowTheFormula clears the labels.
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
        // The seven slots are concatenated without separators: "a" and "b" followed by five empty
        // slots give "ab".
        result = resultData[0] + resultData[1] + resultData[2] + resultData[3] + resultData[4] + resultData[5] + resultData[6];
    }

    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string key = str;
        string[] keyArray;
        string getKey = "";
        // For "k1_k2" the text becomes resultData[0]+"k1" and resultData[1]+"k2", each on its own
        // line. The key may hold at most eight pieces, the length of resultData.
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
