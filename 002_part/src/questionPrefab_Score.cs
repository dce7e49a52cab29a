/*
 * Builds a question line out of prefab tiles and collects up to four button answers.
 * ShowTheFormula first spawns the tiles under tanParent from the '_'-separated text. It then shows
 * one button for each part of its second argument and keeps that string for GetTheResultData. A
 * click records its slot, clears the label and sends GetChildData upward, and ShowTheResultData
 * writes the value into that slot. ShowRightAndWrong and ShowTheKey show grading and the key in
 * the same slot order.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class questionPrefab_Score : MonoBehaviour {

	private Sprite rightImage, wrongImage;
	
	public GameObject tanParent;

    public GameObject[] rightAndwrong;
    
    public GameObject buttonPanel;
	public GameObject[] buttonArray;
    private string[] resultData = new string[] { "①", "②", "③", "④" };
    private ButtonStyle button;
    /// <summary>
    /// Only its count of '_'-separated parts is used, to set how many buttons show and how many
    /// answers are joined.
    /// </summary>
    private string resultLenght;

    public GameObject KeyObj;

    public void ShowTheFormula(string str, string btn)
    {
        resultLenght = btn;
        CreateInfoText(str);
        ShowButton(resultLenght);
    }

    void CreateInfoText(string info)
    {
        // Each segment with '—' after its first character becomes one "scoreNum" tile holding the
        // whole segment. Any other segment becomes one "wordNum" tile per character. "ab_3—4"
        // yields tiles 'a', 'b' and "3—4", created in that order.
        string[] splitArray = info.Split('_');
        for (int i = 0; i < splitArray.Length; i++)
        {
            // A segment that starts with '—' has IndexOf 0, so it is split into single-character
            // tiles.
            if (splitArray[i].IndexOf('—') > 0)
            {
                CerateScoreModel("scoreNum",splitArray[i]);
            }
            else
            {
                for (int j = 0; j < splitArray[i].Length; j++)
                {
                    CerateUsuallyModel("wordNum",splitArray[i][j]);
                }
            }
        }
    }
    void CerateScoreModel(string model,string text)
    {
        // The prefab is loaded by name on every call. SetParent with false keeps its local values,
        // so it takes position in tanParent's space, and the scale is reset to 1.
        GameObject createInitial = Instantiate(Resources.Load<GameObject>("Prefabs/Question/" + model));
        createInitial.transform.SetParent(tanParent.transform, false);
        createInitial.transform.localScale = new Vector3(1, 1, 1);
        createInitial.transform.GetComponentInChildren<Text>().text = text;
    }

    private void CerateUsuallyModel(string model, char text)
    {
        GameObject createInitial = Instantiate(Resources.Load<GameObject>("Prefabs/Question/" + model));
        createInitial.transform.SetParent(tanParent.transform, false);
        createInitial.transform.localScale = new Vector3(1, 1, 1);
        createInitial.transform.GetComponentInChildren<Text>().text = text.ToString();
    }

    private void ShowButton(string btn)
    {
        string[] splitStr = btn.Split('_');
        // btn may have no more parts than buttonArray has entries and no more than four because of
        // resultData.
        for (int i = 0; i < splitStr.Length; i++)
        {
            buttonArray[i].SetActive(true);
            buttonArray[i].GetComponentInChildren<Text>().text = resultData[i];
            Debug.Log(buttonArray[i].GetComponentInChildren<Text>().text);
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
     
        // Each flag character sets one mark: "01" shows wrong on slot 0 and right on slot 1.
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
        Debug.Log("22");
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
        // An empty value returns at once; the clicked label stays blank and resultData keeps its
        // earlier entry.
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
        Debug.Log("11");
    }

    public void GetTheResultData(ref string result)
    {
        // e.g. resultLenght "a_b" gives resultData[0] + "_" + resultData[1], with placeholders for
        // any slot never answered.
        string[] str = resultLenght.Split('_');
        for (int i = 0; i < str.Length; i++)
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
        Debug.Log("333");
    }

    public void ShowTheKey(string str)
    {
        KeyObj.SetActive(true);
        string input = str;
        // Only an underscore past the first character splits the key. Each part then gets a line
        // of its own behind the slot's current answer, so more than four parts would overrun
        // resultData.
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
