/*
 * Lists the saved error questions grouped by unit. Every time the panel is enabled it destroys the
 * rows it built before and, if Utils.errorDataList has entries, builds one UnitPre row per unit
 * under Content_Wrong; otherwise it hides the chapter panel and shows the tips object.
 */
using System.Collections.Generic;
using UnityEngine;

public class wrongInterface : MonoBehaviour
{
    List<GameObject> errorDataChilds = new List<GameObject>();//保存所有的视图
    public GameObject _chapterPanel;
    public GameObject _tips;
    GameObject errorContent;//挂list的content
    int num = 0;//共分几个单元    
    
    void Awake()
    {
        // Found once in Awake, which Unity runs before the first OnEnable, so InitErrorData can
        // rely on it.
        errorContent = GameObject.Find("Content_Wrong");
    }

    private void OnEnable()
    {
        InitErrorData();
    }

    void InitErrorData()
    {
        DeleteChilds();
        if(Utils.errorDataList.Count>0)
        {
            _chapterPanel.SetActive(true);
            _tips.SetActive(false);
            if (Utils.myCalTye == MyCalculationType.Calculation)
            {
                SortTheData("volumeText");
            }
            else if (Utils.myCalTye == MyCalculationType.Conversion)
            {
                SortTheData("unitConversionText");
            }
            else if (Utils.myCalTye == MyCalculationType.Written)
            {
                SortTheData("writtenText");
            }
            else if (Utils.myCalTye == MyCalculationType.Billing)
            {
                SortTheData("powerEnhancedText");
            }
        }else{
            _chapterPanel.SetActive(false);
            _tips.SetActive(true);
        }
    }

    /// <summary>
    /// Units come from the locale list for the type; an error joins unit i only when its
    /// errorTitleIndex equals i and its errorTitleName equals that unit's text, so an entry
    /// matching no position is not shown. With units A|B|C and errors only in A and C, num is 2 and
    /// the content is 300 tall.
    /// </summary>
    void SortTheData(string type)
    {
        num = 0;
        int dataSize = Utils.errorDataList.Count;
        string[] _topic = LocaleManager.getLiteral(type).Split('|');
        for (int i = 0; i < _topic.Length; i++)
        {
            //先分类，按错题的名字i
            List<ErrorData> _SortErrorData=new List<ErrorData>();
            for (int j = 0; j < dataSize; j++)
            {
                if(i == Utils.errorDataList[j].errorTitleIndex && _topic[i] == Utils.errorDataList[j].errorTitleName)
                {
                    _SortErrorData.Add(Utils.errorDataList[j]);
                }
            }

            if(_SortErrorData.Count>0){
                num++;
                CreateErrorUnit(_SortErrorData);
            }
        }
        errorContent.GetComponent<RectTransform>().sizeDelta=new Vector2(0,150*num);
    }

    //创建单列实例
    void CreateErrorUnit(List<ErrorData> DataList)
    {
        GameObject errorUnit = Instantiate(Resources.Load<GameObject>("Prefabs/unitPrefab"));
        errorUnit.transform.SetParent(errorContent.transform, false);
        errorUnit.transform.localPosition = new Vector3(0, 0, 0);
        errorUnit.transform.localScale = new Vector3(1, 1, 1);
        errorUnit.GetComponent<UnitPre>().RefTextData(DataList);

        errorDataChilds.Add(errorUnit);
    }

    /// <summary>
    /// Destroy takes effect at frame end, but the list is cleared at once so only new rows are
    /// tracked.
    /// </summary>
    void DeleteChilds()
    {
        for (int i = 0; i < errorDataChilds.Count; i++)
        {
            Destroy(errorDataChilds[i]);
        }
        errorDataChilds.Clear();
    }
}
