/*
 * Shows the first formula token in oneNum and copies the answer text into resultNum as it is
 * given.
 */
using UnityEngine;
using UnityEngine.UI;

public class Format_9 : MonoBehaviour
{
    public Text oneNum, resultNum;
    public void ShowTheFormula(string data)
    {
        string[] _str = data.Split('_');
        oneNum.text = _str[0];
    }

    public void ShowTheResultData(string result)
    {
        resultNum.text = result;
    }
}
