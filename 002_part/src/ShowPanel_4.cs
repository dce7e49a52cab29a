/*
 * Shows one panel at start: the error panel when Utils.isError is set, else the billing panel for
 * MyCalculationType.Billing, else the number panel. DraftBtn additionally opens the draft panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowPanel_4 : MonoBehaviour
{

    public GameObject numCompute;
    public GameObject errorCompute;
    public GameObject draftPanel;
    public GameObject bilingPanel;

    // Use this for initialization
    void Start()
    {
        if (Utils.isError)
        {
            errorCompute.SetActive(true);
            Debug.Log("errorCompute");
        }
        else if (Utils.myCalTye == MyCalculationType.Billing)
        {
            bilingPanel.SetActive(true);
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
