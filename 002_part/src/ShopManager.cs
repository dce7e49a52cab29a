/*
 * Shop panel behaviour: on start it blanks the scene's goldText label, and closing destroys the
 * panel object this component sits on.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopManager : MonoBehaviour {

	Text gold_text;
	// Use this for initialization
	void Start () {
        gold_text = GameObject.Find("goldText").GetComponent<Text>();
        gold_text.text = "";
	}
	
    //购买金币按键
	public void Buy_Gold_(){

	}
    //关闭Shop
    public void CloseShop()
    {
        Destroy(this.gameObject);
    }

}
