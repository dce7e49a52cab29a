/*
 * A topic header toggle that stores its topic index and, on each change, sends that index to the
 * object named unitPanel as a select or unselect message.
 */
using UnityEngine;
using UnityEngine.UI;

public class UnitTitlehoose : MonoBehaviour
{
    private int _index;
    public Toggle _unitToggle;
    // Use this for initialization
    public void RefTextData(int _Data)
    {
        _index = _Data;
    }

    public void ToggleIsOn()
    {
        //点击之后的事件
        if (_unitToggle.isOn)
        {
            GameObject.Find("unitPanel").SendMessage("SelectedUnitToggle", _index);
        }
        else
        {
            GameObject.Find("unitPanel").SendMessage("UnselectedCellToggle", _index);
        }
    }
}
