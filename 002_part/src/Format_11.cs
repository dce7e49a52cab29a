/*
 * Draws a layout-11 question: eight '_' tokens make up three number pairs with two symbols, and
 * the answer is shown as a fraction or a whole value.
 */
using UnityEngine;
using UnityEngine.UI;

public class Format_11 : MonoBehaviour
{
    public Text oneNum_1, oneNum_2, symbol_1, secondNum_1, secondNum_2, symbol_2, threeNum_1, threeNum_2;
    public GameObject resultNum, fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        // Tokens 0 to 7 are read, so the layout key after them is ignored.
        string[] _str = data.Split('_');
        oneNum_1.text = _str[0];
        oneNum_2.text = _str[1];
        symbol_1.text = _str[2];
        secondNum_1.text = _str[3];
        secondNum_2.text = _str[4];
        symbol_2.text = _str[5];
        threeNum_1.text = _str[6];
        threeNum_2.text = _str[7];
    }

    public void ShowTheResultData(string result)
    {
        // For example, "4_5" shows 4 over 5, and "9" shows 9 in the single field.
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
