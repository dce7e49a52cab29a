/*
 * Manages the question-card picker: it chooses the current card's title, description, index and
 * question count from the calculation type and class held in Utils, writes them back to Utils and
 * shows them in its Text fields. TitleContorlValue sets up a default card and caches the Canvas.
 * The pick buttons open a chooser prefab, the Refresh methods recompute the default count once
 * Utils holds a new card, and the TopicNum methods label the count toggles that
 * ToggleNumChooseClick reads back. SetComputeViewActive and PrintTheMathTitle then send an
 * analytics key and either open the compute panel or send a text to the Android print call.
 * TitleContorlValue must run before any method that spawns a panel under CanvasView.
 */
using UnityEngine;
using UnityEngine.UI;
//题卡选择组件，包括题卡名称，题数量，题目主题名称。
public class TitleChoose : MonoBehaviour
{
    /// <summary>
    /// Index passed to TitleContorlValue; it is stored and logged, and every selection decision
    /// below reads Utils.topicTitleIndex instead.
    /// </summary>
    int currentTitleIndex;
    public Text chooseText;
    public GameObject chooseTexture;
    public Text topicNumText;
    public Toggle[] toggleNum;
    public GameObject topicNum;
    /// <summary>
    /// Canvas cached by TitleContorlValue; KnowledgeChooseClick and SetComputeViewActive parent
    /// their panels to it, so they need TitleContorlValue to have run first.
    /// </summary>
    GameObject CanvasView;
    /// <summary>
    /// Each list holds four ascending counts. Entry [0] is the default the Refresh methods apply,
    /// and entries line up with toggleNum by position, so toggleNum may not have more than four
    /// toggles. The _oc lists serve Calculation, _wc Written, _unit Conversion and _power Billing.
    /// </summary>
    int[] usuallyNum_oc = new int[] { 10, 20, 30, 40 };
    int[] danYuanNum_oc = new int[] { 20, 40, 60, 100 };
    int[] qiMoNum_oc = new int[] { 40, 60, 80, 120 };
    int[] usuallyNum_wc = new int[] { 10, 20, 30, 40 };
    int[] danYuanNum_wc = new int[] { 20, 40, 60, 100 };
    int[] usuallyNum_unit = new int[] { 10, 20, 30, 40 };
    int[] danYuanNum_unit = new int[] { 20, 40, 60, 100 };
    int[] usuallyNum_power = new int[] { 5, 10, 15, 20 };
    int[] danYuanNum_power = new int[] { 10, 20, 30, 40 };
    /// <summary>
    /// Entry point: stores the index, fills in the default card for the current Utils.myCalTye,
    /// then finds the Canvas used later as the parent for spawned panels.
    /// </summary>
    public void TitleContorlValue(int index) {
        currentTitleIndex = index;
        chooseTitleText();
        CanvasView = GameObject.Find("Canvas");
        Debug.Log("currentTitleIndex:" + index);
    }
    /// <summary>
    /// Sends each of the four calculation types to its default-card builder. Any other value of
    /// Utils.myCalTye leaves the texts and Utils unchanged.
    /// </summary>
    private void chooseTitleText()
    {
        if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            ChooseCalculationWay();
        }
        else if (Utils.myCalTye == MyCalculationType.Written)
        {
            ChooseWrittenWay();
        }
        else if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            ChooseUnitWay();
        }
        else if (Utils.myCalTye == MyCalculationType.Billing)
        {
            ChoosePowerWay();
        }
    }

    /// <summary>
    /// Picks the first card of the class's volume. When Utils.volumeIndex is 0 it uses the _0 keys
    /// and index 0. Otherwise Utils.volumeSize_1[classIndex - 1] chooses both the locale keys and
    /// the card index, for example an entry of 3 gives keys volumeText_3 and volumeEX_3 and index
    /// 30. classIndex must be 1 or higher here or the lookup goes out of range.
    /// </summary>
    private void ChooseCalculationWay()
    {
        string volume, ex;
        if (Utils.volumeIndex == 0)
        {
            // Split('|')[0] keeps only the text before the first '|', or the whole string when it
            // has none.
            volume = LocaleManager.getLiteral("volumeText_0").Split('|')[0];
            ex = LocaleManager.getLiteral("volumeEX_0").Split('|')[0];
            ChooseTitleWay(volume, ex, "10", 0, 10);
        }
        else
        {
            volume = LocaleManager.getLiteral("volumeText_" + Utils.volumeSize_1[Utils.classIndex - 1]).Split('|')[0];
            ex = LocaleManager.getLiteral("volumeEX_" + Utils.volumeSize_1[Utils.classIndex - 1]).Split('|')[0];
            ChooseTitleWay(volume, ex, "10", Utils.volumeSize_1[Utils.classIndex - 1] * 10, 10);
        }
    }
    /// <summary>
    /// Works like ChooseCalculationWay, but its keys and its multiplier come from
    /// Utils.writtenSize, so an entry of 2 gives writtenText_2 and index 20.
    /// </summary>
    private void ChooseWrittenWay()
    {
        string volume, ex;
        if (Utils.volumeIndex == 0)
        {
            volume = LocaleManager.getLiteral("writtenText_0").Split('|')[0];
            ex = LocaleManager.getLiteral("writtenEX_0").Split('|')[0];
            ChooseTitleWay(volume, ex, "10", 0, 10);
        }
        else
        {
            volume = LocaleManager.getLiteral("writtenText_" + Utils.writtenSize[Utils.classIndex - 1]).Split('|')[0];
            ex = LocaleManager.getLiteral("writtenEX_" + Utils.writtenSize[Utils.classIndex - 1]).Split('|')[0];
            ChooseTitleWay(volume, ex, "10", Utils.writtenSize[Utils.classIndex - 1] * 10, 10);
        }
    }
    /// <summary>
    /// Conversion ignores class and volume: it uses the _0 keys, index 0 and a count of 10.
    /// </summary>
    private void ChooseUnitWay()
    {
        string volume = LocaleManager.getLiteral("unitConversionText_0").Split('|')[0];
        string ex = LocaleManager.getLiteral("unitConversionEX_0").Split('|')[0];
        ChooseTitleWay(volume, ex, "10", 0, 10);
    }

    /// <summary>
    /// Billing also starts at index 0, but with a count of 5, which matches usuallyNum_power[0] so
    /// the default agrees with the first toggle.
    /// </summary>
    private void ChoosePowerWay()
    {
        string volume = LocaleManager.getLiteral("powerEnhancedText_0").Split('|')[0];
        string ex = LocaleManager.getLiteral("powerEnhancedEX_0").Split('|')[0];
        ChooseTitleWay(volume, ex, "5", 0, 5);
    }

    /// <summary>
    /// Shared writer for a default card. The label shows at most eight characters plus "..." (for
    /// example "ABCDEFGHIJ" shows "ABCDEFGH..."), while Utils.topicTitle keeps the full string for
    /// printing. textNum and num are passed separately, so callers must keep the shown count and
    /// the stored count equal.
    /// </summary>
    private void ChooseTitleWay(string volume, string ex, string textNum, int index, int num)
    {
        if (volume.Length > 8)
        {
            string _shortTitle = volume.Substring(0, 8) + "...";
            chooseText.text = _shortTitle;
        }
        else
        {
            chooseText.text = volume;
        }
        topicNumText.text = textNum;
        Utils.topicTitle = volume;
        Utils.topicTitleEx = ex;
        Utils.topicTitleIndex = index;
        Utils.topicNum = num;
    }
    /// <summary>
    /// 选择题卡
    /// </summary>
    public void KnowledgeChooseClick()
    {
        // Billing opens its own chooser prefab with a PowerChooseWhichOne component; every other
        // type uses chooseBG with chooseWhichOneClick. Both also hide the count overlay so it is
        // not left open under the chooser.
        if (Utils.myCalTye == MyCalculationType.Billing)
        {
            // Resources.Load reads the prefab from a Resources folder by path, so renaming or
            // moving the prefab breaks this call.
            GameObject _mChooseShow = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/billingchooseBg"));
            // SetParent with false keeps the prefab's own local layout instead of keeping its
            // world position; the scale is then set back to 1.
            _mChooseShow.transform.SetParent(CanvasView.transform, false);
            _mChooseShow.transform.localScale = new Vector3(1, 1, 1);
            _mChooseShow.name = "billingchooseBG";
            _mChooseShow.GetComponent<PowerChooseWhichOne>().NewTitle();
            topicNum.SetActive(false);
        }
        else
        {
            GameObject _mChooseShow = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/chooseBG"));
            _mChooseShow.transform.SetParent(CanvasView.transform, false);
            _mChooseShow.transform.localScale = new Vector3(1, 1, 1);
            _mChooseShow.name = "chooseBG";
            _mChooseShow.GetComponent<chooseWhichOneClick>().NewTitle();
            topicNum.SetActive(false);
        }
    }
    /// <summary>
    /// 根据不同的题型和题卡刷新题目数量的显示
    /// </summary>
    public void RefreshVolumeChoose()
    {
        if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            Refresh_Calculation();
        }
        else if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            Refresh_Conversion();
        }
        else if (Utils.myCalTye == MyCalculationType.Written)
        {
            Refresh_Written();
        }
        else if (Utils.myCalTye == MyCalculationType.Billing)
        {
            Refresh_Power();
        }

    }

    /// <summary>
    /// Each class has its own set of card indexes that get the danYuanNum_oc or qiMoNum_oc counts
    /// instead of usuallyNum_oc. For example, class 2 with index 30 gives qiMoNum_oc[0] = 40 and
    /// class 1 with index 3 gives 20. These sets must match the ones in TopicNum_Calculation, or
    /// the default count will differ from the toggle labels.
    /// </summary>
    private void Refresh_Calculation()
    {
        if (Utils.classIndex == 1)
        {
            if (Utils.topicTitleIndex.Equals(3) || Utils.topicTitleIndex.Equals(16) || Utils.topicTitleIndex.Equals(25) || Utils.topicTitleIndex.Equals(33) || Utils.topicTitleIndex.Equals(54) || Utils.topicTitleIndex.Equals(62) || Utils.topicTitleIndex.Equals(79))
            {
                Utils.topicNum = danYuanNum_oc[0];
                topicNumText.text = danYuanNum_oc[0] + "";
            }
            else if (Utils.topicTitleIndex.Equals(40))
            {
                Utils.topicNum = qiMoNum_oc[0];
                topicNumText.text = qiMoNum_oc[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_oc[0];
                topicNumText.text = usuallyNum_oc[0] + "";
            }
        }
        else if (Utils.classIndex == 2)
        {
            if (Utils.topicTitleIndex.Equals(7) || Utils.topicTitleIndex.Equals(12) || Utils.topicTitleIndex.Equals(22) || Utils.topicTitleIndex.Equals(51) || Utils.topicTitleIndex.Equals(64))
            {
                Utils.topicNum = danYuanNum_oc[0];
                topicNumText.text = danYuanNum_oc[0] + "";
            }
            else if (Utils.topicTitleIndex.Equals(30) || Utils.topicTitleIndex.Equals(90))
            {
                Utils.topicNum = qiMoNum_oc[0];
                topicNumText.text = qiMoNum_oc[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_oc[0];
                topicNumText.text = usuallyNum_oc[0] + "";
            }
        }
        else if (Utils.classIndex == 3)
        {
            if (Utils.topicTitleIndex.Equals(4) ||Utils.topicTitleIndex.Equals(15) || Utils.topicTitleIndex.Equals(24) || Utils.topicTitleIndex.Equals(52) || Utils.topicTitleIndex.Equals(64) || Utils.topicTitleIndex.Equals(73))
            {
                Utils.topicNum = danYuanNum_oc[0];
                topicNumText.text = danYuanNum_oc[0] + "";
            }
            else if(Utils.topicTitleIndex.Equals(40) || Utils.topicTitleIndex.Equals(80))
            {
                Utils.topicNum = qiMoNum_oc[0];
                topicNumText.text = qiMoNum_oc[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_oc[0];
                topicNumText.text = usuallyNum_oc[0] + "";
            }
        }
        else if (Utils.classIndex == 4)
        {
            if (Utils.topicTitleIndex.Equals(7) || Utils.topicTitleIndex.Equals(26))
            {
                Utils.topicNum = danYuanNum_oc[0];
                topicNumText.text = danYuanNum_oc[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_oc[0];
                topicNumText.text = usuallyNum_oc[0] + "";
            }
        }
        else if (Utils.classIndex == 5)
        {
                Utils.topicNum = usuallyNum_oc[0];
                topicNumText.text = usuallyNum_oc[0] + "";
        }
        else if (Utils.classIndex == 6)
        {
            if (Utils.topicTitleIndex.Equals(5) || Utils.topicTitleIndex.Equals(13) || Utils.topicTitleIndex.Equals(23))
            {
                Utils.topicNum = danYuanNum_oc[0];
                topicNumText.text = danYuanNum_oc[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_oc[0];
                topicNumText.text = usuallyNum_oc[0] + "";
            }
        }
        // Runs for every class, including ones with no branch above. For those, the count stays as
        // it was but the title still updates.
        if (Utils.topicTitle.Length > 8)
        {
            string _shortTitle = Utils.topicTitle.Substring(0, 8) + "...";
            chooseText.text = _shortTitle;
        }
        else
        {
            chooseText.text = Utils.topicTitle;
        }
    }

    /// <summary>
    /// Only classes 3 and 4 have larger-count cards (3: indexes 16 and 23; 4: index 2). Every other
    /// class, including 0, falls back to usuallyNum_unit[0] = 10.
    /// </summary>
    private void Refresh_Conversion()
    {
         if (Utils.classIndex == 3)
        {
            if (Utils.topicTitleIndex.Equals(16) || Utils.topicTitleIndex.Equals(23))
            {
                Utils.topicNum = danYuanNum_unit[0];
                topicNumText.text = danYuanNum_unit[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_unit[0];
                topicNumText.text = usuallyNum_unit[0] + "";
            }
        }
        else if (Utils.classIndex == 4)
        {
            if (Utils.topicTitleIndex.Equals(2))
            {
                Utils.topicNum = danYuanNum_unit[0];
                topicNumText.text = danYuanNum_unit[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_unit[0];
                topicNumText.text = usuallyNum_unit[0] + "";
            }
        }
        else
        {
            Utils.topicNum = usuallyNum_unit[0];
            topicNumText.text = usuallyNum_unit[0] + "";
        }
        if (Utils.topicTitle.Length > 8)
        {
            string _shortTitle = Utils.topicTitle.Substring(0, 8) + "...";
            chooseText.text = _shortTitle;
        }
        else
        {
            chooseText.text = Utils.topicTitle;
        }
    }

    /// <summary>
    /// Only classes 3 and 4 are handled. Class 4 indexes 2, 32 and 52 get danYuanNum_power[0] = 10,
    /// while the other class 3 and 4 cards get 5. For any other class, Utils.topicNum and the shown
    /// count keep their previous values.
    /// </summary>
    private void Refresh_Power()
    {
        if (Utils.classIndex == 3)
        {

            Utils.topicNum = usuallyNum_power[0];
            topicNumText.text = usuallyNum_power[0] + "";

        }
        else if (Utils.classIndex == 4)
        {
            if (Utils.topicTitleIndex.Equals(2) || Utils.topicTitleIndex.Equals(32) || Utils.topicTitleIndex.Equals(52))
            {
                Utils.topicNum = danYuanNum_power[0];
                topicNumText.text = danYuanNum_power[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_power[0];
                topicNumText.text = usuallyNum_power[0] + "";
            }
        }
        if (Utils.topicTitle.Length > 8)
        {
            string _shortTitle = Utils.topicTitle.Substring(0, 8) + "...";
            chooseText.text = _shortTitle;
        }
        else
        {
            chooseText.text = Utils.topicTitle;
        }
    }

    /// <summary>
    /// Classes 3 and 6 always get 10, and classes 4 and 5 get 20 for their listed indexes (for
    /// example class 5 index 6 gives 20). Other classes keep the previous count.
    /// </summary>
    private void Refresh_Written()
    {
        if (Utils.classIndex == 6)
        {
            Utils.topicNum = usuallyNum_wc[0];
            topicNumText.text = usuallyNum_wc[0] + "";
        }
        else if (Utils.classIndex == 4)
        {
            if (Utils.topicTitleIndex.Equals(4) || Utils.topicTitleIndex.Equals(14))
            {
                Utils.topicNum = danYuanNum_wc[0];
                topicNumText.text = danYuanNum_wc[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_wc[0];
                topicNumText.text = usuallyNum_wc[0] + "";
            }
        }
        else if (Utils.classIndex == 5)
        {
            if (Utils.topicTitleIndex.Equals(6) || Utils.topicTitleIndex.Equals(14))
            {
                Utils.topicNum = danYuanNum_wc[0];
                topicNumText.text = danYuanNum_wc[0] + "";
            }
            else
            {
                Utils.topicNum = usuallyNum_wc[0];
                topicNumText.text = usuallyNum_wc[0] + "";
            }
        }
        else if (Utils.classIndex == 3)
        {
            Utils.topicNum = usuallyNum_wc[0];
            topicNumText.text = usuallyNum_wc[0] + "";
        }
        if (Utils.topicTitle.Length > 8)
        {
            string _shortTitle = Utils.topicTitle.Substring(0, 8) + "...";
            chooseText.text = _shortTitle;
        }
        else
        {
            chooseText.text = Utils.topicTitle;
        }
    }

    /// <summary>
    /// 题目数量选择
    /// </summary>
    public void TopicNumChooseClick()
    {
        Debug.Log("Utils.topicTitleIndex:" + Utils.topicTitleIndex);
        topicNum.SetActive(true);
        if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            TopicNum_Calculation();
        }
        else if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            TopicNum_Conversion();
        }
        else if (Utils.myCalTye == MyCalculationType.Written)
        {
            TopicNum_Written();
        }
        else if (Utils.myCalTye == MyCalculationType.Billing)
        {
            TopicNum_Power();
        }
    }

    /// <summary>
    /// For each toggle position num, writes entry num of the matching list. For example, class 1
    /// index 40 labels the toggles 40, 60, 80 and 120. The index sets mirror Refresh_Calculation
    /// and must be changed in both places.
    /// </summary>
    private void TopicNum_Calculation()
    {
        if (Utils.classIndex == 1)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {

                // The card test does not depend on num, so each pass of the loop takes the same
                // branch; only the array position changes.
                if (Utils.topicTitleIndex.Equals(3) || Utils.topicTitleIndex.Equals(16) || Utils.topicTitleIndex.Equals(25) || Utils.topicTitleIndex.Equals(33) || Utils.topicTitleIndex.Equals(54) || Utils.topicTitleIndex.Equals(62) || Utils.topicTitleIndex.Equals(79))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_oc[num] + "";
                }
                else if(Utils.topicTitleIndex.Equals(40))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = qiMoNum_oc[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_oc[num] + "";
                }
            }
        }
        else if (Utils.classIndex == 2)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {

                if (Utils.topicTitleIndex.Equals(7) || Utils.topicTitleIndex.Equals(12) || Utils.topicTitleIndex.Equals(22) || Utils.topicTitleIndex.Equals(51) || Utils.topicTitleIndex.Equals(64))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_oc[num] + "";
                }
                else if (Utils.topicTitleIndex.Equals(30) || Utils.topicTitleIndex.Equals(90))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = qiMoNum_oc[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_oc[num] + "";
                }
            }
        }
        else if (Utils.classIndex == 3)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {

                if (Utils.topicTitleIndex.Equals(4) || Utils.topicTitleIndex.Equals(15) || Utils.topicTitleIndex.Equals(24) || Utils.topicTitleIndex.Equals(52) || Utils.topicTitleIndex.Equals(64) || Utils.topicTitleIndex.Equals(73))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_oc[num] + "";
                }
                else if (Utils.topicTitleIndex.Equals(40) || Utils.topicTitleIndex.Equals(80))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = qiMoNum_oc[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_oc[num] + "";
                }
            }
        }
        else if (Utils.classIndex == 4)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {

                if (Utils.topicTitleIndex.Equals(7) || Utils.topicTitleIndex.Equals(26))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_oc[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_oc[num] + "";
                }
            }
        }
        else if (Utils.classIndex == 5)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_oc[num] + "";
            }
        }
        else if (Utils.classIndex == 6)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                if (Utils.topicTitleIndex.Equals(5) || Utils.topicTitleIndex.Equals(13) || Utils.topicTitleIndex.Equals(23))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_oc[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_oc[num] + "";
                }
            }
        }
    }

    /// <summary>
    /// Mirrors Refresh_Conversion: classes 3 and 4 have their listed cards, and every other class
    /// gets the usuallyNum_unit labels 10, 20, 30 and 40.
    /// </summary>
    private void TopicNum_Conversion()
    {
        if (Utils.classIndex == 3)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                if (Utils.topicTitleIndex.Equals(16) || Utils.topicTitleIndex.Equals(23))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_unit[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_unit[num] + "";
                }
            }
        }
        else if (Utils.classIndex == 4)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                if (Utils.topicTitleIndex.Equals(2))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_unit[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_unit[num] + "";
                }
            }
        }
        else
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_unit[num] + "";
            }
        }
    }

    /// <summary>
    /// Only classes 3 and 4 get labels. For class 4 indexes 2, 32 and 52 they are 10, 20, 30 and
    /// 40, and otherwise 5, 10, 15 and 20.
    /// </summary>
    private void TopicNum_Power()
    {
        if (Utils.classIndex == 3)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_power[num] + "";
            }
        }
        else if (Utils.classIndex == 4)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                if (Utils.topicTitleIndex.Equals(2) || Utils.topicTitleIndex.Equals(32) || Utils.topicTitleIndex.Equals(52))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_power[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_power[num] + "";
                }
            }
        }
    }

    /// <summary>
    /// Mirrors Refresh_Written class by class; the index sets for classes 4 and 5 must match that
    /// method.
    /// </summary>
    private void TopicNum_Written()
    {
        if (Utils.classIndex == 3)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_wc[num] + "";
            }
        }
        else if (Utils.classIndex == 4)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                if (Utils.topicTitleIndex.Equals(4) || Utils.topicTitleIndex.Equals(14))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_wc[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_wc[num] + "";
                }
            }
        }
        else if (Utils.classIndex == 5)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                if (Utils.topicTitleIndex.Equals(6) || Utils.topicTitleIndex.Equals(14))
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = danYuanNum_wc[num] + "";
                }
                else
                {
                    toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_wc[num] + "";
                }
            }
        }
        else if (Utils.classIndex == 6)
        {
            for (int num = 0; num < toggleNum.Length; num++)
            {
                toggleNum[num].GetComponentInChildren<Text>().text = usuallyNum_wc[num] + "";
            }
        }
    }

    /// <summary>
    /// Copies the label of a checked toggle into the shown count and Utils.topicNum, then closes
    /// the overlay. If several toggles are on, the last one in array order wins. If none is on, the
    /// count stays as it was.
    /// </summary>
    public void ToggleNumChooseClick()
    {
        string mText = "";
        for (int mIndex = 0;mIndex < toggleNum.Length;mIndex++)
        {
            if(toggleNum[mIndex].isOn)
            {
                mText = toggleNum[mIndex].GetComponentInChildren<Text>().text;
                topicNumText.text = mText;
                // int.Parse throws a FormatException if the label is not a whole number, so the
                // labels must have been written by a TopicNum method before this runs.
                Utils.topicNum = int.Parse(mText);
                Debug.Log("toggleNum:"+mIndex+ ";mText:" + mText);
            }
        }
        topicNum.SetActive(false);
    }

    /// <summary>
    /// Sends the analytics key, plays this object's AudioSource when Utils.isMusic is set, then
    /// spawns the class-specific compute panel. For example, class 4 loads Prefabs/computePanel_4,
    /// so a prefab must exist for each class value in use.
    /// </summary>
    public void SetComputeViewActive()
    {
        Statistics();
        if(Utils.isMusic)
        {
            gameObject.GetComponent<AudioSource>().Play();
        }
        GameObject _mPanel = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/computePanel_" + Utils.classIndex));
        _mPanel.transform.SetParent(CanvasView.transform, false);
        // The panel is centred on the Canvas and set to scale 1 after parenting.
        _mPanel.transform.localPosition = new Vector3(0, 0, 0);
        _mPanel.transform.localScale = new Vector3(1, 1, 1);
        _mPanel.name = "computePanel";
    }

    /// <summary>
    /// 统计算法
    /// </summary>
    private void Statistics()
    {
        string mStatistical = "";
        if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            mStatistical = "Con_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        }
        else if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            mStatistical = "Cal_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        }
        else if (Utils.myCalTye == MyCalculationType.Written)
        {
            mStatistical = "Write_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        }
        else if (Utils.myCalTye == MyCalculationType.Billing)
        {
            mStatistical = "Billing_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        }
        else
            mStatistical = "Cal_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        AndroidManager.GetInstance().Umeng("calculation", mStatistical);
    }

    /// <summary>
    /// Builds a printable text from a path-like header plus the question text from the class's
    /// QuestionMethod_ generator, sends it to AndroidManager, and then logs the same kind of key as
    /// Statistics under the "print" event.
    /// </summary>
    public void PrintTheMathTitle()
    {
        string mHand = Utils.topicTitle;
        // The starting value is replaced in every branch. For example, class 3 with title T and
        // type Billing gives "3/T/Billing/".
        if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            mHand = Utils.classIndex + "/" + Utils.topicTitle + "/Con/";
        }
        else if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            mHand = Utils.classIndex + "/" + Utils.topicTitle + "/Cal/";
        }
        else if (Utils.myCalTye == MyCalculationType.Written)
        {
            mHand = Utils.classIndex + "/" + Utils.topicTitle + "/Write/";
        }
        else if (Utils.myCalTye == MyCalculationType.Billing)
        {
            mHand = Utils.classIndex + "/" + Utils.topicTitle + "/Billing/";
        }
        else
        {
            mHand = Utils.classIndex + "/" + Utils.topicTitle + "/Cal/";
        }
        string printTitle;
        // The generator receives Utils.topicTitleIndex and Utils.topicNum, so the count picked by
        // the Refresh or toggle methods controls how many questions are printed.
        if (Utils.classIndex == 1)
        {
            QuestionMethod_1 mQuestion = new QuestionMethod_1();
            printTitle = mHand + mQuestion.CerateTopicInfo(Utils.topicTitleIndex, Utils.topicNum);
            AndroidManager.GetInstance().PrintTheTitle(printTitle);
        }
        else if (Utils.classIndex == 2)
        {
            QuestionMethod_2 mQuestion = new QuestionMethod_2();
            printTitle = mHand + mQuestion.CerateTopicInfo(Utils.topicTitleIndex, Utils.topicNum);
            AndroidManager.GetInstance().PrintTheTitle(printTitle);
            Debug.Log(printTitle);
        }
        else if (Utils.classIndex == 3)
        {
            QuestionMethod_3 mQuestion = new QuestionMethod_3();
            // Only classes 3 and 4 have a Billing path. It sets Utils.payInCompute to
            // PayStyle.PRINT before calling CerateTopicInfoBiling. Billing in any other class goes
            // through the ordinary CerateTopicInfo.
            if (Utils.myCalTye == MyCalculationType.Billing)
            {
                Utils.payInCompute = PayStyle.PRINT;
                printTitle = mHand + mQuestion.CerateTopicInfoBiling(Utils.topicTitleIndex, Utils.topicNum);
                AndroidManager.GetInstance().PrintTheTitle(printTitle);
                Debug.Log(printTitle);
            }
            else
            {
                printTitle = mHand + mQuestion.CerateTopicInfo(Utils.topicTitleIndex, Utils.topicNum);
                AndroidManager.GetInstance().PrintTheTitle(printTitle);
                Debug.Log(printTitle);
            }
        }
        else if (Utils.classIndex == 4)
        {
            QuestionMethod_4 mQuestion = new QuestionMethod_4();
            if (Utils.myCalTye == MyCalculationType.Billing)
            {
                Utils.payInCompute = PayStyle.PRINT;
                printTitle = mHand + mQuestion.CerateTopicInfoBiling(Utils.topicTitleIndex, Utils.topicNum);
                AndroidManager.GetInstance().PrintTheTitle(printTitle);
                Debug.Log(printTitle);
            }
            else
            {
                printTitle = mHand + mQuestion.CerateTopicInfo(Utils.topicTitleIndex, Utils.topicNum);
                AndroidManager.GetInstance().PrintTheTitle(printTitle);
                Debug.Log(printTitle);
            }
        }
        else if (Utils.classIndex == 5)
        {
            QuestionMethod_5 mQuestion = new QuestionMethod_5();
            printTitle = mHand + mQuestion.CerateTopicInfo(Utils.topicTitleIndex, Utils.topicNum);
            AndroidManager.GetInstance().PrintTheTitle(printTitle);
            Debug.Log(printTitle);
        }
        else if (Utils.classIndex == 6)
        {
            QuestionMethod_6 mQuestion = new QuestionMethod_6();
            printTitle = mHand + mQuestion.CerateTopicInfo(Utils.topicTitleIndex, Utils.topicNum);
            AndroidManager.GetInstance().PrintTheTitle(printTitle);
            Debug.Log(printTitle);
        }
        else
        {
            printTitle = mHand;
        }
        string mStatistical = "";
        if (Utils.myCalTye == MyCalculationType.Conversion)
        {
            mStatistical = "Con_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        }
        else if (Utils.myCalTye == MyCalculationType.Calculation)
        {
            mStatistical = "Cal_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        }
        else if (Utils.myCalTye == MyCalculationType.Written)
        {
            mStatistical = "Write_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        }
        else if (Utils.myCalTye == MyCalculationType.Billing)
        {
            mStatistical = "Billing_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        }
        else
            mStatistical = "Cal_" + Utils.classIndex + "_" + Utils.topicTitleIndex;
        AndroidManager.GetInstance().Umeng("print", mStatistical);
    }

    /// <summary>
    /// Checks two stored purchase flags by comparing each PlayerPrefs string with a fixed value. If
    /// either matches, it prints at once. Otherwise it sorts the card index into blocks of ten: 0
    /// to 9 give 0, 52 gives 5, 80 and up give 8, and negative indexes also give 0. It then passes
    /// that block to CeateBilingPanel.
    /// </summary>
    private void IsBiling(int _class,string info)
    {
        if (PlayerPrefs.GetString("BuyVolumeFour_44").Equals("buyVolumeFour_44"))
        {
            AndroidManager.GetInstance().PrintTheTitle(info);
            return;
        }
        else if (PlayerPrefs.GetString("BuyVolumeThree__33").Equals("BuyVolumeThree__33"))
        {
            AndroidManager.GetInstance().PrintTheTitle(info);
            return;
        }
        if (Utils.topicTitleIndex < 10)
        {
            CeateBilingPanel(0, info,_class);
        }
        else if (Utils.topicTitleIndex >= 10 && Utils.topicTitleIndex < 20)
        {
            CeateBilingPanel(1, info, _class);
        }
        else if (Utils.topicTitleIndex >= 20 && Utils.topicTitleIndex < 30)
        {
            CeateBilingPanel(2, info, _class);
        }
        else if (Utils.topicTitleIndex >= 30 && Utils.topicTitleIndex < 40)
        {
            CeateBilingPanel(3, info, _class);
        }
        else if (Utils.topicTitleIndex >= 40 && Utils.topicTitleIndex < 50)
        {
            CeateBilingPanel(4, info, _class);
        }
        else if (Utils.topicTitleIndex >= 50 && Utils.topicTitleIndex < 60)
        {
            CeateBilingPanel(5, info, _class);
        }
        else if (Utils.topicTitleIndex >= 60 && Utils.topicTitleIndex < 70)
        {
            CeateBilingPanel(6, info, _class);
        }
        else if (Utils.topicTitleIndex >= 70 && Utils.topicTitleIndex < 80)
        {
            CeateBilingPanel(7, info, _class);
        }
        else
        {
            CeateBilingPanel(8, info, _class);
        }
    }

    /// <summary>
    /// Class 3 uses the Three key prefixes and any other class uses the Four prefixes. For example,
    /// class 3 with block 5 compares PlayerPrefs key BuyVolumeThree_5 with the value
    /// buyVolumeThree_5. When the stored value is missing or different, it spawns the buy panel for
    /// that block. Otherwise it prints str.
    /// </summary>
    private void CeateBilingPanel(int index, string str,int _c)
    {
        string mTitle = "";
        string mTitle_lower = "";
        if (_c == 3)
        {
            mTitle = "BuyVolumeThree_";
            mTitle_lower = "buyVolumeThree_";
        }
        else
        {
            mTitle = "BuyVolumeFour_";
            mTitle_lower = "buyVolumeFour_";
        }
        if (!PlayerPrefs.GetString(mTitle + index).Equals(mTitle_lower + index))
        {
            GameObject _mPanel = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/buyPanel"));
            // This finds the Canvas again instead of using CanvasView, so it does not depend on
            // TitleContorlValue. Assigning transform.parent keeps the world position, which is why
            // the local position and scale are reset right after.
            _mPanel.transform.parent = GameObject.Find("Canvas").transform;
            _mPanel.transform.localPosition = new Vector3(0, 0, 0);
            _mPanel.transform.localScale = new Vector3(1, 1, 1);
            _mPanel.GetComponent<BuyPrint>().ShowBuyPanel(index);
        }
        else
        {
            AndroidManager.GetInstance().PrintTheTitle(str);
        }
    }

    /// <summary>
    /// Hides the count overlay whenever this component is disabled, so it does not reappear open
    /// when the object is enabled again.
    /// </summary>
    void OnDisable() {
        topicNum.SetActive(false);
    }
}
