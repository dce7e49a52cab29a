/*
 * Shows errorCompute when Utils.isError is set and Compute_1 otherwise; DraftBtn opens the draft
 * panel.
 */
using UnityEngine;

public class ShowPanel_1 : MonoBehaviour {
    public GameObject Compute_1;
    public GameObject errorCompute;
    public GameObject draftPanel;

    private void Start() {
        if (Utils.isError) {
            errorCompute.SetActive(true);
        } else {
            Compute_1.SetActive(true);
        }
    } 

    public void DraftBtn() {
        draftPanel.SetActive(true);
    }

}
