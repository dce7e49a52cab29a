/*
 * A unit row in the error list: it shows the unit title and total error count and, when clicked,
 * opens a unitPanel for that unit's data.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UnitPre : MonoBehaviour
{
    List<ErrorData> _theDataList =new List<ErrorData>();
    
    public Text _unit;
    public Text _num;
    public void RefTextData(List<ErrorData> _errorData)
    {
        int mSum=0;
        _theDataList = _errorData;
        _unit.text = _theDataList[0].errorTitleName;
        for (int i = 0; i < _theDataList.Count; i++)
        {
            mSum+=_theDataList[i].errorRecordList.Count;
        }
        _num.text = mSum+"道错题";
    }

    public void UnitOnClick()
    {
        //点击之后的事件
        GameObject unitPanel = Instantiate(Resources.Load<GameObject>("Prefabs/unitPanel"));
        // The name unitPanel is what UnitTitlehoose looks up to deliver its toggle messages; the
        // list is passed on unchanged.
        unitPanel.name= "unitPanel";
        unitPanel.transform.SetParent(GameObject.Find("wrongInterfacePanel").transform, false);
        unitPanel.transform.localScale = new Vector3(1, 1, 1);
        unitPanel.GetComponent<UnitError>().RefTextData(_theDataList);
    }
}
