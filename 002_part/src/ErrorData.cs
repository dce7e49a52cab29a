/*
 * Serializable error entries with title and topic names and indexes, a list of record strings and
 * a billing flag, wrapped in a list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ErrorData
{
    public string errorTitleName;
    public int errorTitleIndex;//体系内部下标
    public string errorTopicName;
    public int errorTopicIndex;
    public List<string> errorRecordList;
    public bool isNeedBiling;
}
[Serializable]
public class ErrorDataList
{
    public List<ErrorData> ErrorJson;
}
