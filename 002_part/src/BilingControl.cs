/*
 * Handles payment results. On success it stores a purchase key in PlayerPrefs for the current
 * class and billing index, sets the isBuyAds flag once, and tells the choose screen. On failure it
 * resets the billing index and may close the compute panel. A replenishment result stores the
 * purchase only while payIndex is above -1.
 */
using UnityEngine;
using UnityEngine.UI;

public class BilingControl : MonoBehaviour 
{
	private static BilingControl _instance;
	public static BilingControl GetInstance()
	{
		if(_instance == null)
		{
			_instance = new BilingControl();
		}
		return _instance;
	}
	
	public void UsuallyPayResultSuccess(string strLog)
	{
		Debug.Log(strLog);
		if(Utils.classIndex == 3)
		{
			// For example, classIndex 3 and bilingIndex 2 store key BuyVolumeThree_2 with value
			// buyVolumeThree_2. Any other classIndex stores nothing.
			string tempKey = "BuyVolumeThree_" + Utils.bilingIndex;
			string tempValue = "buyVolumeThree_" + Utils.bilingIndex;
			PlayerPrefs.SetString(tempKey, tempValue);
		}
		else if(Utils.classIndex == 4)
		{
			string tempKey = "BuyVolumeFour_" + Utils.bilingIndex;
			string tempValue = "buyVolumeFour_" + Utils.bilingIndex;
			PlayerPrefs.SetString(tempKey, tempValue);
		}
		
		if(!PlayerPrefs.HasKey("isBuyAds"))
		{
			PlayerPrefs.SetString("isBuyAds", "isOK");
		}

		if(Utils.payInCompute == PayStyle.CHOOSE)
		{
			GameObject.Find("billingchooseBG").SendMessage("BilingOverResult");
		}
		// A payIndex of -1 means nothing is pending, so a later ReplenishmentPayResult does
		// nothing.
		PlayerPrefs.SetInt("payIndex", -1);
	}
	
	public void UsuallyPayResultFail(string strLog)
	{
		Debug.Log(strLog);
		Utils.bilingIndex = 100;
		if(Utils.payInCompute == PayStyle.COMPUTE)
		{
			Destroy(GameObject.Find("computePanel"));
		}
		PlayerPrefs.SetInt("payIndex", -1);
	}
	
	public void ReplenishmentPayResult(string result)
	{
		Debug.Log(result);
		if(PlayerPrefs.GetInt("payIndex") > -1)
		{
			// The class comes from result ("3" or "4"), not from classIndex, while bilingIndex
			// must still name the item.
			if(result == "3")
			{
				string tempKey = "BuyVolumeThree_" + Utils.bilingIndex;
				string tempValue = "buyVolumeThree_" + Utils.bilingIndex;
				PlayerPrefs.SetString(tempKey, tempValue);
			}
			else if(result == "4")
			{
				string tempKey = "BuyVolumeFour_" + Utils.bilingIndex;
				string tempValue = "buyVolumeFour_" + Utils.bilingIndex;
				PlayerPrefs.SetString(tempKey, tempValue);
			}

			PlayerPrefs.SetInt("payIndex", -1);
		}
	}
}
