/*
 * Shows the first two '_' tokens of a formula stacked in upNum and downNum, and copies the answer
 * into resultNum unchanged, with no fraction view.
 */
using UnityEngine;
using UnityEngine.UI;

public class FormatSeven : MonoBehaviour
{
    public Text  upNum, downNum, resultNum;

    public void ShowTheFormula(string data)
    {
        string[] _str = data.Split('_');
        upNum.text = _str[0];
        downNum.text = _str[1];
    }

    public void ShowTheResultData(string result)
    {
        resultNum.GetComponent<Text>().text = result;
    }
}
