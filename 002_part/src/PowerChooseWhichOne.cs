/*
 * Builds a scrollable list of collapsible topic groups under the "aContent" object, with one
 * header row per group and one selectable row for each '|'-separated item of that group's
 * localized literal. NewTitle drives the build, then hides header lock overlays according to
 * purchase flags kept in PlayerPrefs. Header toggles show or hide their group's rows, and choosing
 * a row writes the topic into Utils static fields, notifies "BGImage" and destroys
 * "billingchooseBG". contentHeight is running state shared by the builders and toggles, and it
 * must match the rows present before it is applied to the content's sizeDelta.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

public class PowerChooseWhichOne : MonoBehaviour {

   
    public Text title;
    private string[] mText;
    private string title_info;
    private string ex_info;
    private GameObject mParent;
    /// <summary>
    /// Running content height, adding 110 for each header and 110 for each visible row.
    /// </summary>
    private int contentHeight=0;
    /// <summary>
    /// titleList holds one inner list per group in creation order, so titleList[index] matches the
    /// IndexNum captured by that group's header toggle; lockList keeps the header lock overlays in
    /// the same order.
    /// </summary>
    List<List<GameObject>> titleList = new List<List<GameObject>>();
    List<GameObject> lockList = new List<GameObject>();
    public void NewTitle()
    {
       

        // Looked up first because every instantiated row is parented to mParent.
        mParent = GameObject.Find("aContent");
        // classIndex is used one-based here (minus 1), while volumeIndex indexes directly.
        title.text = Utils.classNameAll[Utils.classIndex - 1] + Utils.volumeNameAll[Utils.volumeIndex];
        mText = LocaleManager.getLiteral("powerEnhancedText").Split('|');
        if (Utils.volumeIndex == 0)
        {
            CreateTopicTitle_one();
        }
        else {
            CreateTopicTitle_two();
        }
  
        Utils.payInCompute = PayStyle.CHOOSE;
    }


    /// <summary>
    /// 第一册的大题目
    /// </summary>
    private void CreateTopicTitle_one(){

       
        if (Utils.myCalTye == MyCalculationType.Billing)
        {
            // Rows are built only in Billing mode, and mText needs at least powerSize_1[classIndex
            // - 1] entries or mText[i] throws.
            for (int i = 0; i < Utils.powerSize_1[Utils.classIndex - 1]; i++)
            {
                NewTipsWay(mText[i], i);
                NewTitleWay(LocaleManager.getLiteral("powerEnhancedText_" + i), i);
            }
        }

        // Size is applied once after all rows exist; e.g. groups of 3 and 2 rows give 2*110 +
        // 5*110 = 770.
        mParent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, contentHeight);

        // Only classes 3 and 4 get lock handling; other classes keep the overlays as instantiated.
        if (Utils.classIndex == 3) {
            TheLockManager_three();
        }
        else if (Utils.classIndex == 4) {
            TheLockManager_four();
        }
    }

    /// <summary>
    /// 第二册的大题目
    /// </summary>
    private void CreateTopicTitle_two() { 
        
        
    }

    private void NewTipsWay(string title,int IndexNum)
    {
        GameObject obj;
        obj = Instantiate(Resources.Load<GameObject>("Prefabs/billingchooseTitlebg"));
        obj.transform.parent = mParent.transform;
        obj.transform.localPosition = new Vector3(0f,0f,0f);
        obj.transform.localScale = new Vector3(1f, 1f, 1f);
        obj.transform.Find("titleText").GetComponent<Text>().text = title;
        // IndexNum is captured per call, so each header expands only its own group.
        obj.transform.Find("titleToggle").GetComponent<Toggle>().onValueChanged.AddListener(delegate(bool isOn)
        {

            OnToggleSetActive(IndexNum, isOn);
        });

        GameObject lockObj = obj.transform.Find("lock").gameObject;
        lockList.Add(lockObj);

        obj.GetComponent<BilingChoose>().ShowBilingChoose(IndexNum);
        contentHeight += 110;
    }
         

    private void NewTitleWay(string s,int IndexNum) {
        List<GameObject> TestList = new List<GameObject>();
        int mHeight;
        string[] mText = s.Split('|');
        for (int i = 0; i < mText.Length; i++)
        {
           
            GameObject obj = Instantiate(Resources.Load<GameObject>("Prefabs/billingchoosePanel"));
            obj.transform.parent = mParent.transform;
            obj.transform.localPosition = new Vector3(0f, 0f, 0f);
            obj.transform.localScale = new Vector3(1f, 1f, 1f);
            obj.transform.Find("title_1").GetComponent<Text>().text = mText[i];
            // The name encodes group and position as IndexNum*10+i, e.g. group 2, row 3 gives
            // "23", which OnToggleClick parses back; the codes stay distinct only while a group
            // has fewer than ten rows.
            obj.name = (IndexNum * 10 + i).ToString();

            // All rows share the ToggleGroup on "childPanel", so selecting one switches off the
            // previous one, and that off event is ignored by OnToggleClick.
            obj.transform.Find("chooseBtn").GetComponent<Toggle>().group = GameObject.Find("childPanel").GetComponent<ToggleGroup>();
            obj.transform.Find("chooseBtn").GetComponent<Toggle>().onValueChanged.AddListener(delegate(bool isOn){
                // Texts are read at click time; title_2 is never set here, so it carries the
                // prefab's text.
                OnToggleClick(obj.transform.Find("title_1").GetComponent<Text>().text,obj.transform.Find("title_2").GetComponent<Text>().text, obj.name, isOn);
            });
            TestList.Add(obj);
          
           
        }
        titleList.Add(TestList);
        mHeight = 110 * mText.Length;
        contentHeight += mHeight;

        
    }



    public void OnToggleSetActive(int index, bool isActive)
    {
        if (isActive)
        {
            // Each row shown adds 110 and each row hidden subtracts 110, keeping contentHeight in
            // step with visible rows.
            for (int i = 0; i < titleList[index].Count; i++) {
                titleList[index][i].SetActive(true);
                contentHeight += 110;
            }
            mParent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, contentHeight);
        }
        else {
            for (int i = 0; i < titleList[index].Count; i++)
            {
                titleList[index][i].SetActive(false);
                contentHeight -= 110;
            }
            mParent.GetComponent<RectTransform>().sizeDelta = new Vector2(0, contentHeight);
        }
    }

    public void OnToggleClick(string topicTitle, string topicTitleEx, string index, bool b)
    {
        if (b)
        {
            // Only the selecting (true) event acts; int.Parse turns the encoded name back into the
            // combined group and row number.
            Utils.topicTitleIndex = int.Parse(index);
            Utils.topicTitle = topicTitle;
            Utils.topicTitleEx = topicTitleEx;
            GameObject.Find("BGImage").SendMessage("RefreshVolumeChoose");

            Destroy(GameObject.Find("billingchooseBG"),0.3f);
        }
    }


    public void CloseAndDestory() {
        Utils.bilingIndex = 100;
        Destroy(this.gameObject);
     }


    /// <summary>
    /// For class 4, a bilingIndex of 44 clears every lock, and for other classes 33 does; any other
    /// value indexes lockList directly, so it must lie in 0..Count-1.
    /// </summary>
    public  void BilingOverResult() {
        if (Utils.classIndex == 4)
        {
            if (Utils.bilingIndex == 44)
            {
                for (int i = 0; i < lockList.Count; i++)
                {
                    Debug.Log(i);
                    lockList[i].SetActive(false);
                }
            }
            else
            {
                lockList[Utils.bilingIndex].SetActive(false);
            }
        }
        else {

            if (Utils.bilingIndex == 33)
            {
                for (int i = 0; i < lockList.Count; i++)
                {
                    Debug.Log(i);
                    lockList[i].SetActive(false);
                }
            }
            else
            {
                lockList[Utils.bilingIndex].SetActive(false);
            }
        
        }

    }



    private void TheLockManager_three(){
        string str1 = "BuyVolumeThree_";
        string str2 = "buyVolumeThree_";

        // A group unlocks when key "BuyVolumeThree_i" holds "buyVolumeThree_i", e.g. key
        // "BuyVolumeThree_2" holding "buyVolumeThree_2" hides lock 2; a missing key returns an
        // empty string, which never matches, and suffix 33 unlocks all.
        if (PlayerPrefs.GetString("BuyVolumeThree_33").Equals(str2 + 33))
        {
            for (int i = 0; i < lockList.Count; i++)
            { 
                 lockList[i].SetActive(false);
            }
        }
        else {
            for (int i = 0; i < lockList.Count; i++)
            {
                if (PlayerPrefs.GetString(str1 + i).Equals(str2 + i))
                {
                    lockList[i].SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Same scheme as TheLockManager_three with the "Four" prefixes, where suffix 44 unlocks all.
    /// </summary>
    private void TheLockManager_four(){
        string str1 = "BuyVolumeFour_";
        string str2 = "buyVolumeFour_";

        if (PlayerPrefs.GetString(str1 + 44).Equals(str2 + 44))
        {
            for (int i = 0; i < lockList.Count; i++)
            {
                lockList[i].SetActive(false);
            }
        }
        else {
            for (int i = 0; i < lockList.Count; i++)
            {
                if (PlayerPrefs.GetString(str1 + i).Equals(str2 + i))
                {
                    lockList[i].SetActive(false);
                }
            }
        }
    }

}
