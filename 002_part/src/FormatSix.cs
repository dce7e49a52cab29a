/*
 * Draws a layout-6 question from eleven '_' tokens, grouped as four number pairs split by three
 * symbols, and shows the answer as a fraction or a whole value.
 */
using UnityEngine;
using UnityEngine.UI;

public class FormatSix : MonoBehaviour
{
    public Text oneNum_1, oneNum_2, symbol_1, secondNum_1, secondNum_2, symbol_2, threeNum_1, threeNum_2,symbol_3,fourNum_1,fourNum_2;
    public GameObject resultNum, fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        // Tokens 0 to 10 are read in order, and a shorter string fails on the first missing index.
        string[] _str = data.Split('_');
        oneNum_1.text = _str[0];
        oneNum_2.text = _str[1];
        symbol_1.text = _str[2];
        secondNum_1.text = _str[3];
        secondNum_2.text = _str[4];
        symbol_2.text = _str[5];
        threeNum_1.text = _str[6];
        threeNum_2.text = _str[7];
        symbol_3.text = _str[8];
        fourNum_1.text = _str[9];
        fourNum_2.text = _str[10];
    }

    public void ShowTheResultData(string result)
    {
        // An index above 0 shows pieces 0 and 1 as a fraction; otherwise the raw string appears in
        // the single field.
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
