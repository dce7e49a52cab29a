/*
 * Shows the practice history in Utils.practiceDataList as a list of UI prefabs, lets the user
 * delete some or all of it, and saves the result to a JSON file. InitPracticeRecords rebuilds the
 * list each time the object is enabled, putting a time header before each run of records that
 * share a practiceTime. In edit mode each row's toggle reports through GetTheToggleValue, which
 * keeps a count and a list of row names. DeleteTheToggleChoose destroys those rows,
 * DeleteTimePrefabs drops headers left with no rows, and ClearUtilList maps the surviving row
 * names back to data entries, rebuilds the view and writes the file.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using LitJson;

public class PracticeRecords : MonoBehaviour
{
    public Text myPracticeText;
    public GameObject deleteText;
    public GameObject clearPanel;
    public GameObject deletePanel;

    GameObject practiceContent;
    GameObject _tipsText;
    /// <summary>
    /// Shared value read by GetTheToggleValue: 1 adds the row name to deleteList, and any other
    /// value removes it. The value is also added to showDeleteNum.
    /// </summary>
    public static int deleteNum;
    /// <summary>
    /// Number of rows currently selected for deletion, shown on clearText.
    /// </summary>
    int showDeleteNum;
    /// <summary>
    /// Record count when the view was last built; ClearUtilList compares it with the current list
    /// length.
    /// </summary>
    int showPracticeNum;
    /// <summary>
    /// Every header and row instantiated, in display order; the deletion methods work on this list
    /// rather than on the Content children.
    /// </summary>
    List<GameObject> practiceContentChilds=new List<GameObject>();
    /// <summary>
    /// Names of the selected rows, such as "PracticePre_3".
    /// </summary>
    List<string> deleteList = new List<string>();
    private string appPath;

    private void Awake()
    {
        practiceContent = GameObject.Find("Content_Practice");
        _tipsText = GameObject.Find("tipsText");
    }
    private void OnEnable()
    {
        deleteList.Clear();
        showDeleteNum = 0;
        // The selection is reset on every enable, so the label goes back to zero.
        clearPanel.transform.Find("clearText").GetComponent<Text>().text = "清除记录(0)";
        clearPanel.SetActive(false);
        InitPracticeRecords();
    }
    //删除所有子物体
    private void DeleteChilds()
    {
        for(int i=0;i< practiceContentChilds.Count;i++)
        {
            Destroy(practiceContentChilds[i]);
        }
        practiceContentChilds.Clear();
        Debug.Log("DeleteChilds:"+practiceContentChilds.Count);
    }

    //初始化练习记录
    public void InitPracticeRecords()
    {
        DeleteChilds();//先销毁所有子物体
        int num = Utils.practiceDataList.Count;
        showPracticeNum = num;
        int totalChoose = 0;
        int rightChoose = 0;
        if (num ==0)
        { 
            _tipsText.SetActive(true);
            myPracticeText.text = "";
            deleteText.SetActive(false);
        }else
        {
            _tipsText.SetActive(false);
            deleteText.SetActive(true);
            for (int i=0; i<num;i++)
            {
                if(i==0)
                {
                    CreateTimeRecords(Utils.practiceDataList[i]);
                }else
                {
                    // A header is made only when practiceTime differs from the previous record, so
                    // records with equal times share one header only if they are adjacent in the
                    // list.
                    if (!Utils.practiceDataList[i-1].practiceTime.Equals(Utils.practiceDataList[i].practiceTime))
                    {
                        CreateTimeRecords(Utils.practiceDataList[i]);
                    }
                }
                CreatePracticeRecords(Utils.practiceDataList[i],i);
                // Running totals over all records: each record adds rightNum plus errorNum to the
                // total and rightNum to the correct count.
                totalChoose = Utils.practiceDataList[i].rightNum+ Utils.practiceDataList[i].errorNum + totalChoose;
                rightChoose = Utils.practiceDataList[i].rightNum +rightChoose;
                
            }
            myPracticeText.text = "我的练习（已练"+ totalChoose+"题，其中"+ rightChoose +"题答对）";
        }
        // Only record rows count toward the height, at 250 units each, so 4 records give 1000
        // whatever the number of headers.
        practiceContent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, 250 * num);
        Debug.Log("InitPracticeRecords:"+num);
    }

    //创建时间预制体
    private void CreateTimeRecords(PracticeRecordData prd)
    {
        GameObject objTimeText = Instantiate(Resources.Load<GameObject>("Prefabs/timeText"));
        
        objTimeText.transform.SetParent(practiceContent.transform, false);
        objTimeText.transform.localPosition = new Vector3(0, 0, 0);
        objTimeText.transform.localScale = new Vector3(1, 1, 1);
        objTimeText.GetComponent<Text>().text=prd.practiceTime;
        practiceContentChilds.Add(objTimeText);
    }

    //创建练习记录预制体
    private void CreatePracticeRecords(PracticeRecordData prd,int i)
    {
        GameObject objPreaPrefabs = Instantiate(Resources.Load<GameObject>("Prefabs/PracticePre"));
        // The suffix is the row's index in Utils.practiceDataList at build time.
        // DeleteTheToggleChoose matches the full name, and ClearUtilList parses the suffix back
        // into an index.
        objPreaPrefabs.name = "PracticePre_" + i;
        objPreaPrefabs.transform.SetParent(practiceContent.transform, false);
        objPreaPrefabs.transform.localPosition = new Vector3(0, 0, 0);
        objPreaPrefabs.transform.localScale = new Vector3(1, 1, 1);
        objPreaPrefabs.GetComponent<PracticePrefabs>().RefTextData(prd);
        practiceContentChilds.Add(objPreaPrefabs);
    }

    /// <summary>
    /// 编辑按钮，选择要删除的记录
    /// </summary>
    public void SetClearPanel()
    {
        clearPanel.SetActive(true);
        foreach(GameObject go in practiceContentChilds)
        {
            if(go.name.Contains("PracticePre"))
            {
                // Only rows carry the PracticePrefabs toggle; headers are skipped by name.
                go.GetComponent<PracticePrefabs>().ToggleActiveTrue(true,go.name);
            }
        }
    }
    
    //toggle选择后，获取数值
    public void GetTheToggleValue(string str)
    {
        Debug.Log("GetTheToggleValueAdd:"+str);
        
        // A deleteNum of 1 raises the count, and any other value changes it by that amount.
        this.showDeleteNum = this.showDeleteNum + deleteNum;
        GameObject.Find("clearText").GetComponent<Text>().text = "清除记录(" + this.showDeleteNum + ")";
        Debug.Log("num:"+ this.showDeleteNum);
       
        if (deleteNum==1)
        {
            deleteList.Add(str);
        }else
        {
            // Removes every entry equal to str.
            for (int i=0;i<deleteList.Count;i++)
            {
                if (deleteList[i]==str)
                {
                    deleteList.Remove(deleteList[i]);
                }
            }
        }
    }

    /// <summary>
    /// 根据选中的toggle，进行相应的预制体的删除
    /// </summary>
    public void DeleteTheToggleChoose()
    {
        // With nothing selected the method does nothing.
        if(this.showDeleteNum>0)
        {
            for(int i=0;i< deleteList.Count;i++)
            {
                for(int j=0;j< practiceContentChilds.Count;j++)
                {
                    // Each matched row lowers the count, so afterwards it holds only selections
                    // whose row was not found.
                    if (practiceContentChilds[j].name==deleteList[i])
                    {
                        this.showDeleteNum--;
                        Destroy(practiceContentChilds[j]);
                        practiceContentChilds.Remove(practiceContentChilds[j]);
                    }
                }
            }
            deleteList.Clear();
            for (int i = 0; i < practiceContentChilds.Count; i++)
            {
                Debug.Log(practiceContentChilds[i].name);
            }
            GameObject.Find("clearText").GetComponent<Text>().text = "清除记录(" + this.showDeleteNum + ")";
            // ClearUtilList must run after the rows are destroyed, because it rebuilds the data
            // from the names that survive.
            DeleteTimePrefabs();
            ClearUtilList();
        }
       
    }
    /// <summary>
    /// 删掉多余的时间
    /// </summary>
    private void DeleteTimePrefabs()
    {
        // The list starts with a header, and at build time each header is followed by a row, so a
        // single leftover child is a header with no rows.
        if(practiceContentChilds.Count==1)
        {
            Destroy(practiceContentChilds[practiceContentChilds.Count - 1]);
            practiceContentChilds.Remove(practiceContentChilds[practiceContentChilds.Count - 1]);
        }
        else if(practiceContentChilds.Count > 1)
        {
            for (int i = 1; i < practiceContentChilds.Count; i++)
            {
                // Two headers in a row mean the earlier one lost all its rows, so the earlier one
                // is destroyed.
                if (practiceContentChilds[i].name.Contains("timeText") && practiceContentChilds[i - 1].name.Contains("timeText"))
                {
                    Destroy(practiceContentChilds[i - 1]);
                    practiceContentChilds.Remove(practiceContentChilds[i - 1]);
                }
            }
            // A header at the end has no rows after it.
            if (practiceContentChilds[practiceContentChilds.Count - 1].name.Contains("timeText"))
            {
                Destroy(practiceContentChilds[practiceContentChilds.Count - 1]);
                practiceContentChilds.Remove(practiceContentChilds[practiceContentChilds.Count - 1]);
            }
        }
        
        
        // With nothing left, the view switches to the empty-state tip, as when there are no
        // records.
        if (practiceContentChilds.Count == 0)
        {
            clearPanel.SetActive(false);
            deletePanel.SetActive(false);
            deleteText.SetActive(false);
            _tipsText.SetActive(true);
            myPracticeText.text = "";
        }
    }

    /// <summary>
    /// 清除所属记录界面
    /// </summary>
    private void ClearUtilList()
    {
        // A drill started from a row's summary (再练一次) puts its record in front of the rows shown,
        // so those records are kept and the rows' indices move past them.
        int addNum = Utils.practiceDataList.Count - showPracticeNum;
        // Records at the front beyond those shown are kept as they are; when the count equals
        // showPracticeNum, addNum is 0 and the range is empty.
        List<PracticeRecordData> practiceList = Utils.practiceDataList.GetRange(0, addNum);
        for (int i=0;i< practiceContentChilds.Count;i++)
        {
            string name = practiceContentChilds[i].name;
            if(name.Contains("timeText"))
            {
                Debug.Log(name);
            }else
            {
                string[] str = name.Split('_');
                // For "PracticePre_2", splitting on '_' gives "PracticePre" and "2", so num is 2.
                // With addNum 1 the row's record is Utils.practiceDataList[3].
                int num = int.Parse(str[str.Length-1]);
                practiceList.Add(Utils.practiceDataList[num + addNum]);
                Debug.Log(name);
            }
            
            
        }
        Utils.practiceDataList.Clear();
        // Rebuilding from the new list renumbers the rows from 0, so their name suffixes match the
        // new indices.
        Utils.practiceDataList = practiceList;
        clearPanel.SetActive(false);
        InitPracticeRecords();


        // One file per Utils.classIndex under persistentDataPath; it is rewritten after the view
        // has been rebuilt.
        appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex + ".json";
        MemoryPracticeTopicForAppAgain(appPath);


    }
    //关闭编辑
    public void CloseClear()
    {
        clearPanel.SetActive(false);
        foreach (GameObject go in practiceContentChilds)
        {
            if (go.name.Contains("PracticePre"))
            {
                go.GetComponent<PracticePrefabs>().ToggleActiveTrue(false, go.name);
            }
        }
    }
    /// <summary>
    /// 弹出删除面板,全部清除按钮
    /// </summary>
    public void SetDeletePanel()
    {
        deletePanel.SetActive(true);
    }

    //确定删除手册记录
    public void ClearAllPracticeRecords()
    {
        clearPanel.SetActive(false);
        deletePanel.SetActive(false);
        deleteText.SetActive(false);
        _tipsText.SetActive(true);
        myPracticeText.text = "";
        DeleteChilds();
        // The list is replaced by an empty one, and that empty list is what gets written to the
        // file.
        Utils.practiceDataList = new List<PracticeRecordData>();
        appPath = Application.persistentDataPath + "/Practice_" + Utils.classIndex + ".json";
        MemoryPracticeTopicForAppAgain(appPath);
    }

    //更新的错题本重新存储
    private void MemoryPracticeTopicForAppAgain(string path)
    {
        List<PracticeRecordData> practicerecordfirstlist = new List<PracticeRecordData>();
        // This assignment makes the wrapper hold Utils.practiceDataList itself, and the list
        // created above it is dropped.
        practicerecordfirstlist = Utils.practiceDataList;

        PracticeRecordList rdl = new PracticeRecordList
        {
            PracticeRecordJson = practicerecordfirstlist
        };
        // JsonUtility serialises the wrapper, and WriteAllText replaces the whole file each time.
        string json = JsonUtility.ToJson(rdl);
        File.WriteAllText(path, json, Encoding.UTF8);
    }
}
