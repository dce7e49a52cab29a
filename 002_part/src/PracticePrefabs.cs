/*
 * One row in a practice-record list. RefTextData fills the row's texts from a PracticeRecordData
 * and keeps its fields, and OnPracticeClick later copies them into the Utils statics and opens the
 * overPanel summary. The row also has a delete toggle whose state and name it reports to
 * PracticeRecordsPanel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PracticePrefabs : MonoBehaviour
{
    public Text _elText;
    public Text _exText;
    public Text _rightText;
    public Text _timeText;

    string topicTitle;
    int topicNum;
    int topicTitleIndex;
    List<string> topicList = new List<string>();
    List<string> boolList = new List<string>();
    string answerTimeText;
    int rightNum;
    public GameObject toggle;
    string deleteName;
    bool isBilling;

    public void RefTextData(PracticeRecordData pra)
    {
        // The total is right plus wrong, e.g. 7 and 3 give 答对7题（共10题）; practiceUseTime must
        // contain ':' for the time text.
        int num = pra.rightNum + pra.errorNum;
        _elText.text = pra.practiceTitleName;
        _exText.text = pra.practiceTitleEX;
        _rightText.text = "答对" + pra.rightNum + "题（共" + num + "题）";
        string[] time = pra.practiceUseTime.Split(':');
        _timeText.text = "用时" + time[0] + "分" + time[1] + "秒";

        topicTitle = pra.practiceTitleName;
        topicNum = num;
        topicTitleIndex = pra.practiceTitleIndex;
        // Lists are kept by reference, so the Utils lists set on click are this record's own list
        // objects.
        topicList = pra.practiceRecordList;
        boolList = pra.practiceBoolList;
        answerTimeText = pra.practiceUseTime;
        rightNum = pra.rightNum;
        isBilling = pra.isBiling;
    }

    //点击进入练习记录详情
    public void OnPracticeClick()
    {
        Utils.topicTitle = topicTitle;
        Utils.topicTitleIndex = topicTitleIndex;
        Utils.topicNum = topicNum;
        Utils.topicList = topicList;
        Utils.boolList = boolList;
        Utils.rightNum = rightNum;
        Utils.answerTimeText = answerTimeText;
        Utils.isBilling = isBilling;
        // RefTextData must run first; with the initial empty topicList this index throws before
        // the panel is created.
        Debug.Log("OnPracticeClick_topicList:"+topicList[0]);
        GameObject objOverPanel = Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        objOverPanel.transform.SetParent(GameObject.Find("Canvas").transform, false);
        objOverPanel.transform.localPosition = new Vector3(0, 0, 0);
        objOverPanel.transform.localScale = new Vector3(1, 1, 1);
        objOverPanel.name = "overPanel";
    }

    public void ToggleActiveTrue(bool isActive,string name)
    {
        toggle.SetActive(isActive);
        deleteName = name;
    }
    public void DeleteChoose()
    {
        if(toggle.GetComponent<Toggle>().isOn)
        {
            // deleteNum is set before the message is sent, so GetTheToggleValue can tell whether
            // this row was checked (1) or unchecked (-1).
            PracticeRecords.deleteNum = 1;
        }else
        {
            PracticeRecords.deleteNum = -1;
        }
        GameObject.Find("PracticeRecordsPanel").SendMessage("GetTheToggleValue", deleteName);
    }
   
    public void ToggleActiveFalse()
    {
        toggle.SetActive(false);
    }
}
