/*
 * Shows a shortened title for one saved error record and, on click, opens the error review panel
 * with the whole record, so ShowButtonData must run before ButtonClick.
 */
using UnityEngine;
using UnityEngine.UI;
//计算类练习与出错管理接口
public class FormulaUnitBiling : MonoBehaviour
{
    public Text topic;
    string info;

    public void ShowButtonData(string i)
    {
        string _titale = i.Split('|')[0];
        // Only the text before the first '|' is used, cut to at most 10 characters: a 14-character
        // title shows its first 10 followed by the dots.
        int _len = 10;
        if (_titale.Length<10)
        {
            _len = _titale.Length;
        }
        string _tit = _titale.Substring(0, _len);
        topic.text = _tit + "······";
        info = i;
    }

    public void ButtonClick()
    {
        GameObject overPanel = Instantiate(Resources.Load<GameObject>("Prefabs/BilingOverPanel"));
        overPanel.transform.SetParent(GameObject.Find("Canvas").transform, false);
        overPanel.transform.localPosition = new Vector3(0, 0, 0);
        overPanel.transform.localScale = new Vector3(1, 1, 1);
        overPanel.GetComponent<BillingOverPanel>().ShowErrorData(info);
        BillingOverPanel.isOverShow = true;
        Utils.errorAndPracice = ErrorAndPracice.Error;
    }

}
