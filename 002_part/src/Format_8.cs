/*
 * Shows the first formula token in Num and shows a typed fraction in upNum and downNum.
 */
using UnityEngine;
using UnityEngine.UI;

public class Format_8 : MonoBehaviour
{
    public Text Num;
    public Text upNum;
    public Text downNum;
    public void ShowTheFormula(string data)
    {
        string[] _str = data.Split('_');
        Num.text = _str[0];
    }

    public void ShowTheResultData(string result)
    {
        // Only an answer with '_' after its first character updates the fields; any other value,
        // such as a blank, leaves them as they were.
        int index = result.IndexOf('_');
        if (index > 0)
        {
            string[] _str = result.Split('_');
            upNum.text = _str[0];
            downNum.text = _str[1];
        }
        
    }
}
