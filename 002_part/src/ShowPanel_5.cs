/*
 * Shows one of two objects at start, chosen by a shared error flag, and opens the draft panel on a
 * button call.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowPanel_5 : MonoBehaviour
{
    public GameObject numCompute;
    public GameObject errorCompute;
    public GameObject draftPanel;
    void Start()
    {

        // Read only once, so later flag changes don't switch objects.
        if (Utils.isError)
        {
            errorCompute.SetActive(true);
            Debug.Log("errorCompute");
        }
        else{
            
            numCompute.SetActive(true);
        }
        
    }

    public void DraftBtn()
    {
        draftPanel.SetActive(true);
    }
}
