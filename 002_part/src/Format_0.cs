/*
 * Draws a five-token formula, a stacked pair, a symbol and a second pair, and shows the answer
 * either split into numerator and denominator or as one value.
 */
using UnityEngine;
using UnityEngine.UI;

public class Format_0 : MonoBehaviour
{
    public Text  upNum, downNum, symbol, secondNum_1, secondNum_2;
    public GameObject resultNum,fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        // Tokens 0 to 4 are read in order, and any further tokens are ignored.
        string[] _str = data.Split('_');
        upNum.text = _str[0];
        downNum.text = _str[1];
        symbol.text = _str[2];
        secondNum_1.text = _str[3];
        secondNum_2.text = _str[4];
    }

    public void ShowTheResultData(string result)
    {
        // For example, "2_9" shows 2 over 9, while "" hides the fraction and leaves the single
        // field empty.
        int index = result.IndexOf('_');
        if (index>0)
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
