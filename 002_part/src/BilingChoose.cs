/*
 * Shows the price for a chosen index and opens a purchase panel under billingchooseBG that
 * receives the same index.
 */
using UnityEngine;
using UnityEngine.UI;

public class BilingChoose : MonoBehaviour 
{
	public Text _text;
	private string[] price_4 = new string[]{"6","3","3","6","3","6","3","3"};
	private string[] price_3 = new string[]{"3","5","3","5","3","5","3","3","3"};
	
	private int data;

	public void BillingTheUnitOrVolume()
	{
		GameObject buyPanel = Instantiate(Resources.Load<GameObject>("Prefabs/buyPanel")) as GameObject;
		buyPanel.transform.parent = GameObject.Find("billingchooseBG").transform;
		buyPanel.transform.localScale = new Vector3(1f,1f,1f);
		buyPanel.GetComponent<BuyPrint>().ShowBuyPanel(data);
	}
	
	public void ShowBilingChoose(int num)
	{
		// Class 4 reads price_4 (8 entries) and any other class reads price_3 (9 entries), so num
		// must fit the chosen array.
		if(Utils.classIndex == 4)
		{
			_text.text = price_4[num];
		}
		else
		{
			_text.text = price_3[num];
		}
		
		data = num;
	}
}
