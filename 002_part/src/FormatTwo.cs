/*
 * Draws a layout-2 question from four '_' tokens, a number, a symbol and a number pair, and shows
 * the answer as a fraction or a whole value.
 */
using UnityEngine;
using UnityEngine.UI;

public class FormatTwo : MonoBehaviour
{
    public Text  oneNum, symbol, secondNum_1, secondNum_2;
    public GameObject resultNum, fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        // Token 0 is the single number and token 1 the symbol; tokens 2 and 3 fill the pair.
        string[] _str = data.Split('_');
        oneNum.text = _str[0];
        symbol.text = _str[1];
        secondNum_1.text = _str[2];
        secondNum_2.text = _str[3];
    }

    public void ShowTheResultData(string result)
    {
        // The fraction view is used only when '_' appears after the first character of the answer.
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
