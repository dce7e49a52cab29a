/*
 * Builds Chinese math word problems from random integers drawn with Unity's integer Random.Range,
 * whose upper bound is exclusive. Every generator writes the same class fields: leftData holds the
 * question with circled markers for the blanks, resultData the expected answer, rihgtData the
 * answer type, and problem the question with blank gaps followed by "&" and rihgtData, while
 * topicName is cleared. The within-100,000 set and the multi-digit-by-one-digit set each have a
 * switch from problem number to generator, a single-problem entry that chooses the number, and a
 * Print entry that appends many problems to topics. Drawing without repeats goes through the
 * shared topicList pool, which TopicListInit fills. Each generator call overwrites the fields, so
 * callers read them before the next call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class QuestionMethod_3
{
	//实验班合集
	/// <summary>
	/// 乘数-分母
	/// </summary>
	void FoldRecognition_0()
	{

		// b is the number of groups of 3 hens (1 to 3) and c the duck multiple (2 to 5), and a and
		// d are built from them so both blanks have whole answers. Example: b = 2, c = 4 gives 6
		// hens and 24 ducks, so the answer is "2_4".
		int b = Random.Range(1,4);
		int c = Random.Range(2,6);

		int a = 3*b;
		int d = a*c;
		
		string penSet = "刘大伯养了"+a+"只母鸡，"+d+"只鸭子，请问母鸡的数量是有(①)个3只，鸭子的数量是母鸡数量的(②)倍。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";
		
		// Two blanks, so the answers are joined by "_" in the order of the markers ① and ②.
		resultData = b+"_"+c;

		string problemSet = "刘大伯养了"+a+"只母鸡，"+d+"只鸭子，请问母鸡的数量是有(       )个3只，鸭子的数量是母鸡数量的(       )倍。";
		// The stored problem uses wide gaps in place of the markers, then "&" and the answer type;
		// every generator below ends the same way.
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 乘数-被除数
	/// </summary>
	void FoldRecognition_1()
	{
		int a = Random.Range(2,7);
		int b = Random.Range(3,7);

		
		string penSet = "篮球有"+a+"个，足球的个数是篮球的"+b+"倍，足球有(①)个。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		// Footballs are b times the a basketballs, so the answer is the product; a = 4, b = 5
		// gives 20.
		var result = a*b;

		resultData = result+"";

		string problemSet = "篮球有"+a+"个，足球的个数是篮球的"+b+"倍，足球有(       )个。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 乘数-差倍-被减数
	/// </summary>
	void FoldRecognition_2()
	{
		int a = Random.Range(3,7);
		int b = Random.Range(7,11);

		string penSet = "小李买了一支铅笔和一个书包，其中铅笔的价格是"+a+"元钱，总共花的钱是铅笔的"+b+"倍，那么书包的价格是(①)元。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		// The total is b times the pencil price and includes the pencil, so the bag costs b - 1
		// pencils' worth. Example: a = 4, b = 8 gives 4 × 7 = 28.
		int result = a*(b-1);

		resultData = result+"";
		
		string problemSet = "小李买了一支铅笔和一个书包，其中铅笔的价格是"+a+"元钱，总共花的钱是铅笔的"+b+"倍，那么书包的价格是(       )元。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 乘数-和倍-被加数
	/// </summary>
	void FoldRecognition_3()
	{
		int a = Random.Range(7,10);
		int b = Random.Range(2,5);

				
		string penSet = "水果店今天上午卖了"+a+"千克苹果，下午卖的苹果是上午的"+b+"倍，今天总共卖了(①)千克苹果。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		// The afternoon is b times the morning, so the day's total is b + 1 mornings; a = 8, b = 3
		// gives 32.
		int result = a*(b+1);

		resultData = result+"";
		
		string problemSet = "水果店今天上午卖了"+a+"千克苹果，下午卖的苹果是上午的"+b+"倍，今天总共卖了(       )千克苹果。";
		problem = problemSet+"&"+rihgtData;

	}
	/// <summary>
	///乘数-差倍-被减数
	/// </summary>
	void FoldRecognition_4()
	{
		int a = Random.Range(3,7);
		int b = Random.Range(5,10);

		// c is built so that the unread pages, c - b, equal exactly a × b, which makes the answer
		// the whole number a. Example: b = 6, a = 4 gives a 30-page book with 24 pages unread, so
		// the answer is 4.
		int c = b*(1+a);

				
		string penSet = "明明看一本"+c+"页的故事书，已经看了"+b+"页，没看的页数是已经看了的(①)倍。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		int result = a;

		resultData = result+"";
		
		string problemSet = "明明看一本"+c+"页的故事书，已经看了"+b+"页，没看的页数是已经看了的(       )倍。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 乘数-倍数-和2-被减数
	/// </summary>
	void FoldRecognition_5()
	{
		int a = Random.Range(3,7);
		int b = Random.Range(5,10);
		// c runs from 1 to b - 1, so the girls (d - b = a × b + c) always exceed a × b by at least
		// one and by fewer than the boy count. Example: a = 3, b = 5, c = 2 gives 22 pupils and 17
		// girls, so 2 girls are removed.
		int c = Random.Range(1,b);
		int d = (a+1)*b+c;

		string penSet = "三年二班有"+d+"人，男生"+(b)+"人，运动会走队形，女生的人数必须是男生的"+a+"倍，男生数量不变，那么需要减少(①)个女生。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		int result = c;

		resultData = result+"";
		
		string problemSet = "三年二班有"+d+"人，男生"+b+"人，运动会走队形，女生的人数必须是男生的"+a+"倍，男生数量不变，那么需要减少(       )个女生。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 乘数-倍数-被加数
	/// </summary>
	void FoldRecognition_6()
	{
		int a = Random.Range(3,7);
		int b = Random.Range(5,10);
		int c = Random.Range(1,b);
		// d is a × b minus c, with c between 1 and b - 1, so d stays positive and exactly c
		// dancers must be added. Example: a = 4, b = 6, c = 5 gives 19 dancers against a target of
		// 24.
		int d = a*b-c;

		string penSet = "原定跳舞的人数"+d+"人，原定唱歌的人数是"+b+"人，要使跳舞的人数是唱歌人数的"+a+"倍，唱歌的人数不变，那么需要再增加(①)个跳舞的人。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		int result = c;

		resultData = result+"";
		
		string problemSet = "原定跳舞的人数"+d+"人，原定唱歌的人数是"+b+"人，要使跳舞的人数是唱歌人数的"+a+"倍，唱歌的人数不变，那么需要再增加(       )个跳舞的人。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	///乘数-求和-和余-被除数
	/// </summary>
	void FoldRecognition_7()
	{
		int a = Random.Range(2,6);
		
		var penSet = "淘宝网上举行满减活动，每满100元减20元，小明网购减了"+a+"个20元，那至少总价满了(①)元。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		// Each full 100 yuan earns one 20-yuan discount, so a discounts need at least a × 100; a =
		// 3 gives 300.
		var result = a*100;

		resultData = result+"";
		
		string problemSet = "淘宝网上举行满减活动，每满100元减20元，小明网购减了"+a+"个20元，那至少总价满了(       )元。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 乘数-倍数-被加数-被减数
	/// </summary>
	void FoldRecognition_8()
	{
		int a = Random.Range(2,6);
		int b = Random.Range(3,10);
		int c = Random.Range(2,10-b);

		string penSet = "丽丽有"+b+"枚邮票，牛牛给了丽丽"+c+"枚，现在牛牛的邮票正好是丽丽的"+a+"倍，那牛牛原来有(①)枚邮票。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		// After the gift Lili has b + c and Niuniu has a times that; adding back the c he gave
		// gives his starting count. Example: a = 3, b = 4, c = 3 gives 3 × 7 + 3 = 24.
		int result = a*(b+c)+c;

		resultData = result+"";
		
		string problemSet = "丽丽有"+b+"枚邮票，牛牛给了丽丽"+c+"枚，现在牛牛的邮票正好是丽丽的"+a+"倍，那牛牛原来有(        )枚邮票。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 乘数-被减数-和倍-被除数
	/// </summary>
	void FoldRecognition_9()
	{
		int a = Random.Range(2,5);
		int b = Random.Range(50,101);
		int c = Random.Range(5,10);

		string penSet = "果果发了"+b+"元红包，三个人抢，乐乐抢到的红包是琪琪的"+a+"倍，琪琪抢了"+c+"元，果果自己抢了(①)元红包。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		// Qiqi took c and Lele took a × c, and the sender keeps the rest. With b at least 50 and a
		// × c + c at most 4 × 9 + 9 = 45, the answer is at least 5.
		int result = b-a*c-c;

		resultData = result+"";

		string problemSet = "果果发了"+b+"元红包，三个人抢，乐乐抢到的红包是琪琪的"+a+"倍，琪琪抢了"+c+"元，果果自己抢了(       )元红包。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 被除数-除数-均分
	/// </summary>
	void FoldRecognition_10()
	{
		int a = Random.Range(5,10);
		
		// The amount is a multiple of 3, so the three-way split is whole; a = 7 gives 21 yuan and
		// the answer 7.
		int b = a*3;

		string penSet = "果果发红包三个抢，红包金额是"+b+"元，如果三个人的金额是一样多的，那每个人抢了(①)元钱。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";
		
		resultData = a+"";

		string problemSet = "果果发红包三个抢，红包金额是"+b+"元，如果三个人的金额是一样多的，那每个人抢了(       )元钱。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	///被除数-除数-被除数-余数
	/// </summary>
	void FoldRecognition_11()
	{
		int a = Random.Range(3,9);
		int b = Random.Range(5,10);
		// c runs from 1 to b - 1, so d always leaves a remainder and one extra car is needed,
		// which makes the answer a + 1. Example: b = 6, a = 4, c = 2 gives 26 pupils, 4 full cars
		// with 2 left over, so the answer is 5.
		int c = Random.Range(1,b);

		var d = b*a+c;

		string penSet = "小客车限乘人数是"+b+"人，一个班级有"+d+"人，至少需要(①)辆车，所有学生都能坐上车。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		int result = a+1;

		resultData = result+"";
		
		string problemSet = "小客车限乘人数是"+b+"人，一个班级有"+d+"人，至少需要(       )辆车，所有学生都能坐上车。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 被除数-商-被除数-除数
	/// </summary>
	void FoldRecognition_12()
	{
		int a = Random.Range(1,6);
		int b = Random.Range(1,11);

		// After Longlong gives away a coins, Mingming has b + a and Longlong has 3b + 3a, exactly
		// three times as many. Example: a = 2, b = 5 gives 23 coins; giving 2 leaves 21 against 7.
		var c = b*3+4*a;

		string penSet = "明明有"+b+"枚纪念币，龙龙有"+c+"枚，龙龙给明明(①)枚纪念币，龙龙的纪念币是明明的3倍。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		int result = a;

		resultData = result+"";
		
		string problemSet = "明明有"+b+"枚纪念币，龙龙有"+c+"枚，龙龙给明明(        )枚纪念币，龙龙的纪念币是明明的3倍。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 乘数-段数-被乘数-分米
	/// </summary>
	void FoldRecognition_13()
	{
		int a = Random.Range(2,6);
		int b = Random.Range(3,11);

		string penSet = "一根彩带，小亮剪了"+a+"次，每次剪"+b+"分米，那这根彩带的长度是(①)分米。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		// The answer counts a + 1 pieces of b decimeters each; a = 3, b = 4 gives 16.
		int result = (a+1)*b;

		resultData = result+"";
		
		string problemSet = "一根彩带，小亮剪了"+a+"次，每次剪"+b+"分米，那这根彩带的长度是(       )分米。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	/// 被乘数-倍数-差-被减数
	/// </summary>
	void FoldRecognition_14()
	{
		int a = Random.Range(3,9);
		int b = Random.Range(5,10);

		// c falls short of 5 × b by exactly a, the number still to buy; with a at most 8 and b at
		// least 5, c is at least 17.
		int c = 5*b-a;

		string penSet = "体育老师买了"+b+"个足球和"+c+"个篮球，如果要想篮球的倍数是足球的5倍，足球数量不变，那么需要再买(①)个篮球。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		int result = a;

		resultData = result+"";
		
		string problemSet = "体育老师买了"+b+"个足球和"+c+"个篮球，如果要想篮球的倍数是足球的5倍，足球数量不变，那么需要再买(       )个篮球。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	///和-倍数-被乘数
	/// </summary>
	void FoldRecognition_15()
	{
		int a = Random.Range(3,10);
		// Liangliang's age a plus Jiajia's 5a gives the stated sum 6a; a = 7 gives 42 and the
		// answer 7.
		int b = 6*a;
		
		string penSet = "佳佳的年龄正好是亮亮的5倍，亮亮和佳佳今年的年龄和是"+b+"岁，那亮亮今年是(①)岁。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		int result = a;

		resultData = result+"";
		
		string problemSet = "佳佳的年龄正好是亮亮的5倍，亮亮和佳佳今年的年龄和是"+b+"岁，那亮亮今年是(       )岁。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	///差-倍数-和-被乘数
	/// </summary>
	void FoldRecognition_16()
	{
		int a = Random.Range(2,6);
		int b = Random.Range(5,10);

		// a years ago the child was b and the father 6b, and each has since aged a years, so
		// today's sum is 7b + 2a and the child is b + a. Example: a = 3, b = 6 gives 48 and the
		// answer 9.
		int c = 7*b+2*a;

		string penSet = a+"年前，爸爸的年龄正好是明明的6倍，今年明明和爸爸的年龄和是"+c+"岁，那明明今年是(①)岁。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		int result = b+a;

		resultData = result+"";
		
		string problemSet = a+"年前，爸爸的年龄正好是明明的6倍，今年明明和爸爸的年龄和是"+c+"岁，那明明今年是(       )岁。";
		problem = problemSet+"&"+rihgtData;
	}
	/// <summary>
	///乘数-乘数-被乘数
	/// </summary>
	void FoldRecognition_17()
	{
		int a = Random.Range(2,21);
		int b = Random.Range(11,16);

		string penSet = "一头羊一天需要吃草"+b+"千克，照这样计算"+a+"头羊一个星期需要吃(①)千克青草。";

		leftData = penSet;
		rihgtData = "usually";
		topicName = "";

		// A week is 7 days, so a sheep eating b kilograms each for 7 days gives the product; a =
		// 2, b = 12 gives 168.
		int result = a*7*b;

		resultData = result+"";
		
		string problemSet = "一头羊一天需要吃草"+b+"千克，照这样计算"+a+"头羊一个星期需要吃(       )千克青草。";
		problem = problemSet+"&"+rihgtData;
	}


 	//10万以内数字题
	 void TenHundredThousandOneDigit(int num,int size){
		 Debug.Log(num);
			// With fewer than 15 requested problems, the problem comes from the pool and num only
			// takes part in the refill check. With 15 or more, num picks the problem directly when
			// it is 0 to 10, and a random one otherwise.
			if(size<15){
			TenHundredThousandOneDigitWay(num,1,11,0);
		}else{
			if(num<11){
				TenHundredThousandOneDigit(num);
			}else{
				// Random.Range(0, 11) covers all eleven switch cases, 0 to 10.
				var t = Random.Range(0,11);
					TenHundredThousandOneDigit(t);
			}
		}
	 }
	 	void TenHundredThousandOneDigitWay(int index ,int startNum, int lengh ,int  num ){
			// The pool is refilled when index equals startNum, which is when num is 1 here, or when
			// it runs empty. Other calls draw from whatever the pool still holds.
			if(index==startNum||topicList.Count==0){
				topicList.Clear();
				TopicListInit(lengh);
			}
		  // The offset num is 0 in the call above, so the drawn pool entry itself is the problem
		  // number; removing it after use stops later draws from repeating it until the next
		  // refill.
		  var t = Random.Range(0,topicList.Count);
		  TenHundredThousandOneDigit(num+topicList[t]);
		  topicList.RemoveAt(t);
	  }
	 //10万以内数字题
	 void TenHundredThousandOneDigitPrint(int size){
		 // Under 15, the problems come from the pool in random order. Otherwise the first 11 slots
		 // take problems 0 to 10 in order and every further slot is empty, so topics gains size
		 // entries, each ending in ';'.
		 if(size<15){
			 TenHundredThousandOneDigitWay(0,11,size);
		 }else{
			 for(int i =0;i<size;i++){
				 if(i<11){
					 TenHundredThousandOneDigit(i);
					 topics+=problem+";";
				 }else{
					 topics+=";";
				 }
			 }
		 }
	 }
	 		void TenHundredThousandOneDigitWay(int startNum, int num, int lengh ){
			topicList.Clear();
			 // The pool is reset on every call, so a single print repeats no problem until it has
			 // used all num of them; then the pool is filled again.
			 TopicListInit(num);
			 for(int i=0;i<lengh;i++){
		    	// Refilling inside the loop lets lengh run past the pool size without drawing from
		    	// an empty list.
		    	if(topicList.Count==0) TopicListInit(num);
		    	int a1 = Random.Range(0,topicList.Count);
		     // problem is appended straight after the generator call because the next call
		     // overwrites it.
		     TenHundredThousandOneDigit(startNum+topicList[a1]);
				 topics+=problem+";";
		    	topicList.RemoveAt(a1);
	    	}
	  }


	  //10万以内数字题
	 void TenHundredThousandOneDigit(int num){
		    // Numbers outside 0 to 10 match no case, so the fields keep whatever the previous
		    // generator wrote.
		    switch (num)
			{
				 	case 0:
					 TenHundredThousandOneDigit_0();
					 break;
					 	case 1:
					 TenHundredThousandOneDigit_1();
					 break;
					 	case 2:
					 TenHundredThousandOneDigit_2();
					 break;
					 	case 3:
					 TenHundredThousandOneDigit_3();
					 break;
					 	case 4:
					 TenHundredThousandOneDigit_4();
					 break;
					 	case 5:
					 TenHundredThousandOneDigit_5();
					 break;
					 	case 6:
					 TenHundredThousandOneDigit_6();
					 break;
					 	case 7:
					 TenHundredThousandOneDigit_7();
					 break;
					 	case 8:
					 TenHundredThousandOneDigit_8();
					 break;
					 	case 9:
					 TenHundredThousandOneDigit_9();
					 break;
					 	case 10:
					 TenHundredThousandOneDigit_10();
					 break;
			}
	 }
	 void TenHundredThousandOneDigit_0(){

		    // a pots of b dough sticks each; a = 12, b = 8 gives 96.
		    var a = Random.Range(10,20);
		    var b = Random.Range(6,11);

		    int c = a*b;

		    string penSet = "早餐店炸油条，一锅可以炸"+b+"根，早上炸了"+a+"锅，总共炸了(①)根油条。";

		    leftData = penSet;
		    rihgtData = "usually";
		    topicName = "";

		    int result = c;

		    resultData = result+"";
		    
		    string problemSet = "早餐店炸油条，一锅可以炸"+b+"根，早上炸了"+a+"锅，总共炸了(       )根油条。";
		    problem = problemSet+"&"+rihgtData;

	 }
	 void TenHundredThousandOneDigit_1(){
		 var a = Random.Range(2,10);
		 // b is 10 or 20, so the seat count is multiplied by a whole ten.
		 var b = Random.Range(1,3)*10;

		 var p = a*b;

		 string penSet = "一辆小客车可以坐" + b +"个乘客，现在有"+a+ "辆车，总共可以坐(①)人。";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 resultData = p+"";
		 
		 string problemSet = "一辆小客车可以坐" + b +"个乘客，现在有"+a+ "辆车，总共可以坐(       )人。";
		 problem = problemSet+"&"+rihgtData;
	 }
	 void TenHundredThousandOneDigit_2(){
		 var a = Random.Range(8,12);
		 // Both factors are near ten, so the largest answer is 11 × 12 = 132.
		 var b = Random.Range(8,13);

		 var p = a*b;

		 string penSet = "一条游船可以坐" + b +"个乘客，现在有"+a+ "条游船，总共可以坐(①)人。";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 resultData = p+"";
		 
		 string problemSet = "一条游船可以坐" + b +"个乘客，现在有"+a+ "条游船，总共可以坐(        )人。";
		 problem = problemSet+"&"+rihgtData;
	 }
	 void TenHundredThousandOneDigit_3(){
		 var a = Random.Range(2,9);
		 // b is 100 or 200 yuan per person.
		 var b = Random.Range(1,3)*100;

		 var p = a*b;

		 string penSet = "中秋节，公司领导给科研部门员工发红包，每个人发" + b +"元，该部门有"+a+ "个人，总共需要发(①)元钱。";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 resultData = p+"";
		 
		 string problemSet = "中秋节，公司领导给科研部门员工发红包，每个人发" + b +"元，该部门有"+a+ "个人，总共需要发(        )元钱。";
		 problem = problemSet+"&"+rihgtData;
	 }
	 void TenHundredThousandOneDigit_4(){
		 var a = Random.Range(2,9);
		 // b is even, from 4 to 10 crabs per box.
		 var b = Random.Range(2,6)*2;

		 var p = a*b;

		 string penSet = "每个礼品里可以放" + b +"只大闸蟹，现在有"+a+ "个礼品盒，需要放(①)只大闸蟹。";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 resultData = p+"";
		 
		 string problemSet = "每个礼品里可以放" + b +"只大闸蟹，现在有"+a+ "个礼品盒，需要放(       )只大闸蟹。";
		 problem = problemSet+"&"+rihgtData;
	 }
	 void TenHundredThousandOneDigit_5(){
		 var h = Random.Range(1,3);
		 var a = Random.Range(5,9);
		 // b is 10 or 20 laps, and the answer is a minutes per lap times b.
		 var b = h*10;

		 var p = a*b;

		 string penSet = "游乐园过山车绕一圈需要" + a +"分钟，绕" + b +"圈，需要(①)分钟。";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 resultData = p+"";
		 
		 string problemSet = "游乐园过山车绕一圈需要" + a +"分钟，绕" + b +"圈，需要(       )分钟。";
		 problem = problemSet+"&"+rihgtData;
	 }
	 void TenHundredThousandOneDigit_6(){
		 var b = Random.Range(45,61);
		 var c = Random.Range(210,251);
		 // Both orders contain 2 boxes of peaches, so the price gap p - c is the cost of 3 extra
		 // apple boxes and the answer is b. Example: b = 50, c = 220 gives p = 370, and 150 / 3 =
		 // 50.
		 var p = b*3+c;

		 string penSet = "水果店进了一批苹果和桃子，进6箱苹果和2箱桃子需要"+p+"元，进3箱苹果和2箱桃子需要"+c+"元。那么进一箱苹果需要(①)元钱。";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 resultData = b+"";
		 
		 string problemSet = "水果店进了一批苹果和桃子，进6箱苹果和2箱桃子需要"+p+"元，进3箱苹果和2箱桃子需要"+c+"元。那么进一箱苹果需要(      )元钱。";
		 problem = problemSet+"&"+rihgtData;
	 }
	 void TenHundredThousandOneDigit_7(){
		 // Every option except the last ends in "_", so the joined options are separated by "_".
		 string[] a = {"A、可能超过800元_","B、可能少于400元_","C、在400和800之间_","D、无法估算"};
		      
		 // The left text has a non-breaking space between the parentheses instead of a ① marker.
		 string penSet = "妈妈逛街买了四件衣服，其中最贵的197元，最便宜的103元，这四件衣服的总价(\u00A0)。";

		 leftData = penSet;
		 // For a choice problem the answer type is "choose&", then the options, then a closing
		 // "&", and resultData holds the letter of the correct option.
		 rihgtData = "choose&";
		 rihgtData+=(a[0]);
		 rihgtData+=(a[1]);
		 rihgtData+=(a[2]);
		 rihgtData+=(a[3]);
		 rihgtData+="&";
		 topicName = "";
		 resultData  = "C";
		 
		 string problemSet = "妈妈逛街买了四件衣服，其中最贵的197元，最便宜的103元，这四件衣服的总价(       )。";
		 problem = problemSet+"&"+rihgtData;
	 }
		  void TenHundredThousandOneDigit_8(){
		 string penSet = "小红一家三口和小明一家三口一起去游乐园玩（其中小红和小明属于儿童），成人票210元一张，儿童票110元一张，亲子票280元（包含一个成年人和一个儿童），用优惠的买票方式，总共需要付(①)元钱。";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 // Fixed answer: each family of two adults and one child buys one parent-child ticket and
		 // one adult ticket, 280 + 210 = 490, and twice that is 980.
		 resultData = "980";
		 
		 string problemSet = "小红一家三口和小明一家三口一起去游乐园玩（其中小红和小明属于儿童），成人票210元一张，儿童票110元一张，亲子票280元（包含一个成年人和一个儿童），用优惠的买票方式，总共需要付(       )元钱。";
		 problem = problemSet+"&"+rihgtData;
	 }
		 void TenHundredThousandOneDigit_9(){
		 string penSet = "国庆节期间，科技馆免费开放4天，每天大约有1500人来参观，那么国庆节期间大约有(①)人免费参观了科技馆？";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 // 4 days of about 1500 visitors each gives 6000.
		 resultData = "6000";
		 
		 string problemSet = "国庆节期间，科技馆免费开放4天，每天大约有1500人来参观，那么国庆节期间大约有(       )人免费参观了科技馆？";
		 problem = problemSet+"&"+rihgtData;
	 }
		 void TenHundredThousandOneDigit_10(){
		 var s = Random.Range(3,6);
		 var p = Random.Range(31,40)*10;

		 // Both homes are on the same side of the school, so the gap is s × p minus p. Example: s
		 // = 3, p = 350 gives 700.
		 var m = (s-1)*p;

		 string penSet = "肖肖家和欢欢家都在学校的同一侧，肖肖家距离学校"+p+"米，欢欢家距离学校是肖肖的"+s+"倍，那么肖肖家和欢欢家相距(①)米？";

		 leftData = penSet;
		 rihgtData = "usually";
		 topicName = "";
		 
		 resultData = m+"";
		 
		 string problemSet = "肖肖家和欢欢家都在学校的同一侧，肖肖家距离学校"+p+"米，欢欢家距离学校是肖肖的"+s+"倍，那么肖肖家和欢欢家相距(      )米？";
		 problem = problemSet+"&"+rihgtData;
	 }


	 //几位数乘一位数
	 void MultipleDigitsByOneDigit(int num,int size){
		  Debug.Log(num);
			// Same scheme as the within-100,000 set, with 17 problem numbers and a threshold of 20
			// requested problems.
			if(size<20){
			MultipleDigitsByOneDigitWay(num,1,17,0);
		}else{
			if(num<17){
				MultipleDigitsByOneDigit(num);
			}else{
				var t = Random.Range(0,17);
					MultipleDigitsByOneDigit(t);
			}
		}
	 }
	 	void MultipleDigitsByOneDigitWay(int index ,int startNum, int lengh ,int  num ){
			// The pool is refilled when index equals startNum or when it is empty; the caller
			// above passes num as index and 1 as startNum.
			if(index==startNum||topicList.Count==0){
				topicList.Clear();
				TopicListInit(lengh);
			}
		  var t = Random.Range(0,topicList.Count);
		  MultipleDigitsByOneDigit(num+topicList[t]);
		  topicList.RemoveAt(t);
	  }
	 //几位数乘一位数
	 void MultipleDigitsByOneDigitPrint(int size){
		 // Under 20, the problems are drawn from the pool; otherwise problems 0 to 16 fill the
		 // first slots in order and any further slots stay empty.
		 if(size<20){
			 MultipleDigitsByOneDigitWay(0,17,size);
		 }else{
			 for(int i =0;i<size;i++){
				 if(i<17){
					 MultipleDigitsByOneDigit(i);
					 topics+=problem+";";
				 }else{
					 topics+=";";
				 }
			 }
		 }
	 }
	 		void MultipleDigitsByOneDigitWay(int startNum, int num, int lengh ){
			topicList.Clear();
			 TopicListInit(num);
			 for(int i=0;i<lengh;i++){
		    	// An empty pool is refilled before drawing, so lengh may exceed num.
		    	if(topicList.Count==0) TopicListInit(num);
		    	int a1 = Random.Range(0,topicList.Count);
		     MultipleDigitsByOneDigit(startNum+topicList[a1]);
				 topics+=problem+";";
		    	topicList.RemoveAt(a1);
	    	}
	  }

	  //几位数乘一位数
	 void MultipleDigitsByOneDigit(int num){
		     // Numbers outside 0 to 16 match no case and leave the fields unchanged.
		     switch (num)
			{
				 	case 0:
					 MultipleDigitsByOneDigit_0();
					 break;
					 	case 1:
					 MultipleDigitsByOneDigit_1();
					 break;
					 	case 2:
					 MultipleDigitsByOneDigit_2();
					 break;
					 	case 3:
					 MultipleDigitsByOneDigit_3();
					 break;
					 	case 4:
					 MultipleDigitsByOneDigit_4();
					 break;
					 	case 5:
					 MultipleDigitsByOneDigit_5();
					 break;
					 	case 6:
					 MultipleDigitsByOneDigit_6();
					 break;
					 	case 7:
					 MultipleDigitsByOneDigit_7();
					 break;
					 	case 8:
					 MultipleDigitsByOneDigit_8();
					 break;
					 	case 9:
					 MultipleDigitsByOneDigit_9();
					 break;
					 	case 10:
					 MultipleDigitsByOneDigit_10();
					 break;
						case 11:
					 MultipleDigitsByOneDigit_11();
					 break;
					 	case 12:
					 MultipleDigitsByOneDigit_12();
					 break;
					 	case 13:
					 MultipleDigitsByOneDigit_13();
					 break;
					 	case 14:
					 MultipleDigitsByOneDigit_14();
					 break;
					 	case 15:
					 MultipleDigitsByOneDigit_15();
					 break;
					 	case 16:
					 MultipleDigitsByOneDigit_16();
					 break;
			}
	 }

	
	 void MultipleDigitsByOneDigit_0(){
		   var b0 = Random.Range(1,5);
		    var a0 = Random.Range(1,5);
		    var c0 = Random.Range(1,5);

		    // Each digit is 1 to 4, so doubling never carries; 123 gives 246.
		    var d0 = b0*100+a0*10+c0;
		    var p0 = 2*d0;
				
		    string penSet = "小明从学校到家的动车票是"+d0+"元，那么来回总共需要(①)钱。";

		    leftData = penSet;
		    rihgtData = "usually";
		    topicName = "";

		    resultData = p0+"";
		    
		    string problemSet = "小明从学校到家的动车票是"+d0+"元，那么来回总共需要(      )钱。";
		    problem = problemSet+"&"+rihgtData;

	 }
	 void MultipleDigitsByOneDigit_1(){
		   var b = Random.Range(1,4);
		    var a = Random.Range(1,4);
		    var c = Random.Range(2,4);

		    // d is 11 to 33 and the fare is 2 or 3, so the answer stays below 100.
		    var d = b*10+a;
		    var p = d*c;
				
		    string penSet = "401路公交车，票价是"+c+"元一个人，现在有"+d+"个乘客，总共收了(①)元钱。";

		    leftData = penSet;
		    rihgtData = "usually";
		    topicName = "";

		    resultData = p+"";
		    
		    string problemSet = "401路公交车，票价是"+c+"元一个人，现在有"+d+"个乘客，总共收了(       )元钱。";
		    problem = problemSet+"&"+rihgtData;
	 }
	 void MultipleDigitsByOneDigit_2(){
		   var b = Random.Range(1,5);
		    var a = Random.Range(1,5);
		    var c = Random.Range(1,5);

		    var d = b*100+a*10+c;
		    // Digits of 1 to 4 doubled stay below 10, so this product has no carries; 243 gives
		    // 486.
		    var p = d*2;
				
		    string penSet = "一个年级有"+d+"个人，每人发"+2+"本书，总共需要发(①)本书。";

		    leftData = penSet;
		    rihgtData = "usually";
		    topicName = "";

		    resultData = p+"";
		    
		    string problemSet = "一个年级有"+d+"个人，每人发"+2+"本书，总共需要发(       )本书。";
		    problem = problemSet+"&"+rihgtData;
	 }
	 void MultipleDigitsByOneDigit_3(){
		   var b = Random.Range(1,5);
		    var a = Random.Range(1,5);
		    var c = Random.Range(1,5);

		    var d = b*100+a*10+c;
		    // Example: d = 314 times 3 gives 942.
		    var p = d*3;
				
		    string penSet = "幼儿园有"+d+"个小朋友，每个小朋友发"+3+"块糖，总共要发(①)块糖。";

		    leftData = penSet;
		    rihgtData = "usually";
		    topicName = "";

		    resultData = p+"";
		    
		    string problemSet = "幼儿园有"+d+"个小朋友，每个小朋友发"+3+"块糖，总共要发(       )块糖。";
		    problem = problemSet+"&"+rihgtData;
	 }
	 void MultipleDigitsByOneDigit_4(){
		   var b = Random.Range(1,5);
		    var a = Random.Range(1,5);
		    var c = Random.Range(1,5);

		    var d = b*100+a*10+c;
		    // The text fixes two dresses, so the factor stays 2.
		    var p = d*2;

				
		    string penSet = "一条裙子的价格是"+d+"元，妈妈总共买了两条，花了(①)元钱。";

		    leftData = penSet;
		    rihgtData = "usually";
		    topicName = "";

		    resultData = p+"";
		    
		    string problemSet = "一条裙子的价格是"+d+"元，妈妈总共买了两条，花了(      )元钱。";
		    problem = problemSet+"&"+rihgtData;
	 }
	 void MultipleDigitsByOneDigit_5(){
		    var b = Random.Range(1,4);
		    var a = Random.Range(3,10);
		    var c = Random.Range(4,10);
		    var m = Random.Range(6,10);

		    var d = b*100+a*10+c;
		    // Production runs from m o'clock (6 to 9) until 11, so 11 - m is 2 to 5 hours.
		    // Example: d = 254, m = 8 gives 3 hours and 762 parts.
		    var p = d*(11-m);

				
		    string penSet = "加工厂机器生产零件，每小时生产"+d+"个零件，从早上"+m+"点到中午11点总共生产了(①)个零件。";

		    leftData = penSet;
		    rihgtData = "usually";
		    topicName = "";

		    resultData = p+"";
		    
		    string problemSet = "加工厂机器生产零件，每小时生产"+d+"个零件，从早上"+m+"点到中午11点总共生产了(       )个零件。";
		    problem = problemSet+"&"+rihgtData;
	 }
	 void MultipleDigitsByOneDigit_6(){
		   var b = Random.Range(1,5);
		    var a = Random.Range(3,10);
		    var c = Random.Range(4,10);

		    var d = b*100+a*10+c;
				
		    string penSet = "加工厂生产布娃娃，原来每天能做"+d+"个，现在产量是原来的"+2+"倍，现在比原来多做(①)个。";

		    leftData = penSet;
		    rihgtData = "usually";
		    topicName = "";

		    // Doubling output adds exactly the old amount, so the answer is d itself.
		    resultData = d+"";
		    
		    string problemSet = "加工厂生产布娃娃，原来每天能做"+d+"个，现在产量是原来的"+2+"倍，现在比原来多做(       )个。";
		    problem = problemSet+"&"+rihgtData;
	 }
}
