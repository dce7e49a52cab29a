/*
 * Backs one unit's error-question panel. RefTextData receives all ErrorData of a unit, adds under
 * Content_Unit a header row with a toggle for each topic holding records plus one formula row per
 * record, and sizes Content_Unit. Header toggles report back by topic index through
 * SelectedUnitToggle and UnselectedCellToggle, which keep chooseNum and SelectedDataList in step,
 * while the select-all toggle rewrites the selection in one pass. IntensiveExercises hands the
 * selection to Utils and opens the practice panel for the current grade; PrintWrongQuestion
 * formats the selected questions and passes them to AndroidManager.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class UnitError : MonoBehaviour
{
    /// <summary>
    /// Same list object the caller passed in; the topic indexes given to header rows point into it.
    /// </summary>
    List<ErrorData> _theDataList = new List<ErrorData>();
    /// <summary>
    /// Every row created here, headers and formula rows alike, in creation order.
    /// </summary>
    List<GameObject> UnitErrorChilds = new List<GameObject>();
    /// <summary>
    /// Topics currently chosen; each toggle turned on adds its ErrorData and each toggle turned off
    /// removes one occurrence of it.
    /// </summary>
    List<ErrorData> SelectedDataList=new List<ErrorData>();
    public Text _unit;
    public Text _num;
	public Text _chooseNum;
    public Toggle _selectAll;
    /// <summary>
    /// totalnum is the record count across all topics and chooseNum the record count of the chosen
    /// topics, both counted in questions rather than topics.
    /// </summary>
    int totalnum=0;
    int chooseNum=0;

    /// <summary>
    /// Counts formula rows only, not headers, and keeps growing across RefTextData calls on the
    /// same panel.
    /// </summary>
    int mHeight=0;
    public GameObject btnTips;
    /// <summary>
    /// Set by CreateFormulaUnit_6 just before CreateObjFormula and CreateObjResultData read it, so
    /// those two act on the most recent row.
    /// </summary>
    GameObject titleObj;
    /// <summary>
    /// Needs a non-empty list, since the title comes from element 0; topics with no records get no
    /// rows. Each record is a '|'-separated string rendered by Utils.classIndex: grade 6 passes
    /// field 0 to a formula-object row, grades 3 and 4 send the whole string to a billing row when
    /// isNeedBiling is set, grade 4 otherwise joins fields 0 and 2 directly, and every other case
    /// puts a blank "(   )" between fields 0 and 2, so "a|b|c" shows as "a(   )c".
    /// </summary>
    public void RefTextData(List<ErrorData> _errorData)
    {
        int mSum = 0;
        _theDataList = _errorData;
		_chooseNum.text="全选（已选择0道题）";
        // All entries share one errorTitleName, as wrongInterface groups them by title index and
        // name.
        _unit.text = _theDataList[0].errorTitleName;
        for (int i = 0; i < _theDataList.Count; i++)
        {
            if (_theDataList[i].errorRecordList.Count > 0)
            {
                mSum+= _theDataList[i].errorRecordList.Count;
                CreateTopicUnit(_theDataList[i].errorTopicName,i);
                if(Utils.classIndex==6){
                    for(int j=0;j<_theDataList[i].errorRecordList.Count;j++){
                        string[] d=_theDataList[i].errorRecordList[j].Split('|');
                        string title=d[0];
                        mHeight += 1;
                        CreateFormulaUnit_6(title);
                    }
                }else if(Utils.classIndex==4){
                    if(_errorData[i].isNeedBiling){
                        for(int j=0;j<_theDataList[i].errorRecordList.Count;j++){
                            string title=_theDataList[i].errorRecordList[j];
                            mHeight += 1;
                            CreateFormulaUnit_Biling(title);
                        }
                    }else{
                        for(int j=0;j<_theDataList[i].errorRecordList.Count;j++){
                            string[] d=_theDataList[i].errorRecordList[j].Split('|');
                            string title=d[0]+d[2];
                            mHeight += 1;
                            CreateFormulaUnit(title);
                        }
                    }
                }else if(Utils.classIndex==3){
                    if(_errorData[i].isNeedBiling){
                        for(int j=0;j<_theDataList[i].errorRecordList.Count;j++){
                            string title=_theDataList[i].errorRecordList[j];
                            mHeight += 1;
                            CreateFormulaUnit_Biling(title);
                        }
                    }else{
                        for(int j=0;j<_theDataList[i].errorRecordList.Count;j++){
                            string[] d=_theDataList[i].errorRecordList[j].Split('|');
                            string title=d[0]+"(   )"+d[2];
                            mHeight += 1;
                            CreateFormulaUnit(title);
                        }
                    }
                }else{
                    for (int j = 0; j < _theDataList[i].errorRecordList.Count; j++)
                    {
                        string[] d=_theDataList[i].errorRecordList[j].Split('|');
                        string title=d[0]+"(   )"+d[2];
                        mHeight += 1;
                        CreateFormulaUnit(title);
                    }
                }
            }
        }
        _num.text = "共"+mSum+"道题";
        totalnum=mSum;
        // Height is 105 per formula row: topics with 3 and 2 records give mHeight 5 and a content
        // height of 525.
        GameObject.Find("Content_Unit").GetComponent<RectTransform>().sizeDelta=new Vector2(0,105*mHeight);
    }

    /// <summary>
    /// The index given to UnitTitlehoose is the topic's position in _theDataList, which later picks
    /// the data when its toggle changes.
    /// </summary>
    void CreateTopicUnit(string topic, int index)
    {
        GameObject unit = Instantiate(Resources.Load<GameObject>("Prefabs/titleChoose"));
        unit.transform.SetParent(GameObject.Find("Content_Unit").transform, false);
        unit.transform.localScale = new Vector3(1, 1, 1);
        unit.GetComponentInChildren<Text>().text = topic;
        unit.GetComponent<UnitTitlehoose>().RefTextData(index);
        UnitErrorChilds.Add(unit);
    }

    void CreateFormulaUnit(string formula)
    {
        GameObject unit = Instantiate(Resources.Load<GameObject>("Prefabs/formulaUnit"));
        unit.transform.SetParent(GameObject.Find("Content_Unit").transform, false);
        unit.transform.localScale = new Vector3(1, 1, 1);
        unit.GetComponentInChildren<Text>().text = formula;
        UnitErrorChilds.Add(unit);
    }
    /// <summary>
    /// The row's own text is blanked and a formula object is placed in it: the part after the last
    /// '_' picks both the titleObj_ prefab variant and the Format component, e.g. "x_7" loads
    /// titleObj_7 and calls FormatSeven with the whole string and an empty result. The object sits
    /// at x -180 at half scale inside the row.
    /// </summary>
    void CreateFormulaUnit_6(string formula){
        GameObject unit = Instantiate(Resources.Load<GameObject>("Prefabs/formulaUnit"));
        unit.transform.SetParent(GameObject.Find("Content_Unit").transform, false);
        unit.transform.localScale = new Vector3(1, 1, 1);
        unit.GetComponentInChildren<Text>().text = "";
        string[] mTitle=formula.Split('_');
        titleObj=Instantiate(Resources.Load<GameObject>("Prefabs/sixClass/titleObj_"+mTitle[mTitle.Length-1]));
        CreateObjFormula(mTitle[mTitle.Length-1],formula);
        CreateObjResultData(mTitle[mTitle.Length-1],"");
        titleObj.transform.SetParent(unit.transform,false);
        titleObj.transform.localPosition = new Vector3(-180f,0f,0f);
        titleObj.transform.localScale = new Vector3(0.5f,0.5f,0.5f);
        UnitErrorChilds.Add(unit);
    }
    /// <summary>
    /// Billing rows receive the whole record string rather than its '|' fields.
    /// </summary>
    void CreateFormulaUnit_Biling(string formula){
        GameObject unit = Instantiate(Resources.Load<GameObject>("Prefabs/formulaUnit_biling"));
        unit.transform.SetParent(GameObject.Find("Content_Unit").transform, false);
        unit.transform.localScale = new Vector3(1, 1, 1);
        unit.GetComponent<FormulaUnitBiling>().ShowButtonData(formula);
        UnitErrorChilds.Add(unit);
    }
    /// <summary>
    /// Suffixes outside "0" to "11" match no case and call nothing.
    /// </summary>
    void CreateObjFormula(string index,string ques){
        switch(index){
                case "0":
                titleObj.GetComponent<FormatZero>().ShowTheFormula(ques);
                break;
                case "1":
                titleObj.GetComponent<FormatOne>().ShowTheFormula(ques);
                break;
                case "2":
                titleObj.GetComponent<FormatTwo>().ShowTheFormula(ques);
                break;
                case "3":
                titleObj.GetComponent<FormatThree>().ShowTheFormula(ques);
                break;
                case "4":
                titleObj.GetComponent<FormatFour>().ShowTheFormula(ques);
                break;
                case "5":
                titleObj.GetComponent<FormatFive>().ShowTheFormula(ques);
                break;
                case "6":
                titleObj.GetComponent<FormatSix>().ShowTheFormula(ques);
                break;
                case "7":
                titleObj.GetComponent<FormatSeven>().ShowTheFormula(ques);
                break;
                case "8":
                titleObj.GetComponent<Format_8>().ShowTheFormula(ques);
                break;
                case "9":
                titleObj.GetComponent<Format_9>().ShowTheFormula(ques);
                break;
                case "10":
                titleObj.GetComponent<Format_10>().ShowTheFormula(ques);
                break;
                case "11":
                titleObj.GetComponent<Format_11>().ShowTheFormula(ques);
                break;
            }
    }
    /// <summary>
    /// Same suffix dispatch as CreateObjFormula, for the result part.
    /// </summary>
    void CreateObjResultData(string index,string result){
        switch(index){
                case "0":
                titleObj.GetComponent<FormatZero>().ShowTheResultData(result);
                break;
                case "1":
                titleObj.GetComponent<FormatOne>().ShowTheResultData(result);
                break;
                case "2":
                titleObj.GetComponent<FormatTwo>().ShowTheResultData(result);
                break;
                case "3":
                titleObj.GetComponent<FormatThree>().ShowTheResultData(result);
                break;
                case "4":
                titleObj.GetComponent<FormatFour>().ShowTheResultData(result);
                break;
                case "5":
                titleObj.GetComponent<FormatFive>().ShowTheResultData(result);
                break;
                case "6":
                titleObj.GetComponent<FormatSix>().ShowTheResultData(result);
                break;
                case "7":
                titleObj.GetComponent<FormatSeven>().ShowTheResultData(result);
                break;
                case "8":
                titleObj.GetComponent<Format_8>().ShowTheResultData(result);
                break;
                case "9":
                titleObj.GetComponent<Format_9>().ShowTheResultData(result);
                break;
                case "10":
                titleObj.GetComponent<Format_10>().ShowTheResultData(result);
                break;
                case "11":
                titleObj.GetComponent<Format_11>().ShowTheResultData(result);
                break;
            }
    }


    public void CloseAndDestory()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Reached from a header toggle through SendMessage; adds that topic's record count, so turning
    /// on a topic with 4 records while 2 are chosen makes the label read 6.
    /// </summary>
    public void SelectedUnitToggle(int index)
    {
        Debug.Log("SelectedUnitToggle:" + index);
        chooseNum+=_theDataList[index].errorRecordList.Count;
        SelectedDataList.Add(_theDataList[index]);
        _chooseNum.text="全选（已选择"+chooseNum+"道题）";
    }

    /// <summary>
    /// Mirror of SelectedUnitToggle; Remove drops only the first matching ErrorData.
    /// </summary>
    public void UnselectedCellToggle(int index)
    {
        Debug.Log("UnselectedCellToggle:" + index);
        chooseNum-=_theDataList[index].errorRecordList.Count;
        SelectedDataList.Remove(_theDataList[index]);
        _chooseNum.text="全选（已选择"+chooseNum+"道题）";
    }

    /// <summary>
    /// Headers are found by name, which works because Instantiate names each copy after the
    /// titleChoose prefab. Only the label and SelectedDataList are rewritten here, not chooseNum.
    /// </summary>
    public void SelectedAllUnitToggle()
    {
        if (_selectAll.isOn)
        {
            _chooseNum.text="全选（已选择"+totalnum+"道题）";
            for(int i = 0; i<UnitErrorChilds.Count; i++)
            {
                if(UnitErrorChilds[i].name.Contains("titleChoose"))
                {
                    UnitErrorChilds[i].GetComponentInChildren<Toggle>().isOn = true;
                }
            }
            // Cleared after the header toggles switch, so the list ends holding each topic with
            // records exactly once, in data order, whatever it held before.
            SelectedDataList.Clear();
            for (int i = 0; i < _theDataList.Count; i++)
            {
                if(_theDataList[i].errorRecordList.Count >0)
                {
                    SelectedDataList.Add(_theDataList[i]);
                }
                
            }
        }
        else
        {
            _chooseNum.text="全选（已选择0道题）";
            for (int i = 0; i < UnitErrorChilds.Count; i++)
            {
                if (UnitErrorChilds[i].name.Contains("titleChoose"))
                {
                    UnitErrorChilds[i].GetComponentInChildren<Toggle>().isOn = false;
                }
            }
            // Turning all off empties the selection whatever single toggles had added.
            SelectedDataList.Clear();
        }
    }

    /// <summary>
    /// Proceeds only when chooseNum is above zero; Utils.SelectedDataList then refers to this same
    /// list object, and the practice panel is built before this panel destroys itself.
    /// </summary>
    public void IntensiveExercises()
    {
        if(chooseNum>0)
        {
            Utils.isError=true;
            Utils.topicNum=chooseNum;
            Utils.SelectedDataList=SelectedDataList;
            SetComputeViewActive();
            CloseAndDestory();
        }else{
            btnTips.SetActive(true);
            btnTips.GetComponentInChildren<Text>().text="未选择练习的题目哦！";
            // Invoke finds the method by its name string, so renaming TipsVisible stops this
            // 2-second hide.
            Invoke("TipsVisible",2f);
        }
        
    }

    void SetComputeViewActive()
    {
        // Prefab is chosen by grade, e.g. computePanel_3 for grade 3, parented to Canvas without
        // keeping world position and renamed computePanel.
        GameObject computeViewlast = Instantiate(Resources.Load<GameObject>("Prefabs/computePanel_"+Utils.classIndex));
        computeViewlast.transform.SetParent(GameObject.Find("Canvas").transform, false);
        computeViewlast.transform.localPosition=new Vector3(0,0,0);
        computeViewlast.transform.localScale=new Vector3(1,1,1);
        computeViewlast.name ="computePanel";
    }

    public void PrintWrongQuestion(){

        if(SelectedDataList.Count>0){
            // The unit title comes from the first chosen entry.
            string mTitle=SelectedDataList[0].errorTitleName;
            // Output is "grade/unitTitle/" followed by each question joined without separators;
            // it goes to the host's printer as the worksheet print does, and to the log.
            string printContent=Utils.classIndex+"/"+mTitle+"/";
            for (int i = 0; i < SelectedDataList.Count; i++)
            {
                for (int j = 0; j < SelectedDataList[i].errorRecordList.Count; j++)
                {
                    // Every grade uses the blank form here: with grade 2, title T and one record
                    // "a|b|c" the text is "2/T/a(   )c".
                    string[] d=SelectedDataList[i].errorRecordList[j].Split('|');
                    string title=d[0]+"(   )"+d[2];
                    printContent+=title;
                }
            }
            AndroidManager.GetInstance().PrintTheTitle(printContent);
            Debug.Log(printContent);
        }else{
            btnTips.SetActive(true);
            btnTips.GetComponentInChildren<Text>().text="未选择打印的题目哦！";
            Invoke("TipsVisible",2f);
        }
        
        
    }
    /// <summary>
    /// Hides the tip shown by either empty-selection branch.
    /// </summary>
    void TipsVisible(){
        btnTips.SetActive(false);
    }
}
