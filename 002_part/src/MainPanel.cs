/*
 * Restores saved settings and records at startup. Awake copies the music flag, grade (default 4)
 * and volume (default 0) from PlayerPrefs into Utils, loads that grade's text table, builds the
 * per-grade practice and error file paths, and reports the grade through AndroidManager. Start,
 * which Unity runs after Awake, then fills Utils.practiceDataList and Utils.errorDataList from
 * those JSON files.
 */
using System.IO;
using UnityEngine;

public class MainPanel : MonoBehaviour
{
    private string appPath;
    private string appErrorPath;

    private void Awake()
    {
        // Any stored value other than 1, including the absent default 0, turns music off.
        if (PlayerPrefs.GetInt("music") == 1)
        {
            Utils.isMusic = true;
        }
        else
        {
            Utils.isMusic = false;
        }
        
        
        Utils.classIndex = PlayerPrefs.GetInt("MathClass",4);
        Utils.volumeIndex = PlayerPrefs.GetInt("MathVolume",0);
        //多语言
        LocaleManager.loadCurrentLocale();
        //读取
        appPath = Application.persistentDataPath+"/Practice_"+Utils.classIndex+".json";
        // Both paths end in the grade number, e.g. Practice_4.json and Error_4.json for grade 4,
        // so each grade keeps separate records.
        appErrorPath = Application.persistentDataPath+"/Error_"+Utils.classIndex+".json";

        AndroidManager.GetInstance().Umeng("class", "class_" + Utils.classIndex);
    }

    // Use this for initialization
    void Start()
    {
        ReadPracticeTopicForApp(appPath);
        ReadErrorDataForApp(appErrorPath);
    }
    
    //读取与保存练习记录数据
    void ReadPracticeTopicForApp(string path)
    {
        if (File.Exists(path))
        {
            StreamReader sr = new StreamReader(path);
            if (sr == null)
            {
                Utils.practiceDataList.Clear();
                return;
            }
            string json = sr.ReadToEnd();
            // An empty file leaves the list as it was, a missing file clears it, and a non-empty
            // one replaces it with the deserialized list.
            if(json.Length>0){
                PracticeRecordList _tempDataJson =new PracticeRecordList();
                _tempDataJson= JsonUtility.FromJson<PracticeRecordList>(json);
                Utils.practiceDataList= _tempDataJson.PracticeRecordJson;
            }
            sr.Close();
        }else{
            Utils.practiceDataList.Clear();
        }
    }
    //读取与保存错题数据
    void ReadErrorDataForApp(string path)
    {
        if (File.Exists(path))
        {
            StreamReader sr = new StreamReader(path);
            if (sr == null)
            {
                Utils.errorDataList.Clear();
                return;
            };
            string json = sr.ReadToEnd();
            if(json.Length>0){
                ErrorDataList _tempDataJson =new ErrorDataList();
                _tempDataJson= JsonUtility.FromJson<ErrorDataList>(json);
                Utils.errorDataList= _tempDataJson.ErrorJson;
            }
            sr.Close();
        }else{
            Utils.errorDataList.Clear();
        }
    }

}
