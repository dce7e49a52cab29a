/*
 * Draws a layout-10 formula that starts with a single number, then a symbol and two number pairs,
 * and shows the answer as a fraction or a whole value.
 */
using UnityEngine;
using UnityEngine.UI;

public class Format_10 : MonoBehaviour
{
    public Text threeNum,symbol_1,oneNum_1,oneNum_2,symbol_2, secondNum_1, secondNum_2;
    public GameObject resultNum, fraction;
    public Text resultUpNum, resultDownNum;
    public void ShowTheFormula(string data)
    {
        // Token 0 goes to threeNum and token 1 to symbol_1, so the field order here differs from
        // the field names.
        string[] _str = data.Split('_');
        threeNum.text = _str[0];
        symbol_1.text = _str[1];
        oneNum_1.text = _str[2];
        oneNum_2.text = _str[3];
        symbol_2.text = _str[4];
        secondNum_1.text = _str[5];
        secondNum_2.text = _str[6];
    }

    public void ShowTheResultData(string result)
    {
        // An index above 0 shows the first two pieces as a fraction; otherwise the whole string is
        // shown.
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
