/*
 * Purchase dialog: ShowBuyPanel records the chosen item index in Utils.bilingIndex and shows its
 * price. The two buy actions store a pay index in PlayerPrefs under "payIndex", report success
 * through BilingControl and then destroy the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using LitJson;

public class BuyPrint : MonoBehaviour
{
    public Text unitPrice;

    /// <summary>
    /// Price tables indexed by item: price_4 (8 entries) is used when classIndex is 4, and price_3
    /// (9 entries) for every other class; an index past the end throws.
    /// </summary>
    private string[] price_4= new string[] {"6", "3", "3", "6", "3", "6", "3", "3" };
    private string[] price_3= new string[] { "3", "5", "3", "5", "3", "5", "3", "3","3" };
    public void ShowBuyPanel(int data)
    {
        Utils.bilingIndex = data;
        if(Utils.classIndex==4)
        {
            unitPrice.text = price_4[data];
        }else
        {
            unitPrice.text = price_3[data];
        }
        
    }
    //购买单元
    public void NeedBuyUnit()
    {
        PlayerPrefs.SetInt("payIndex", Utils.bilingIndex);
        string key = Utils.classIndex+"_"+Utils.volumeIndex+"_"+Utils.bilingIndex;

        BilingControl.GetInstance().UsuallyPayResultSuccess("NeedBuyUnit");//在Android中调用success方法
        Destroy(gameObject);
    }
    //购买本册
    public void NeedBuyVolume()
    {
        // The volume index repeats the class index in both digits, e.g. classIndex 3 gives 33.
        Utils.bilingIndex = Utils.classIndex * 10 + Utils.classIndex;
        string key = Utils.classIndex + "_" + Utils.volumeIndex + "_" + Utils.bilingIndex;
        PlayerPrefs.SetInt("payIndex", Utils.bilingIndex);

        BilingControl.GetInstance().UsuallyPayResultSuccess("NeedBuyVolume");//在Android中调用success方法
        Destroy(gameObject);
    }

    public void CloseBuyPrint()
    {
        if(Utils.payInCompute==PayStyle.COMPUTE)
        {
            Destroy(GameObject.Find("computePanel"));
            Destroy(gameObject);
        }else
        {
            Destroy(gameObject);
        }
    
    }
}
