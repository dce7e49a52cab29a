/*
 * Holds one question entry's text, picture and index. A click loads the BilingOverPanel prefab
 * under the scene object named overPanel and shows the data for that index.
 */
using UnityEngine;
using UnityEngine.UI;

public class BillingOver : MonoBehaviour {
    //显示题目
    public Text topic;
    //显示图片
    public Image image;
    //标记
    int flag;
    //Over构件赋值
    public void ShowButtonData(string t, Sprite i,int index)
    {
        topic.text = t;
        image.sprite = i;
        flag = index;
    }
    //构建按钮点击
    public void ButtonClick()
    {
       GameObject obj= Instantiate(Resources.Load<GameObject>("Prefabs/BilingOverPanel"));
        obj.transform.SetParent(GameObject.Find("overPanel").transform,false);
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.GetComponent<BillingOverPanel>().ShowData(flag);
        // Raising this static flag makes the option click handlers in the question prefabs do
        // nothing.
        BillingOverPanel.isOverShow = true;
    }
    
}
