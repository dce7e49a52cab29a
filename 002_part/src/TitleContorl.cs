/*
 * Controls one expandable row in a list of study areas. On start it reads its index from the
 * suffix after the last underscore in its object name, loads a logo and a localized label, and
 * hooks its toggle to OpenTitle. Opening sets the shared Utils.myCalTye from the label, tells
 * ancestors through SendMessageUpwards so the other rows close, enlarges the row and shows the
 * detail background; closing shrinks the row and hides the background.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class TitleContorl : MonoBehaviour {
    public Image logo;
    public Text knowledgeText;
    public Toggle open;

    public GameObject showBg;

    private int currentTitleIndex;
    private int spriteIndex;

    private string[] nameText;
    


    void Start()
    {
        string[] nameIndex = transform.gameObject.transform.name.Split('_');
        // A name like titlePrefabs_7 gives 7; a name without a numeric suffix makes int.Parse
        // throw.
        currentTitleIndex = int.Parse(nameIndex[nameIndex.Length-1]);
        //=====================
        //加载小图片
        if (currentTitleIndex>4)
        {
            // Indices above 4 reuse the earlier logos: index 7 gives spriteIndex 2 and loads
            // Textures/logo_2.
            spriteIndex = currentTitleIndex-5;
            logo.sprite = Resources.Load<Sprite>("Textures/logo_" + spriteIndex);
        }
        else
        {
            logo.sprite = Resources.Load<Sprite>("Textures/logo_" + currentTitleIndex);
        }
        
        //=======================
        //赋值
        nameText = LocaleManager.getLiteral("nameText").Split('|');
        // The index must fall inside the '|'-separated nameText list, or this throws.
        knowledgeText.text = nameText[currentTitleIndex];


        open.gameObject.GetComponent<Toggle>().onValueChanged.AddListener((bool isOn) =>
        {
            OpenTitle(isOn);
        });

        // The first row starts open; setting isOn fires the listener just added, so OpenTitle runs
        // for it.
        if (currentTitleIndex==0)
        {
            open.gameObject.GetComponent<Toggle>().isOn = true;
        }
    }

    public void OpenTitle(bool isOn)
    {
        if (isOn)
        {
            // Each of four known labels selects one calculation type; any other label falls back
            // to Calculation.
            if (nameText[currentTitleIndex].Equals("口算练习"))
            {
                Utils.myCalTye = MyCalculationType.Calculation;
            }
            else if (nameText[currentTitleIndex].Equals("笔算习题"))
            {
                Utils.myCalTye = MyCalculationType.Written;
            }
            else if (nameText[currentTitleIndex].Equals("单位换算"))
            {
                Utils.myCalTye = MyCalculationType.Conversion;
            }else if (nameText[currentTitleIndex].Equals("能力提升"))
            {
                Utils.myCalTye = MyCalculationType.Billing;
            }
            else
            {
                Utils.myCalTye= MyCalculationType.Calculation;
            }

            //UI组件 消息
            SendMessageUpwards("SetTheToggleGroup", transform.gameObject.name);

            // An open row is 550 high and a closed one 150, both 750 wide.
            gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(750, 550);
            showBg.SetActive(true);
            showBg.GetComponent<TitleChoose>().TitleContorlValue(currentTitleIndex);
        }
        else
        {
            showBg.SetActive(false);
            gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(750, 150);
        }
    }

    public void CloseToggle()
    {
        open.gameObject.GetComponent<Toggle>().isOn = false;
    }



}
