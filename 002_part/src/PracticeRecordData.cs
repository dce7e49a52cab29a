/*
 * Serializable record of one practice session with its title, time and counts, plus parallel lists
 * of question entries and right/wrong flags; PracticeRecordList wraps several records for JSON.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class PracticeRecordData
{
    public int practiceTitleIndex;//这是科目下标  0,1,2,3,5
    public string practiceTitleName;//计算专练、速算巧算专练
    public string practiceTitleEX;//单元
    public string practiceUseTime;//用时，12:30
    public int rightNum;//答对题目数
    public int errorNum;//答错题目数
    public List<string> practiceRecordList;//记录题目，1+5|1+5，最后一个为我们给的答案
    public List<string> practiceBoolList;//对错记录，类型为string
    public string practiceTime;//练习时间
    public bool isBiling;
}
[System.Serializable]
public class PracticeRecordList
{
    public List<PracticeRecordData> PracticeRecordJson;
}
