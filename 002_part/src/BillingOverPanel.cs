/*
 * Builds a detail view for one quiz question from a '|'-separated record. ShowData takes the
 * record at an index in Utils.topicList, loads the prefab named by the record's third field,
 * places it under the "infoContent" object, and fills it with the formula, the answer and a
 * right/wrong mark. ShowErrorData does the same from a raw record string, without the answer or
 * the mark. Utils.classIndex picks the switch set: the _4 methods when it is 4, the _3 methods for
 * any other value. Each switch sends the work to the prefab component whose type matches the name.
 * BackClick closes the ad, clears the shared isOverShow flag and destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class BillingOverPanel : MonoBehaviour
{
    public Text title;
    public Text tipsTitle;
    /// <summary>
    /// Holds the index last passed to ShowData; ShowErrorData leaves it unchanged.
    /// </summary>
    private int flag; //显示正确与否的标识
    /// <summary>
    /// The question prefab instance. ShowData and ShowErrorData create it before calling any switch
    /// method, and every switch case calls GetComponent on it, so it must be set first.
    /// </summary>
    private GameObject titleObj;
    /// <summary>
    /// Second '|' field of the record. Many cases pass it to ShowTheFormula, and ShowData also
    /// passes the same field as the result argument for the right/wrong mark.
    /// </summary>
    private string resultData;//式子数据
    private string leftQues;//左边数据
    /// <summary>
    /// Third '|' field. Its text before the first '&amp;' is the prefab suffix and the switch key.
    /// Some cases read its other '&amp;' parts again, so those cases need a name with '&amp;'
    /// parts.
    /// </summary>
    private string rightQues;//右边数据名称
    /// <summary>
    /// Last '|' field. For "a|b|c|d" it is "d". With exactly three fields it is the same string as
    /// rightQues.
    /// </summary>
    private string resultKey;//答案数据
    private bool isTrue;//选择正确与否
    /// <summary>
    /// Static, so every panel instance shares it; BackClick sets it to false.
    /// </summary>
    public static bool isOverShow;
    
    /// <summary>
    /// Example record "3+4|7|usually|7": leftQues "3+4", resultData "7", rightQues "usually",
    /// resultKey "7". The prefab loaded is "Prefabs/Question/questionPrefab_usually".
    /// </summary>
    public void ShowData(int index) {
        // The index is zero-based, so index 0 shows 第1题.
        title.text = "第" + (index + 1) + "题";
        flag = index;
        // The record needs at least three '|' fields. With fewer, reading info[2] throws
        // IndexOutOfRangeException.
        string[] info = Utils.topicList[index].Split('|');
        
        // Read at the same index as the topic. This string goes unchanged to ShowRightAndWrong as
        // its second argument.
        string isTure = Utils.boolList[index];
        tipsTitle.text = Utils.topicTitle;
        leftQues = info[0];
        resultData = info[1];
        rightQues = info[2];
        resultKey = info[info.Length-1];
        // IndexOf returns 0 when '&' is the first character, so that case takes the else branch
        // and the whole string becomes the prefab name. Example "choose&A&B" gives temp[0] =
        // "choose".
        if (rightQues.IndexOf('&') > 0)
        {
            string[] temp = rightQues.Split('&');
            // Resources.Load returns null when no prefab has that name, and Instantiate then
            // throws. The name must match a prefab under Resources/Prefabs/Question.
            titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + temp[0]));
            // Only the value 4 selects the larger switch set. Any other class index uses the _3
            // set, which handles only usually, choose, chooseImage, MA32x19, judgment and Score.
            if (Utils.classIndex == 4)
            {
                // The formula and the answer are filled in before the right/wrong mark is set.
                // info[1] passed next is the same value as resultData.
                CreateObjFormula_4(temp[0],leftQues, resultKey, true);
                SetObjRightOrWrong_4(temp[0],info[1],isTure);
            }
            else {
                CreateObjFormula_3(temp[0],leftQues, resultKey, true);
                SetObjRightOrWrong_3(temp[0],info[1],isTure);
            }
        }
        else {
            titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + rightQues));
            if (Utils.classIndex == 4)
            {
                CreateObjFormula_4(rightQues,leftQues, resultKey, true);
                SetObjRightOrWrong_4(rightQues, info[1], isTure);
            }
            else {
                CreateObjFormula_3(rightQues,leftQues, resultKey,true);
                SetObjRightOrWrong_3(rightQues, info[1],isTure);
            }
        }

        // The false argument to SetParent keeps local values rather than world values. Scale and
        // position are then set to (1,1,1) and (0,-230,0) inside infoContent. GameObject.Find
        // finds only active objects, so if infoContent is not active, reading .transform throws.
        titleObj.transform.SetParent(GameObject.Find("infoContent").transform, false);
        titleObj.transform.localScale = new Vector3(1,1,1);
        titleObj.transform.localPosition = new Vector3(0,-230,0);
        // The ad opened here is closed in BackClick, so the two calls pair up over the panel's
        // lifetime.
        AndroidManager.GetInstance().ShowAD(2);
    }

    /// <summary>
    /// Closes the ad, resets the shared static flag and destroys this panel's GameObject. Any
    /// prefab instance under the panel goes with it, while one parented elsewhere does not.
    /// </summary>
    public void BackClick() {
        AndroidManager.GetInstance().CloseADS();
        isOverShow = false;
        Destroy(gameObject);
    }

    /// <summary>
    /// Parses the record the same way as ShowData, but it uses no index, so it does not read
    /// boolList, sets no right/wrong mark and shows no ad. It passes isKey false, so the answer is
    /// never shown, and tipsTitle is not updated.
    /// </summary>
    public void ShowErrorData(string _info) {
        title.text = "题目详情";
        string[] info = _info.Split('|');
        leftQues = info[0];
        resultData = info[1];
        rightQues = info[2];
        resultKey = info[info.Length - 1];
        if (rightQues.IndexOf('&') > 0)
        {
            string[] temp = rightQues.Split('&');
            titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + temp[0]));
            if (Utils.classIndex == 4)
            {
                CreateObjFormula_4(temp[0],leftQues, resultKey,false);
            }
            else {
                CreateObjFormula_3(temp[0],leftQues, resultKey,false);
            }
        }
        else {
            titleObj = Instantiate(Resources.Load<GameObject>("Prefabs/Question/questionPrefab_" + rightQues));
            if (Utils.classIndex == 4)
            {
                CreateObjFormula_4(rightQues,leftQues, resultKey,false);
            }
            else {
                CreateObjFormula_3(rightQues,leftQues, resultKey,false);
            }
        }

        titleObj.transform.SetParent(GameObject.Find("infoContent").transform, false);
        titleObj.transform.localScale = new Vector3(1, 1, 1);
        titleObj.transform.localPosition = new Vector3(0, -230, 0);
    }

    //创建题目
    private void CreateObjFormula_4(string name,string ques, string key,bool isKey) {
        // The name picks both the component type to fetch and the arguments. Each case calls
        // ShowTheFormula and then calls ShowTheKey only when isKey is true. A name with no
        // matching case does nothing and leaves the prefab as loaded. If the prefab lacks the
        // component for its case, GetComponent returns null and the call throws.
        switch (name)
        {
            case "usually":
                // The plain case passes the left part and resultData, not a part of rightQues.
                titleObj.GetComponent<questionPrefab_1>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_1>().ShowTheKey(key);
                }
                break;
            case "BC0":
                titleObj.GetComponent<questionPrefab_bc_0>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_bc_0>().ShowTheKey(key);
                }
                break;
            case "BC1":
                titleObj.GetComponent<questionPrefab_bc_1>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_bc_1>().ShowTheKey(key);
                }
                break;
            case "BC2":
                titleObj.GetComponent<questionPrefab_bc_2>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_bc_2>().ShowTheKey(key);
                }
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_bc_3>().ShowTheKey(key);
                }
                break;
            case "BC4":
                titleObj.GetComponent<questionPrefab_bc_4>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_bc_4>().ShowTheKey(key);
                }
                break;
            case "BC5":
                titleObj.GetComponent<questionPrefab_bc_5>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_bc_5>().ShowTheKey(key);
                }
                break;
            case "BC6":
                titleObj.GetComponent<questionPrefab_bc_6>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_bc_6>().ShowTheKey(key);
                }
                break;
            case "choose":
                // Reads the second '&' part of rightQues. "choose&A&B" passes "A"; a name without
                // '&' throws here.
                string[] temp0 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_choose>().ShowTheFormula(ques,temp0[1]);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_choose>().ShowTheKey(key);
                }
                break;
            case "chooseImage":
                // Passes the last '&' part, then the second. "chooseImage&x&y&z" passes "z", then
                // "x".
                string[] temp1 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowTheFormula(ques,temp1[temp1.Length-1],temp1[1]);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_chooseImage>().ShowTheKey(key);
                }
                break;
            // This case does no ShowTheFormula call, so the prefab shows whatever it already holds
            // and only the answer is added.
            case "chooseImage4":
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_chooseImage4>().ShowTheKey(key);
                }
                break;
            // The MA cases pass the last '&' part together with resultData. "MA1x1&p&q" passes
            // "q".
            case "MA1x1":
                string[] temp3 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA1x1>().ShowTheFormula(ques,temp3[temp3.Length-1],resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_MA1x1>().ShowTheKey(key);
                }
                break;
            case "MA3x2":
                string[] temp4 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA3x2>().ShowTheFormula(ques,temp4[temp4.Length-1],resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_MA3x2>().ShowTheKey(key);
                }
                break;
            case "MA9x1":
                string[] temp5 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA9x1>().ShowTheFormula(ques,temp5[temp5.Length-1],resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_MA9x1>().ShowTheKey(key);
                }
                break;
            case "MA32x19":
                string[] temp6 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheFormula(ques,temp6[temp6.Length-1],resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheKey(key);
                }
                break;
            // Reads the third '&' part by index, so rightQues needs at least two '&' characters.
            // "MWA1&a&b" passes "b".
            case "MWA1":
                string[] temp7 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MWA1>().ShowTheFormula(ques,temp7[2],resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_MWA1>().ShowTheKey(key);
                }
                break;
            // The MWA10, MWA13 and TDB cases call ShowTheFormula with no arguments and use none of
            // the record's fields except the answer.
            case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().ShowTheFormula();
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_MWA10>().ShowTheKey(key);
                }
                break;
            case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().ShowTheFormula();
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_MWA13>().ShowTheKey(key);
                }
                break;
            // Reads the second '&' part, as the choose case does.
            case "QR1":
                string[] temp10 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_QR1>().ShowTheFormula(ques,temp10[1]);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_QR1>().ShowTheKey(key);
                }
                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().ShowTheFormula();
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_tdb_3>().ShowTheKey(key);
                }
                break;
            case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowTheFormula();
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowTheKey(key);
                }
                break;
            case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowTheFormula();
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowTheKey(key);
                }
                break;
            case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowTheFormula();
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowTheKey(key);
                }
                break;
            case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowTheFormula();
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowTheKey(key);
                }
                break;
        }
    }

    /// <summary>
    /// Uses the same names as CreateObjFormula_4 and sends the result and the boolList string to
    /// that component's ShowRightAndWrong. Only ShowData calls it. An unmatched name sets no mark.
    /// </summary>
    private void SetObjRightOrWrong_4(string name,string result,string isTure) {
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowRightAndWrong(result, isTure);
                break;
            case "BC0":
                titleObj.GetComponent<questionPrefab_bc_0>().ShowRightAndWrong(result, isTure);
                break;
            case "BC1":
                titleObj.GetComponent<questionPrefab_bc_1>().ShowRightAndWrong(result, isTure);
                break;
            case "BC2":
                titleObj.GetComponent<questionPrefab_bc_2>().ShowRightAndWrong(result, isTure);
                break;
            case "BC3":
                titleObj.GetComponent<questionPrefab_bc_3>().ShowRightAndWrong(result, isTure);
                break;
            case "BC4":
                titleObj.GetComponent<questionPrefab_bc_4>().ShowRightAndWrong(result, isTure);
                break;
            case "BC5":
                titleObj.GetComponent<questionPrefab_bc_5>().ShowRightAndWrong(result, isTure);
                break;
            case "BC6":
                titleObj.GetComponent<questionPrefab_bc_6>().ShowRightAndWrong(result, isTure);
                break;
            case "choose":
                titleObj.GetComponent<questionPrefab_choose>().ShowRightAndWrong(result, isTure);
                break;
            case "chooseImage":
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowRightAndWrong(result, isTure);
                break;
            case "chooseImage4":
                titleObj.GetComponent<questionPrefab_chooseImage4>().ShowRightAndWrong(result, isTure);
                break;
            case "MA1x1":
                titleObj.GetComponent<questionPrefab_MA1x1>().ShowRightAndWrong(result, isTure);
                break;
            case "MA3x2":
                titleObj.GetComponent<questionPrefab_MA3x2>().ShowRightAndWrong(result, isTure);
                break;
            case "MA9x1":
                titleObj.GetComponent<questionPrefab_MA9x1>().ShowRightAndWrong(result, isTure);
                break;
            case "MA32x19":
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowRightAndWrong(result, isTure);
                break;
            case "MWA1":
                titleObj.GetComponent<questionPrefab_MWA1>().ShowRightAndWrong(result, isTure);
                break;
            case "MWA10":
                titleObj.GetComponent<questionPrefab_MWA10>().ShowRightAndWrong(result, isTure);
                break;
            case "MWA13":
                titleObj.GetComponent<questionPrefab_MWA13>().ShowRightAndWrong(result, isTure);
                break;
            case "QR1":
                titleObj.GetComponent<questionPrefab_QR1>().ShowRightAndWrong(result, isTure);
                break;
            case "TDB_3":
                titleObj.GetComponent<questionPrefab_tdb_3>().ShowRightAndWrong(result, isTure);
                break;
            case "TDB_5_0":
                titleObj.GetComponent<questionPrefab_tdb_5_0>().ShowRightAndWrong(result, isTure);
                break;
            case "TDB_5_1":
                titleObj.GetComponent<questionPrefab_tdb_5_1>().ShowRightAndWrong(result, isTure);
                break;
            case "TDB_6_0":
                titleObj.GetComponent<questionPrefab_tdb_6_0>().ShowRightAndWrong(result, isTure);
                break;
            case "TDB_6_1":
                titleObj.GetComponent<questionPrefab_tdb_6_1>().ShowRightAndWrong(result, isTure);
                break;
        }
    }

    /// <summary>
    /// The switch set for any classIndex other than 4. It handles six names. A prefab named by any
    /// other type still loads, but it gets no formula or answer here.
    /// </summary>
    private void CreateObjFormula_3(string name,string ques,string key,bool isKey) {
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_1>().ShowTheKey(key);
                }
                break;
            case "choose":
                string[] temp0 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_choose>().ShowTheFormula(ques,temp0[1]);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_choose>().ShowTheKey(key);
                }
                break;
            case "chooseImage":
                string[] temp1 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowTheFormula(ques,temp1[temp1.Length-1],temp1[1]);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_chooseImage>().ShowTheKey(key);
                }
                break;
            case "MA32x19":
                string[] temp6 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheFormula(ques,temp6[temp6.Length-1],resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_MA32x19>().ShowTheKey(key);
                }
                break;
            // Reads the second '&' part, so a judgment record needs at least one '&' in its third
            // field.
            case "judgment":
                string[] temp7 = rightQues.Split('&');
                titleObj.GetComponent<questionPrefab_judgment>().ShowTheFormula(ques,temp7[1]);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_judgment>().ShowTheKey(key);
                }
                break;
            // Works like the usually case: it passes the left part and resultData.
            case "Score":
                titleObj.GetComponent<questionPrefab_Score>().ShowTheFormula(ques,resultData);
                if (isKey)
                {
                    titleObj.GetComponent<questionPrefab_Score>().ShowTheKey(key);
                }
                break;
        }
    }

    /// <summary>
    /// The mark-setting switch for classIndex values other than 4. It covers the same six names as
    /// CreateObjFormula_3 and does nothing for any other name.
    /// </summary>
    private void SetObjRightOrWrong_3(string name,string result,string isTure) {
        switch (name)
        {
            case "usually":
                titleObj.GetComponent<questionPrefab_1>().ShowRightAndWrong(result,isTure);
                break;
            case "choose":
                titleObj.GetComponent<questionPrefab_choose>().ShowRightAndWrong(result,isTure);
                break;
            case "chooseImage":
                titleObj.GetComponent<questionPrefab_chooseImage>().ShowRightAndWrong(result,isTure);
                break;
            case "MA32x19":

                titleObj.GetComponent<questionPrefab_MA32x19>().ShowRightAndWrong(result,isTure);
                break;
            case "judgment":

                titleObj.GetComponent<questionPrefab_judgment>().ShowRightAndWrong(result,isTure);
                break;
            case "Score":
                titleObj.GetComponent<questionPrefab_Score>().ShowRightAndWrong(result,isTure);
                break;
        }
    }
}
