using UnityEngine;

public class ShowPanel_6 : MonoBehaviour
{
    public GameObject numCompute, errorCompute;
    public GameObject draftPanel;

    // Start is called before the first frame update
    void Start()
    {
        // Utils.isError picks which compute view appears; only one of the two is ever activated
        // here.
        if (Utils.isError)
        {
            errorCompute.SetActive(true);
            Debug.Log("errorCompute");
        }else
        {
            numCompute.SetActive(true);
        }
    }

    /// <summary>
    /// 点击计算题草稿纸按钮
    /// </summary>
    public void DraftBtn()
    {
        draftPanel.SetActive(true);
        
    }
}
