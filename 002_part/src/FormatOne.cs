/*
 * Draws a layout-1 question from five '_' tokens and shows the answer either as a fraction or as a
 * single value.
 */
using UnityEngine;
using UnityEngine.UI;

public class FormatOne : MonoBehaviour
{
    public Text  upNum, downNum, symbol,secondNum_1, secondNum_2;
    public GameObject resultNum, fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        // Tokens 0 and 1 go to the stacked upNum and downNum, followed by the symbol and two
        // second-number fields.
        string[] _str = data.Split('_');
        upNum.text = _str[0];
        downNum.text = _str[1];
        symbol.text = _str[2];
        secondNum_1.text = _str[3];
        secondNum_2.text = _str[4];
    }

    public void ShowTheResultData(string result)
    {
        // For example, "5_6" shows 5 over 6, while "7" hides the fraction and shows 7.
        int index = result.IndexOf('_');
        if (index > 0)
        {
            string[] _str = result.Split('_');
            fraction.SetActive(true);
            resultNum.SetActive(false);
            resultUpNum.text = _str[0];
            resultDownNum.text = _str[1];
        }
        else
        {
            fraction.SetActive(false);
            resultNum.SetActive(true);
            resultNum.GetComponent<Text>().text = result;
        }

    }
}
