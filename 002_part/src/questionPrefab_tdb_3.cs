/*
 * Drives a four-slot question whose buttons start out showing circled-number placeholders from
 * resultData. While BillingOverPanel.isOverShow is false, an option click blanks that button,
 * records its slot in button and sends GetChildData up the hierarchy. ShowTheResultData then
 * writes its text into that slot. GetTheResultData joins the four slots with underscores.
 */
using UnityEngine;
using UnityEngine.UI;

public class questionPrefab_tdb_3 : MonoBehaviour {

    private Sprite rightImage; 
    private Sprite wrongImage;

    public GameObject[] rightAndwrong;
	public GameObject[] buttonArray;
    private ButtonStyle button;

    //① ② ③ ④
    private string[] resultData = { "①", "②", "③", "④" };

    private string resultLenght;

    public GameObject KeyObj;

    void Start ()
	{

	}

    //显示公式
	public void ShowTheFormula()
	{
		// Copies resultData into the labels, so any slot already answered shows its answer rather
		// than its placeholder.
		for(int i=0;i<4;i++)
		{
			buttonArray[i].GetComponentInChildren<Text>().text = resultData[i];
        }
    }
    //显示结果
    public void ShowRightAndWrong(string result,string  isTrue)
	{
        // Piece i goes to button i, so the result may hold at most as many pieces as buttonArray
        // has buttons; for example "3_5_8_1" labels the buttons 3, 5, 8 and 1.
        string[] results = result.Split(new char[] { '_' });
        for (int i = 0; i < results.Length; i++)
        {
            buttonArray[i].GetComponentInChildren<Text>().text = results[i];
        }
        rightImage = Resources.Load<Sprite>("Textures/right");
        wrongImage = Resources.Load<Sprite>("Textures/wrong");

        // One character per mark: '1' shows the right sprite and any other character shows the
        // wrong one, so "1011" marks only slot two wrong.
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
    }
    //选项一
    public void ButtonClick_1()
	{
        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.ONE;
            buttonArray[0].GetComponentInChildren<Text>().text = "";
            // No argument is sent here, so the chosen slot is known only through the button field.
            SendMessageUpwards("GetChildData");
        }
	}

	//选项二
	public void ButtonClick_2()
	{
        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.TWO;
            buttonArray[1].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
	}

	//选项三
	public void ButtonClick_3()
	{
        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.THREE;
            buttonArray[2].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
	}

	//选项四
	public void ButtonClick_4()
	{
        if (!BillingOverPanel.isOverShow)
        {
            button = ButtonStyle.FOUR;
            buttonArray[3].GetComponentInChildren<Text>().text = "";
            SendMessageUpwards("GetChildData");
        }
	}

    public void ShowTheResultData(string result)
	{
        // An empty reply keeps the slot's stored value, but the label the click blanked stays
        // empty.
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
    }
    //获取结果
    public void GetTheResultData(ref string result)
	{
       // Untouched this yields "①_②_③_④"; after "7" fills slot two it yields "①_7_③_④".
       result = resultData[0] + "_" + resultData[1]+ "_" + resultData[2] + "_" + resultData[3];
    }

    //显示key
    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string key = str;
        string[] keyArray;
        string getKey = "";
        // True only when an underscore appears after the first character. "a_b" then gives the
        // lines "①a" and "②b" while both slots hold placeholders. The key may have at most four
        // pieces, one per slot.
        if (key.IndexOf("_")>0)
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
