/*
 * Draws a layout-0 question, a stacked pair then a symbol and a number, from four '_' tokens, and
 * shows the answer as a fraction or a whole value.
 */
using UnityEngine;
using UnityEngine.UI;

public class FormatZero : MonoBehaviour
{
    public Text  upNum, downNum, symbol, secondNum;
    public GameObject resultNum,fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        string[] _str = data.Split('_');
        upNum.text = _str[0];
        downNum.text = _str[1];
        symbol.text = _str[2];
        secondNum.text = _str[3];
    }

    public void ShowTheResultData(string result)
    {
        // The position of '_' is logged on every call; an index above 0 selects the fraction view.
        int index = result.IndexOf('_');
        Debug.Log(index);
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
