/*
 * Draws a layout-5 question inside its title prefab: the '_' tokens of the formula fill eight Text
 * fields, and the typed answer is shown either as a fraction or as a whole value.
 */
using UnityEngine;
using UnityEngine.UI;

public class FormatFive : MonoBehaviour
{
    public Text oneNum_1, oneNum_2, symbol_1, secondNum_1, secondNum_2, symbol_2, threeNum_1, threeNum_2;
    public GameObject resultNum, fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        // Only tokens 0 to 7 are read, so the trailing layout key left on the string by
        // ErrorCompute_6 is ignored.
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
        // An index above 0 selects the fraction view, so "3_4" shows 3 over 4. A string with no
        // '_', or one starting with '_', is shown as it is.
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
