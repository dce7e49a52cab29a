using System.Collections.Generic;
using UnityEngine;

public enum MyCalculationType
{
    Calculation,//口算
    Conversion,//单位转换
    Written, //竖式
    Billing //能力提升
}
//试题分类数量
public enum ButtonStyle{
	ONE,
	TWO,
	THREE,
	FOUR,
	FIVE,
	SIX,
	SEVEN,
	EIGHT,
	NINE,
	TEN
}
//错题练习改变
public enum ErrorAndPracice{
	Error,	//错题
	Pracice,	//练习
	ErrorBiling,	//错题另一种计算
	Other	//其他
}
//练习改变
public enum PayStyle{
	COMPUTE,	//计算题
	CHOOSE,		//选择题
	PRINT,		//打印方式
	OTHER		//其他
}
public class Utils{
	public static int topicTitleIndex;
	//是否是平板
	public static bool bIsTablet = false;
	//年级名称
	public static string[] classNameAll = new string[]{ "一年级", "二年级", "三年级", "四年级", "五年级", "六年级"};
	public static string[] volumeNameAll = new string[]{"上学期","下学期"};
	//试题年级索引
	public static int[] volumeSize_1 = new int[]{5,4,5,3,2,3};//试题上学期
	/// <summary>
	/// Grade is 1-based, 1 to 6, and is read as classNameAll[classIndex-1]; volumeIndex is 0 or 1
	/// and indexes volumeNameAll directly.
	/// </summary>
	public static int classIndex = 4;
	public static int volumeIndex = 0;//学期索引
	//试题类型
	public static MyCalculationType myCalTye = MyCalculationType.Calculation;	//计算方式
	
	//竖式加减法索引
	public static int[] writtenSize = new int[]{0,0,3,2,2,2};//上学期
	//能力提升
	public static int[] powerSize_1 = new int[]{0,0,9,8,0,0};

	//练习的题目列表
	public static string topicTitle="";  //题目数字
	public static string topicTitleEx = "";		//正误题目
	public static int topicNum=0;		//计算题的数量
	public static int rightNum = 0;		//正确题目
	public static int wrongNum = 0;		//错误题目
	public static string answerTimeText="";	//计算时间

	public static List<string> topicList = new List<string>();	//练习的题目
	public static List<string> boolList = new List<string>();	//判断题的是否正确
	/// <summary>
	/// VolumeOne replaces this and errorDataList with new lists on a grade change, so held
	/// references go stale.
	/// </summary>
	public static List<PracticeRecordData> practiceDataList = new List<PracticeRecordData>();		//本机的练习记录

	public static List<string> errorList = new List<string>();		//错误题目的标记
	public static List<ErrorData> errorDataList = new List<ErrorData>();	//本机的错题记录

	public static bool isError = false;   //练习时标记

	//判断是点击错题还是练习题
	public static ErrorAndPracice errorAndPracice = ErrorAndPracice.Other;


	//小试身手判断条件List
	public static List<ErrorData> errorTitleDataList = new List<ErrorData>();
	//选题本的选题记录
	public static List<ErrorData> SelectedDataList = new List<ErrorData>();

	/// <summary>
	/// Kept in step with the PlayerPrefs key music, 1 for on and 0 for off.
	/// </summary>
	public static bool isMusic = true;	//音乐


	//提升能力判断条件
	public static bool isBilling = false;

	public static int bilingIndex = 100;



	//计算题更改PayStyle
	public static PayStyle payInCompute = PayStyle.OTHER;
}
