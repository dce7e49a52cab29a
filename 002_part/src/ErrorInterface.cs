using UnityEngine;
using UnityEngine.SceneManagement;
using LitJson;
public class ErrorInterface : MonoBehaviour
{
    public GameObject wrongInterface;

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
      
    }
    //进入错题记录
   public void ShowWrongInterface()
    {
        // Only activates the panel assigned in the inspector; nothing is loaded here.
        wrongInterface.SetActive(true);
    }
}
