/*
 * Builds the list of study-area rows for the chosen grade and term and handles switching between
 * them. Rows are created from prefabs under the scene object Content each time the component is
 * enabled and destroyed when it is disabled, with titleChilds tracking them. The grade panel's
 * toggles only record a pending choice in classIndex and volumeIndex and set isChoose.
 * SureAndClose then commits that choice to Utils and PlayerPrefs, loads that grade's practice and
 * error JSON files into Utils, reloads the locale dictionary and rebuilds the rows.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.IO;

public class VolumeOne : MonoBehaviour {

    public Toggle classChoose;
    public GameObject classPanel;
    public Text classNameText;
	public Toggle[] classChooseArray;
	public Toggle[] volumeChooseArray;

    List<GameObject> titleChilds = new List<GameObject>();
	/// <summary>
	/// Pending grade, 1 to 6; it reaches Utils only when SureAndClose commits it.
	/// </summary>
	private int classIndex = 1;
	private string appPath;	//本地练习文件路径
	private string appErrorPath;	//本地错题文件路径

	private int volumeIndex;
	/// <summary>
	/// Set by any grade or term handler and cleared on commit or when the dropdown closes, so
	/// closing without a pick leaves Utils unchanged.
	/// </summary>
	private bool isChoose;	//为了避免错误（是否实际选择了）


	void OnEnable(){
		InitChilds();
	}

    void Start()
    {
		// Utils.classIndex is 1-based, so grade 4 reads classNameAll[3].
		classNameText.text = Utils.classNameAll[Utils.classIndex-1] + Utils.volumeNameAll[Utils.volumeIndex];
		//绑定班级切换方法
		classChoose.onValueChanged.AddListener((bool isOn)=>{
			OnToggleClick(isOn);
		});
    }




    void InitChilds()
    {
        GameObject content = GameObject.Find("Content");

		// For the second term of grades 4, 5 and 6, a single tips object takes the place of the
		// rows and the method returns early.
		if (Utils.volumeIndex==1)
		{
			if (Utils.classIndex==4 || Utils.classIndex == 5 || Utils.classIndex == 6)
			{
				//四五六年级下学期不生成预置
				GameObject tipsChild = GameObject.Instantiate (Resources.Load<GameObject> ("Prefabs/tips"));
				tipsChild.transform.SetParent (content.transform,false);
				tipsChild.transform.localScale = new Vector3 (1f,1f,1f);

				titleChilds.Add (tipsChild);
				return;
			}
		}

		string[] nameIndex = LocaleManager.getLiteral("nameText").Split('|');

		int contentLength = nameIndex.Length;

		// With N labels, grade 3 second term builds N-1 rows, so the last label gets no row.
		if (Utils.volumeIndex==1&&Utils.classIndex==3)
		{
			//三年级下册学习领域少一个
			contentLength--;
		}

		//生成子物体
		for(int i = 0; i < contentLength; i++){
			GameObject title = GameObject.Instantiate (Resources.Load<GameObject> ("Prefabs/titlePrefabs"));
			title.transform.SetParent (content.transform,false);
			title.transform.localScale = new Vector3 (1f,1f,1f);
			// The _i suffix is what TitleContorl parses as its index and what SetTheToggleGroup
			// compares against.
			title.name = "titlePrefabs_" + i;
			titleChilds.Add (title);
		}

		// The height allows 300 units per label.
		content.GetComponent<RectTransform> ().sizeDelta = new Vector2 (0, 300 * nameIndex.Length);
    }

	//单选题的调用方法
	public void SetTheToggleGroup(string msg){
		// Reached through SendMessageUpwards from a row that opened; closing every other row keeps
		// at most one open.
		for(int i= 0 ; i < titleChilds.Count ; i++)
		{
			if (!titleChilds[i].name.Equals(msg))
			{
				titleChilds[i].GetComponent<TitleContorl>().CloseToggle();
			}
		}
	}

	//销毁子物体
    void DeleteChilds()
    {
        for(int i = 0; i < titleChilds.Count; i++)
        {
            Destroy(titleChilds[i]);
        }
        titleChilds.Clear();
    }
    //刷新数据
    void RefData()
    {
		Debug.Log ("RefData");
        //清除资源
        DeleteChilds();
        //重新加载
        InitChilds();
    }

	//切换年级的下拉框
    public void OnToggleClick(bool b)
    {
        if (b)
        {
            classPanel.SetActive(true);
			// Pre-selects the toggles for the committed grade (1-based, so grade 4 is element 3)
			// and term.
			classChooseArray[Utils.classIndex-1].isOn = true;
			volumeChooseArray[Utils.volumeIndex].isOn = true;
        }
        else
        {
            classPanel.SetActive(false);
            // Closing the dropdown discards any pending pick.
            isChoose = false;
        }
    }

    public void ClassNameToggle_1()
    {
		isChoose = true;
        classIndex = 1;
    }
    public void ClassNameToggle_2()
    {
		isChoose = true;
        classIndex = 2;
    }
    public void ClassNameToggle_3()
    {
		isChoose = true;
        classIndex = 3;
    }
    public void ClassNameToggle_4()
    {
		isChoose = true;
        classIndex = 4;
    }
    public void ClassNameToggle_5()
    {
		isChoose = true;
        classIndex = 5;
    }
    public void ClassNameToggle_6()
    {
		isChoose = true;
        classIndex = 6;
    }

	//上下学期选项
	public void VolumeNameToggle_1(){
		isChoose = true;
		volumeIndex = 0;
	}

	public void VolumeNameToggle_2(){
		isChoose = true;
		volumeIndex = 1;
	}
		
	//年级切换Panel的确认和关闭
	public void SureAndClose(){
		if (isChoose)
		{
			Utils.classIndex = classIndex;
			Utils.volumeIndex = volumeIndex;
			PlayerPrefs.SetInt("MathClass",classIndex);
			PlayerPrefs.SetInt("MathVolume",volumeIndex);
			Debug.Log(PlayerPrefs.GetInt("MathClass")+":"+PlayerPrefs.GetInt("MathVolume"));
			classNameText.text = Utils.classNameAll[classIndex-1] + Utils.volumeNameAll[volumeIndex];

			//取得路径
			appPath = Application.persistentDataPath + "/Practice_"+Utils.classIndex+".json";
		    appErrorPath = Application.persistentDataPath + "/Error_"+Utils.classIndex+".json";
			//载入信息
			ReadPracticeTopicForApp(appPath);
			ReadErrorDataForApp(appErrorPath);

		    // Cleared and reloaded before RefData, because the rebuilt rows read nameText from it.
		    LocaleManager.ClearDictionary();

			//字典重取
			LocaleManager.loadCurrentLocale();

			//重载界面
			RefData();

			//关闭当前
			classChoose.isOn = false;
			classPanel.SetActive(false);

			//重置
			isChoose = false;
		}
		else
		{
			// Turning classChoose off runs OnToggleClick(false), which also hides the panel and
			// clears isChoose.
			classChoose.isOn = false;
			classPanel.SetActive(false);
		}
	}



	//读取练习记录
	void ReadPracticeTopicForApp(string path){

		// A missing file empties the shared list; a non-empty file replaces it with the
		// deserialized list; an empty file leaves the previous contents in place.
		if (File.Exists (path))
		{
			StreamReader reader = new StreamReader (path);
			if (reader != null)
			{
				string json = reader.ReadToEnd ();
				if (json.Length > 0)
				{
					PracticeRecordList  list = new PracticeRecordList ();
					list = JsonUtility.FromJson<PracticeRecordList> (json);

					List<PracticeRecordData> PracticeRecordJson = new List<PracticeRecordData> ();

					PracticeRecordJson = list.PracticeRecordJson;

					Utils.practiceDataList = PracticeRecordJson;
				}
			}
			else
			{
				//置空
				Utils.practiceDataList.Clear();
			}

			reader.Close ();

		}
		else
		{
			//置空
			Utils.practiceDataList.Clear();
		}

	}


	//读取错题记录
	void ReadErrorDataForApp(string path){

		// Follows the same rules as ReadPracticeTopicForApp, for Utils.errorDataList.
		if (File.Exists (path))
		{
			StreamReader reader = new StreamReader (path);
			if (reader != null)
			{
				string json = reader.ReadToEnd ();
				if (json.Length > 0)
				{
					ErrorDataList  list = new ErrorDataList ();
					list = JsonUtility.FromJson<ErrorDataList> (json);

					List<ErrorData> ErrorDataJson = new List<ErrorData> ();

					ErrorDataJson = list.ErrorJson;

					Utils.errorDataList = ErrorDataJson;
				}
			}
			else
			{
				//置空
				Utils.errorDataList.Clear();
			}

			reader.Close ();
		}
		else
		{
			//置空
			Utils.errorDataList.Clear();
		}

	}



	void OnDisable(){
		// Destroying the rows here pairs with InitChilds in OnEnable, so enabling the component
		// again does not add a second set.
		DeleteChilds();
	}
}
