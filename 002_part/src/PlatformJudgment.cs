using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using LitJson;

public class PlatformJudgment : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Diagonal in inches is the pixel diagonal over dpi, e.g. 1920x1200 at 320 dpi gives about
        // 7.08 and counts as a tablet. A dpi of 0 gives infinity, which also counts as a tablet.
        if (Mathf.Sqrt(Screen.height * Screen.height + Screen.width * Screen.width) / Screen.dpi >= 7)//求对角线长度
        {
            Utils.bIsTablet = true;//tablet
        }
        else
        {
            Utils.bIsTablet = false;//phone
        }
        Debug.Log(Utils.bIsTablet);
    }
}
