/*
 * Draws a layout-4 question: seven '_' tokens fill the formula fields, and the answer is shown as
 * a fraction or a whole value.
 */
using UnityEngine;
using UnityEngine.UI;

public class FormatFour : MonoBehaviour
{
    public Text oneNum_1, oneNum_2, symbol_1, secondNum_1, secondNum_2, symbol_2, threeNum;
    public GameObject resultNum, fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        // Tokens 0 to 6 are read; any further tokens, such as the layout key, are ignored.
        string[] _str = data.Split('_');
        oneNum_1.text = _str[0];
        oneNum_2.text = _str[1];
        symbol_1.text = _str[2];
        secondNum_1.text = _str[3];
        secondNum_2.text = _str[4];
        symbol_2.text = _str[5];
        threeNum.text = _str[6];
    }

    public void ShowTheResultData(string result)
    {
        // A '_' after the first character switches to the fraction view, and only the first two
        // pieces are shown, as numerator over denominator.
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
