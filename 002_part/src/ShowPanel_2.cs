/*
 * Shows one of three computation panels at start, chosen from Utils flags, and opens the draft
 * panel on request.
 */
using UnityEngine;

public class ShowPanel_2 : MonoBehaviour {
    public GameObject numCompute;
    public GameObject unitConversion;
    public GameObject errorCompute;
    public GameObject draftPanel;
    // Use this for initialization
    void Start () {
        // The error panel takes precedence; conversion comes next, and any other calculation type
        // falls back to numCompute.
        if (Utils.isError)
        {
            errorCompute.SetActive(true);
        }else if(Utils.myCalTye == MyCalculationType.Conversion)
        {
            unitConversion.SetActive(true);
        }
        else
        {
            numCompute.SetActive(true);
        }
	}

    public void DraftBtn()
    {
        draftPanel.SetActive(true);
    }
	
}
