/*
 * Builds the topic chooser for the current grade and volume under aContent. NewTitle must run
 * first: it sets the heading, fetches mText, the '|'-separated section names for the current
 * calculation type, and builds either the upper (volume 0) or lower volume. Each section gets a
 * header row and topic rows whose toggles share one ToggleGroup; picking a topic writes its index
 * and texts into Utils, asks BGImage to refresh and removes chooseBG.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class chooseWhichOneClick : MonoBehaviour
{
    public Text title;//册的标题
    string[] mText;//内容
    string title_info; //册的内容
    string ex_info; //册内容的提示

    GameObject mParent;

    /// <summary>
    /// Sum of row heights added so far; never reset, and written to aContent's height at the end of
    /// each build.
    /// </summary>
    int contentHeight;//content content的高度
    public void NewTitle()
    {
        mParent=GameObject.Find("aContent");
        // classIndex is 1-based, hence the -1 when indexing the name table.
        title.text = Utils.classNameAll[Utils.classIndex-1]+ Utils.volumeNameAll[Utils.volumeIndex];
        if(Utils.myCalTye == MyCalculationType.Calculation){
            mText=LocaleManager.getLiteral("volumeText").Split('|');
        }else if(Utils.myCalTye == MyCalculationType.Conversion){
            mText=LocaleManager.getLiteral("unitConversionText").Split('|');
        }else if(Utils.myCalTye == MyCalculationType.Written){
            mText=LocaleManager.getLiteral("writtenText").Split('|');
        }
        if(Utils.volumeIndex ==0){
            //上册
            CreateTopicTitle_one();
        }else{
            //下册
            CreateTopicTitle_two();
        }
    }

    //上册
    void CreateTopicTitle_one()
    {
        // The upper volume takes the first volumeSize_1[grade-1] sections for calculation
        // (writtenSize for written), every section for conversion, and powerSize_1 sections for
        // billing.
        if(Utils.myCalTye == MyCalculationType.Calculation){
            //册单元
            for (int i = 0; i < Utils.volumeSize_1[Utils.classIndex-1]; i++)
            {
                NewTipsWay(mText[i]);
                NewTitleWay(LocaleManager.getLiteral("volumeText_" + i), LocaleManager.getLiteral("volumeEX_" + i), i);
            }
        }else if(Utils.myCalTye == MyCalculationType.Written){
            for (int i = 0; i < Utils.writtenSize[Utils.classIndex-1]; i++)
            {
                NewTipsWay(mText[i]);
                NewTitleWay(LocaleManager.getLiteral("writtenText_" + i), LocaleManager.getLiteral("writtenEX_" + i), i);
            }
        }else if(Utils.myCalTye == MyCalculationType.Conversion){
            for (int i = 0; i < mText.Length; i++)
            {
                NewTipsWay(mText[i]);
                NewTitleWay(LocaleManager.getLiteral("unitConversionText_" + i), LocaleManager.getLiteral("unitConversionEX_" + i), i);
            }
        }else if(Utils.myCalTye == MyCalculationType.Billing){
            for (int i = 0; i < Utils.powerSize_1[Utils.classIndex-1]; i++)
            {
                NewTipsWay(mText[i]);
                NewTitleWay(LocaleManager.getLiteral("powerEnhancedText_" + i), LocaleManager.getLiteral(""), i);
            }
        }
        mParent.GetComponent<RectTransform>().sizeDelta=new Vector2(0,contentHeight);
    }

    //下册
    void CreateTopicTitle_two()
    {
        if(Utils.myCalTye == MyCalculationType.Calculation){
            // The lower volume continues where the upper one stops: with 5 upper sections and 9 in
            // mText it lists sections 5 to 8, keeping those numbers for locale keys and row names.
            for (int i = Utils.volumeSize_1[Utils.classIndex-1]; i < mText.Length; i++)
            {
                NewTipsWay(mText[i]);
                NewTitleWay(LocaleManager.getLiteral("volumeText_" + i), LocaleManager.getLiteral("volumeEX_" + i), i);
            }
        }else if(Utils.myCalTye == MyCalculationType.Written){
            for(int i = Utils.writtenSize[Utils.classIndex-1]; i < mText.Length; i++)
            {
                NewTipsWay(mText[i]);
                NewTitleWay(LocaleManager.getLiteral("writtenText_" + i), LocaleManager.getLiteral("writtenEX_" + i), i);

            }
        }else if(Utils.myCalTye == MyCalculationType.Conversion){
            for (int i = 0; i < mText.Length; i++)
            {
                NewTipsWay(mText[i]);
                NewTitleWay(LocaleManager.getLiteral("unitConversionText_" + i), LocaleManager.getLiteral("unitConversionEX_" + i), i);
            }
        }
        mParent.GetComponent<RectTransform>().sizeDelta=new Vector2(0,contentHeight);
    }

    private void NewTipsWay(string title)
    {
        GameObject tempObjNode = Instantiate(Resources.Load<GameObject>("Prefabs/chooseTitlebg"));
        // Assigning parent keeps world position, so local position and scale are reset right
        // after.
        tempObjNode.transform.parent = mParent.transform;
        tempObjNode.transform.localPosition = new Vector3(0, 0, 0);
        tempObjNode.transform.localScale = new Vector3(1, 1, 1);
        tempObjNode.transform.Find("titleText").GetComponent<Text>().text = title;
        contentHeight+=80;
    }

    //按钮事件
    void NewTitleWay(string s, string ex, int IndexNum)
    {
        // s and ex hold matching '|'-separated lists of topic titles and explanations, and ex
        // needs at least as many items as s. In an explanation, text before the first '_' fills
        // title_2 and each later part becomes an extra label at x = -240 + 18j, so "p_x_y" puts x
        // at -222 and y at -204.
        string[] titleText = s.Split('|');
        string[] explanText = ex.Split('|');
        for (int i = 0; i < titleText.Length; i++)
        {
            GameObject tempObj = Instantiate(Resources.Load<GameObject>("Prefabs/choosePanel"));
            tempObj.transform.parent = mParent.transform;
            tempObj.transform.localPosition = new Vector3(0, 0, 0);
            tempObj.transform.localScale = new Vector3(1, 1, 1);
            tempObj.transform.Find("title_1").GetComponent<Text>().text = titleText[i];
            string[] strEx = explanText[i].Split('_');
            tempObj.transform.Find("title_2").GetComponent<Text>().text = strEx[0];
            if (strEx.Length>1)
            {
                for (int j = 1; j < strEx.Length; j++)
                {
                    GameObject tempObjII = Instantiate(Resources.Load<GameObject>("Prefabs/textPre"));
                    tempObjII.transform.parent = tempObj.transform.Find("title_2").transform;
                    tempObjII.transform.localPosition = new Vector3(-240 + j * 18, 0, 0);
                    tempObjII.transform.localScale = new Vector3(1, 1, 1);
                    tempObjII.GetComponent<Text>().text = strEx[j];
                }
            }
            // Row name encodes section and topic as IndexNum*10+i, e.g. section 3 topic 2 gives
            // "32"; it stays distinct only while a section has at most 10 topics, and
            // OnToggleClick parses it back into Utils.topicTitleIndex.
            tempObj.name = (IndexNum * 10 + i).ToString();
            tempObj.transform.Find("chooseBtn").GetComponent<Toggle>().group = GameObject.Find("childPanel").GetComponent<ToggleGroup>();
            // The lambda captures this iteration's tempObj and reads both texts at click time.
            tempObj.transform.Find("chooseBtn").GetComponent<Toggle>().onValueChanged.AddListener(isOn =>
            {
                OnToggleClick(tempObj.transform.Find("title_1").GetComponent<Text>().text, tempObj.transform.Find("title_2").GetComponent<Text>().text, tempObj.name, isOn);
            });
        }
        // Each topic row adds 160, so a section with 3 topics adds 80 + 480 = 560 in total.
        int height = titleText.Length * 160;
        contentHeight+=height;
    }

    /// <summary>
    /// Only a toggle turning on acts, so the group switching another row off is ignored; chooseBG
    /// is destroyed 0.3 seconds after BGImage is sent RefreshVolumeChoose.
    /// </summary>
    public void OnToggleClick(string topicTitle, string topicTitleEx, string index, bool b)
    {
        if (b)
        {
            Utils.topicTitleIndex = int.Parse(index);
            Utils.topicTitle = topicTitle;
            Utils.topicTitleEx = topicTitleEx;
            GameObject.Find("BGImage").SendMessage("RefreshVolumeChoose");
            Destroy(GameObject.Find("chooseBG"), 0.3f);
        }
        
    }

    public void CloseAndDestory()
    {
        Destroy(this.gameObject);
    }
}
