/*
 * Builds randomized Chinese word problems on rectangle and square perimeters, fractions and
 * two-set counting. Each generator writes the display text with circled placeholders into
 * leftData, a tag into rihgtData, its answers joined by "_" into resultData, and a copy with blank
 * brackets joined to the tag by "&" into problem. The Score and MathWideAngleSet families pick
 * which generators run, using topicList as a pool of undrawn indices. Their Print methods append
 * each problem plus ";" to topics. The two-argument entry points produce one problem per call.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class QuestionMethod_2 {

	/// <summary>
	/// Every generator in this file resets it to an empty string before producing its problem.
	/// </summary>
	public string topicName = "";
	#region 正方形和长方形
	void RectanglesAndSquares_15 ()
	{
		// The numbers and the answer 70 are fixed here; nothing in this generator is random.
		string str = "超市要把12个礼品盒用透明胶带捆起来，礼盒高5厘米，宽5厘米，怎么捆最节省胶带，胶带最少用(①)厘米。";
		leftData = str;
		rihgtData = "MA32x19" + "&&" + "RAS_15";
		// Only the lowercased copy of the tag goes into problem, while rihgtData keeps its
		// original case.
		string scre = rihgtData.ToLower();
		topicName = "";
		resultData = "70";
		str = "超市要把12个礼品盒用透明胶带捆起来，礼盒高5厘米，宽5厘米，怎么捆最节省胶带，胶带最少用(        )厘米。";

		problem =  str + "&" + scre;
	}
	void RectanglesAndSquares_16 ()
	{
		// Unity's integer Random.Range excludes its upper bound, so a is 8 to 15 and b is 1 to 5.
		int a = Random.Range (8, 16);
		int b = Random.Range (1, 6);

		string str = "刘大爷的菜园长" + a + "米，宽" + b + "米的，要在这个菜园的四周围上篱笆，其中长的一侧靠墙，总共需要围上(①)米的篱笆。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// One long side is against the wall, so only one length and two widths are fenced, e.g.
		// a=10, b=3 gives 10+6=16.
		int result = a + 2 * b;
		resultData = result + "";
		str = "刘大爷的菜园长" + a + "米，宽" + b + "米的，要在这个菜园的四周围上篱笆，其中长的一侧靠墙，总共需要围上(        )米的篱笆。";
		problem = str + "&" + rihgtData;
	}
	void RectanglesAndSquares_17 ()
	{
		int a = Random.Range (3, 10);
		int b = Random.Range (3, 6);
		string str = "其中一个长方形，宽" + a + "厘米，长是宽的" + b + "倍，周长是(①)厘米。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// The length is b times the width, so the perimeter is 2*(a*b+a); for a=4, b=3 that is
		// (3+1)*4*2=32.
		int result = (b + 1) * a * 2;
		resultData = result + "";
		str = "其中一个长方形，宽" + a + "厘米，长是宽的" + b + "倍，周长是(       )厘米。";
		problem = str + "&" + rihgtData;
	}
	void RectanglesAndSquares_18 ()
	{
		int a = Random.Range (2, 7);
		string str = "一个长方形，宽增加" + a + "厘米，它的周长增加(①)厘米。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// Widening adds the increase to both widths, so the perimeter grows by twice it, e.g. a=3
		// gives 6.
		int result = a * 2;
		resultData = result + "";
		str = "一个长方形，宽增加" + a + "厘米，它的周长增加(       )厘米。";
		problem = str + "&" + rihgtData;
	}
	void RectanglesAndSquares_19 ()
	{
		int a = Random.Range (1, 9);
		string str = "一个正方形，边长增加" + a + "分米，它的周长增加(①)分米。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// All four sides grow, e.g. a=5 gives 20.
		int result = a * 4;
		resultData = result + "";
		str = "一个正方形，边长增加" + a + "分米，它的周长增加(       )分米。";
		problem = str + "&" + rihgtData;
	}
	void RectanglesAndSquares_20 ()
	{
		int num1 = Random.Range (10, 21);
		string str = "一条长" + num1 + "厘米的长方形的手帕，正好可以剪成两个正方形，每个正方形的周长是(①)厘米。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// a=12 gives 24.
		int result = num1 * 2;
		resultData = result + "";
		str = "一条长" + num1 + "厘米的长方形的手帕，正好可以剪成两个正方形，每个正方形的周长是(       )厘米。";
		problem = str + "&" + rihgtData;
	}
	void RectanglesAndSquares_21 ()
	{
		int a = Random.Range (5, 16);
		string str = "有一个由四小块大小相同的正方形组成的边长为" + a + "厘米的拼图，四个小正方形的总周长是(①)厘米。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// a=5 gives 40.
		int result = a * 8;
		resultData = result + "";
		str = "有一个由四小块大小相同的正方形组成的边长为" + a + "厘米的拼图，四个小正方形的总周长是(      )厘米。";
		problem = str + "&" + rihgtData;
	}
	void RectanglesAndSquares_22 ()
	{
		int a = Random.Range (11, 21);
		int b = Random.Range (3, 9);


		string str = "一个长" + a + "厘米，宽" + b + "厘米的长方形，如果宽不变，长减少(①)厘米，长方形就变成正方形；如果长不变，宽增加(②)里面，长方形也变正方形。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// Both blanks share this value: shortening the length by a-b or widening by a-b each makes
		// the sides equal, and a≥11 with b≤8 keeps it positive.
		int result = a - b;
		// Two blanks, so the same answer is written twice separated by "_".
		resultData = result + "" + "_" + result;
		str = "一个长" + a + "厘米，宽" + b + "厘米的长方形，如果宽不变，长减少(       )厘米，长方形就变成正方形；如果长不变，宽增加(       )里面，长方形也变正方形。";
		problem = str + "&" + rihgtData;
	}
	#endregion
	#region 分数
	void Score(int num,int size)
	{
		// Logs the requested index before dispatching.
		Debug.Log(num);
		// Below 15 the generator comes from the shuffled pool; otherwise num selects it directly,
		// and any num of 14 or more is replaced by a random index 0 to 13.
		if(size < 15)
		{
			ScoreWay (num, 1, 14, 0);
		}else{
			if(num < 14)
			{
				Score(num);
			}else{
				int m = Random.Range(0,14);
				Score(m);
			}
		}
	}

	void ScoreWay(int index, int startNum, int lengh , int num)
	{	
		// The pool is rebuilt only when index equals startNum (1 here), so calls with later
		// indices keep drawing from what is left.
		if(index == startNum)
		{
			topicList.Clear();
			TopicListInit (lengh);
		}
		int b = Random.Range(0, topicList.Count);
		Score (num + topicList [b]);
		// The drawn entry is removed so it cannot be drawn again before the pool is rebuilt.
		topicList.RemoveAt(b);
	}

	void ScorePrint (int size)
	{
		// Small sets draw size problems from the pool; larger sets run generators 0 to 13 in order
		// and pad the rest with empty ";" entries.
		if (size < 15) {
			ScoreWay (0, 14,size);
		} else {
			for(int i = 0; i < size ; i++)
			{
				if (i < 14) {
					Score (i);
					topics += problem + ";";
				} else {
					topics += ";";
				}
			
			}
		}
	}


	/// <summary>
	/// Rebuilds the pool from num, then draws lengh entries without replacement, offsetting each by
	/// startNum and appending each problem to topics.
	/// </summary>
	void ScoreWay(int startNum, int num,int lengh)
	{	
		topicList.Clear();
		TopicListInit (num);
		int a;
		for(int i = 0; i < lengh ;i ++)
		{
			a =Random.Range(0, topicList.Count);
			Score (startNum + topicList [a]);
			topics += problem + ";";
			topicList.RemoveAt(a);
		}
	}

	void Score(int num)
	{
		// A num outside 0 to 13 matches no case, so problem and resultData keep whatever the
		// previous generator left.
		switch(num)
		{
		case 0:
			Score_0 ();
			break;
		case 1:
			Score_1 ();
			break;
		case 2:
			Score_2 ();
			break;
		case 3:
			Score_3 ();
			break;
		case 4:
			Score_4 ();
			break;
		case 5:
			Score_5 ();
			break;
		case 6:
			Score_6 ();
			break;
		case 7:
			Score_7 ();
			break;
		case 8:
			Score_8 ();
			break;
		case 9:
			Score_9 ();
			break;
		case 10:
			Score_10 ();
			break;
		case 11:
			Score_11 ();
			break;
		case 12:
			Score_12 ();
			break;
		case 13:
			Score_13 ();
			break;
		}
	}

	void Score_0()
	{
		int b = Random.Range (2, 10);
		// leftData stacks a fraction as numerator, a newline, a dash line and denominator, wrapped
		// in "_"; the problem copy spells the blanks as "( )分之( )" instead.
		string a = "把一个苹果平均分成"+b+"份，其中的一份是它的(①)分之一，写作_(②)\n—\n(③)";
		leftData = a;
		rihgtData = "Score";
		topicName = "";
		// Answers are the part count, then numerator 1 and denominator b.
		resultData = b+"_1_"+b;
		string str = "把一个苹果平均分成"+b+"份，其中的一份是它的( )分之一，写作( )分之( )";
		problem = str + "&" + rihgtData;
	}

	void Score_1()
	{
		int b = Random.Range (3, 9);
		string a = "把一个三角形平均分成"+b+"份，其中的2份是(①)个_1\n—\n(②)_，就是它的_(③)\n—\n(④)";
		leftData = a;
		rihgtData = "Score";
		topicName = "";
		// Two of b parts is 2 units of 1/b, which is 2/b, so the answers are 2, b, 2, b.
		resultData = "2_"+b+"_2_"+b+"";
		string str = "把一个三角形平均分成"+b+"份，其中的2份是( )个( )分之一，就是它的( )分之( )";
		problem = str + "&" + rihgtData;
	}

	void Score_2()
	{
		int a = Random.Range (3, 9);
		string str = "在分数_"+(a-1)+"\n—\n"+a+"_中，(①)是分母，(②)是分子。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// Denominator is asked first, then numerator a-1.
		resultData = a+"_"+(a-1)+"";
		str = "在分数_"+(a-1)+"\n—\n"+a+"_中，( )是分母，( )是分子。";
		problem = str + "&" + rihgtData;
	}

	void Score_3()
	{
		int b = Random.Range(3, 9);
		// a runs from 1 to b-1, so the eaten part is a proper fraction and the remainder (b-a)/b
		// is at least 1/b.
		int a = Random.Range (1, b);

		string str = "小明吃掉了蛋糕的_"+a+"\n—\n"+b+"_，那么还剩下_(①)\n—\n(②)_。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		resultData = (b-a)+"_"+b+"";
		str = "小明吃掉了蛋糕的_"+a+"\n—\n"+b+"_，那么还剩下( )分之( )。";
		problem = str + "&" + rihgtData;
	}

	void Score_4()
	{
		int a = Random.Range (4, 10);
		int b = Random.Range (1, 10);

		string str = "妈妈去超市买了"+a*b+"块糖，其中_1\n—\n"+a+"_是花生糖，_3\n—\n"+a+"_是芝麻糖，那么花生糖有(①)块，芝麻糖有(②)块。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// The total a*b makes 1/a of it exactly b and 3/a of it 3b; a≥4 keeps 1/a+3/a within the
		// whole.
		resultData = b+"_"+(b*3)+"";
		str = "妈妈去超市买了"+a*b+"块糖，其中_1\n—\n"+a+"_是花生糖，_3\n—\n"+a+"_是芝麻糖，那么花生糖有( )块，芝麻糖有( )块。";
		problem = str + "&" + rihgtData;
	}

	void Score_5()
	{
		int a = Random.Range(3, 10);
		int b = Random.Range (20, 31);
		string str = "植树活动，总共要植树"+a*b+"棵，上午种了_2\n—\n"+a+"_，还剩下_(①)\n—\n(②)_没有完成。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// Planting 2/a leaves (a-2)/a; a≥3 keeps the numerator positive.
		resultData = (a-2)+"_"+a;
		str = "植树活动，总共要植树"+a*b+"棵，上午种了_2\n—\n"+a+"_，还剩下( )分之( )没有完成。";
		problem = str + "&" + rihgtData;
	}

	void Score_6()
	{
		int a = Random.Range(5, 10);
		string str = "小红和小丽比赛跑步，同时起跑，5分钟后，小红跑了操场的_4\n—\n"+a+"_，小丽跑了操场的_3\n—\n"+a+"_，小红比小丽多跑_(①)\n—\n(②)";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// 4/a minus 3/a is always 1/a.
		resultData = 1+"_"+a+"";
		str = "小红和小丽比赛跑步，同时起跑，5分钟后，小红跑了操场的_4\n—\n"+a+"_，小丽跑了操场的_3\n—\n"+a+"_，小红比小丽多跑( )分之( )";
		problem = str + "&" + rihgtData;
	}

	void Score_7()
	{
		int a = Random.Range(3, 5);
		int b = Random.Range (12, 16);
		string str = "妈妈今年"+a*b+"岁，小明的年龄是妈妈年龄的_1\n—\n"+a+"_还小3岁，小明今年(①)岁。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// Mother's age is a*b, so 1/a of it is b, and three less gives b-3, e.g. a=4, b=12 gives
		// 9.
		resultData = (b-3)+"";
		str = "妈妈今年"+a*b+"岁，小明的年龄是妈妈年龄的_1\n—\n"+a+"_还小3岁，小明今年( )岁。";
		problem = str + "&" + rihgtData;
	}

	void Score_8()
	{
		string str = "涛涛今年8岁，妈妈今年32岁，两年前涛涛的年龄是妈妈的_(①)\n—\n(②)";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// Two years ago the ages were 6 and 30, giving 1/5.
		resultData = 1+"_5";
		str = "涛涛今年8岁，妈妈今年32岁，两年前涛涛的年龄是妈妈的( )分之( )";
		problem = str + "&" + rihgtData;
	}

	void Score_9()
	{
		int b = Random.Range(5, 10);
		// c lies in 2 to b-1 and a in 1 to c-1, so a<c<b and the extra blocks c-a are at least 1,
		// e.g. b=8, c=5, a=2 gives 3.
		int c = Random.Range(2, b);

		int a = Random.Range(1, c);

		string str = "一个涂色卡，平均分成"+b+"块，已经涂了"+a+"块，再涂(①)块，涂色部分就占整个涂色卡的_"+c+"\n—\n"+b;
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		resultData = (c-a)+"";
		str = "一个涂色卡，平均分成"+b+"块，已经涂了"+a+"块，再涂( )块，涂色部分就占整个涂色卡的_"+c+"\n—\n"+b;
		problem = str + "&" + rihgtData;
	}

	void Score_10()
	{
		int b = Random.Range(3, 10);
		int c = Random.Range(2, 6);

		string str = "一匹花布长"+b*c*3+"米，第一次剪了"+(3*b)+"米，第二次剪了剩下的_2\n—\n3_，第二次剪了(①)米。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// The cloth is 3bc and the first cut 3b, leaving 3b(c-1), of which 2/3 is 2b(c-1); b=4,
		// c=3 gives 36, 24 left, answer 16.
		resultData = (2*b*(c-1))+"";
		str = "一匹花布长"+b*c*3+"米，第一次剪了"+(3*b)+"米，第二次剪了剩下的_2\n—\n3_，第二次剪了( )米。";
		problem = str + "&" + rihgtData;
	}

	void Score_11()
	{
		int a = Random.Range(5, 10);
		int b = Random.Range(6, 10);

		string str = "亮亮看一本"+b*a+"页的故事书，第一天看了这本书的_1\n—\n"+b+"_，第二天看了这本数的_4\n—\n"+b+"_，两天一共看了(①)页。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// The book has a*b pages, so 1/b plus 4/b of it is 5a pages.
		resultData = (5*a)+"";
		str = "亮亮看一本"+b*a+"页的故事书，第一天看了这本书的_1\n—\n"+b+"_，第二天看了这本数的_4\n—\n"+b+"_，两天一共看了( )页。";
		problem = str + "&" + rihgtData;
	}

	void Score_12()
	{
		int b = Random.Range (2, 10);

		string str = "甲、乙两个工程队同时在修一条"+b*(b+1)*10+"米长的路，甲完成了这条路的_1\n—\n"+b+"_，乙完成了这条路的_1\n—\n"+(b+1)+"_，甲比乙多修了(①)米。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// The road is 10b(b+1), so 1/b is 10(b+1) and 1/(b+1) is 10b, and their difference is 10
		// for every b.
		resultData = 10+"";
		str = "甲、乙两个工程队同时在修一条"+b*(b+1)*10+"米长的路，甲完成了这条路的_1\n—\n"+b+"_，乙完成了这条路的_1\n—\n"+(b+1)+"_，甲比乙多修了( )米。";
		problem = str + "&" + rihgtData;
	}
	void Score_13()
	{
		int b = Random.Range (2, 10);

		string str = "看同样一本书，奇奇用了_3\n—\n5_小时，妙妙用了30分钟，妙妙看书比奇奇快(①)分钟。";
		leftData = str;
		rihgtData = "Score";
		topicName = "";
		// 3/5 hour is 36 minutes, 6 more than 30.
		resultData = "6";
		str = "看同样一本书，奇奇用了_3\n—\n5_小时，妙妙用了30分钟，妙妙看书比奇奇快( )分钟。";
		problem = str + "&" + rihgtData;
	}
	#endregion
	#region 集合问题

	/// <summary>
	/// 数学广角-集合
	/// </summary>
	/// <param name="num">Number.</param>
	/// <param name="size">Size.</param>
	void MathWideAngleSet(int num,int size)
	{
		Debug.Log(num);
		// Mirrors the fraction dispatch with 8 generators: below 9 it draws from the pool,
		// otherwise num 8 or more becomes a random index 0 to 7.
		if(size < 9)
		{
			MathWideAngleSetWay (num, 1, 8, 0);
		}else{
			if(num < 8)
			{
				MathWideAngleSet(num);
			}else{
				int m = Random.Range(0,8);
				MathWideAngleSet(m);
			}
		}
	}
	void MathWideAngleSetWay(int index, int startNum, int lengh , int num)
	{	
		// The pool is rebuilt only on index 1; later indices consume what remains.
		if(index == startNum)
		{
			topicList.Clear();
			TopicListInit (lengh);
		}
		int b = Random.Range(0, topicList.Count);
		MathWideAngleSet (num + topicList [b]);
		topicList.RemoveAt(b);

	}

	void MathWideAngleSetPrint (int size)
	{
		// Sets of 9 or more run generators 0 to 7 in order and append empty ";" entries for the
		// rest.
		if (size < 9) {
			MathWideAngleSetWay (0, 8,size);
		} else {
			for(int i = 0; i < size ; i++)
			{
				if (i < 8) {
					MathWideAngleSet (i);
					topics += problem + ";";
				} else {
					topics += ";";
				}
			
			}
		}
	}
	/// <summary>
	/// Draws lengh pool entries without replacement and appends each resulting problem to topics.
	/// </summary>
	void MathWideAngleSetWay(int startNum, int num,int lengh)
	{	
		topicList.Clear();
		TopicListInit (num);
		int a;
		for(int i = 0; i < lengh ;i ++)
		{
			a =Random.Range(0, topicList.Count);
			MathWideAngleSet (startNum + topicList [a]);
			topics += problem + ";";
			topicList.RemoveAt(a);
		}
	}
	void MathWideAngleSet(int num)
	{
		// Indices outside 0 to 7 leave the previous problem in place.
		switch(num)
		{
		case 0:
			MathWideAngleSet_0 ();
			break;
		case 1:
			MathWideAngleSet_1 ();
			break;
		case 2:
			MathWideAngleSet_2 ();
			break;
		case 3:
			MathWideAngleSet_3 ();
			break;
		case 4:
			MathWideAngleSet_4 ();
			break;
		case 5:
			MathWideAngleSet_5 ();
			break;
		case 6:
			MathWideAngleSet_6 ();
			break;
		case 7:
			MathWideAngleSet_7 ();
			break;
		}
	}
	void MathWideAngleSet_0()
	{
		int a1 = Random.Range(15, 31);
		int b1 = Random.Range(18, 24);
		int c1 = Random.Range(2, 10);
		string str = "同学们到动物园游玩，参观大猩猩的有"+a1+"人，参观大熊猫的有"+b1+"人，两个都参观的有"+c1+"人，总共有(①)人到动物园游玩。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// Inclusion–exclusion: those who visited both are counted in both groups, so they are
		// subtracted once.
		int r = a1 + b1 - c1;
		resultData = r+"";
		str = "同学们到动物园游玩，参观大猩猩的有"+a1+"人，参观大熊猫的有"+b1+"人，两个都参观的有"+c1+"人，总共有(      )人到动物园游玩。";
		problem = str + "&" + rihgtData;
	}
	void MathWideAngleSet_1()
	{
		int a7 = Random.Range(35, 51);
		int b7 = Random.Range(15, 21);
		int c7 = Random.Range(7, 13);
		string str = "四年二班有"+a7+"人参加文艺组和科技组，每个同学至少参加了一个兴趣小组，其中只参加文艺组的有"+b7+"人，两个小组都参加的人有"+c7+"人，只参加科技组的有(①)人。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// Everyone is in at least one group, so only-science is the total minus only-arts minus
		// both, e.g. 40-18-10=12; the ranges keep it at least 3.
		int r = a7-b7-c7;
		resultData = r+"";
		str = "四年二班有"+a7+"人参加文艺组和科技组，每个同学至少参加了一个兴趣小组，其中只参加文艺组的有"+b7+"人，两个小组都参加的人有"+c7+"人，只参加科技组的有(       )人。";
		problem = str + "&" + rihgtData;
	}
	void MathWideAngleSet_2()
	{
		int b2 = Random.Range(20, 30);
		int c2 = Random.Range(20, 33);
		int d2 = Random.Range(3, 6);
		// Because the exclusive upper bound is at most b2+c2+d2, the answer c2+d2+b2-a2 is at
		// least 1, and that sum is at least 43, so the range above 40 is never empty.
		int a2 = Random.Range(40, Mathf.Min(60, b2 + c2 + d2));
		string str = "学校乐器队收了"+a2+"名新学员，其中会拉小提琴的有"+b2+"名，会弹钢琴的有"+c2+"人，两项都不会的有"+d2+"人。两项都会的有(①)名。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		int r = c2+d2+b2-a2;
		resultData = r+"";
		str = "学校乐器队收了"+a2+"名新学员，其中会拉小提琴的有"+b2+"名，会弹钢琴的有"+c2+"人，两项都不会的有"+d2+"人。两项都会的有(       )名。";
		problem = str + "&" + rihgtData;
	}
	void MathWideAngleSet_3()
	{
		int a4 = Random.Range(35, 46);
		int b4 = Random.Range(25, 36);
		int c4 = Random.Range(10, 16);
		int d4 = Random.Range(5, 10);
		string str = "三年一班举行看课外书活动，有"+a4+"人看了《西游记》，"+b4+"人看了《三国演义》，有"+c4+"人两本书都看了，同时有"+d4+"人什么都没看，这个班总共有(①)人。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// The class is the union of both readers plus those who read neither.
		int r = a4+d4+b4-c4;
		resultData = r+"";
		str = "三年一班举行看课外书活动，有"+a4+"人看了《西游记》，"+b4+"人看了《三国演义》，有"+c4+"人两本书都看了，同时有"+d4+"人什么都没看，这个班总共有(      )人。";
		problem = str + "&" + rihgtData;
	}
	void MathWideAngleSet_4()
	{
		int a6 = Random.Range(45, 61);
		int b6 = Random.Range(18, 21);
		int d6 = Random.Range(8, 13);
		// c6 is drawn from d6 upward so the yogurt group is never smaller than the group liking
		// both.
		int c6 = Random.Range(d6, 14);
		string str = "三年二班有"+a6+"人，其中"+b6+"人喜欢喝牛奶，"+c6+"人喜欢喝酸奶，"+d6+"人既喜欢喝牛奶又喜欢喝酸奶。两种奶都不爱喝的有(①)人。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// Neither equals total minus the union b6+c6-d6.
		int r = a6+d6-b6-c6;
		resultData = r+"";
		str = "三年二班有"+a6+"人，其中"+b6+"人喜欢喝牛奶，"+c6+"人喜欢喝酸奶，"+d6+"人既喜欢喝牛奶又喜欢喝酸奶。两种奶都不爱喝的有(       )人。";
		problem = str + "&" + rihgtData;
	}
	void MathWideAngleSet_5()
	{
		int a5 = Random.Range(45, 61);
		int b5 = Random.Range(18, 21);
		int c5 = Random.Range(5, 14);
		int d5 = Random.Range(8, 13);
		string str = "三年三班有"+a5+"人，其中参加短跑比赛的有"+b5+"人，既参加短跑比赛又参加跳绳比赛的有"+c5+"人，两项比赛都没参加的有"+d5+"人。参加跳绳比赛的有(①)人。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// Jump-rope participants are everyone who joined something, a5-d5, minus those who only
		// sprinted, b5-c5.
		int r = a5-d5-b5+c5;
		resultData = r+"";
		str = "三年三班有"+a5+"人，其中参加短跑比赛的有"+b5+"人，既参加短跑比赛又参加跳绳比赛的有"+c5+"人，两项比赛都没参加的有"+d5+"人。参加跳绳比赛的有(        )人。";
		problem = str + "&" + rihgtData;
	}
	void MathWideAngleSet_6()
	{
		int a = Random.Range(3, 9);
		int b = Random.Range(2, 10);
		string str = "丽丽去电影院看电影，她的座位从左边数是第"+a+"个，从右边数是第"+b+"个，这一行总共有(①)个座位。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// Her seat is counted from both ends, so it is subtracted once, e.g. 3rd from left and 5th
		// from right gives 7.
		int r = a + b - 1;
		resultData = r+"";
		str = "丽丽去电影院看电影，她的座位从左边数是第"+a+"个，从右边数是第"+b+"个，这一行总共有(      )个座位。";
		problem = str + "&" + rihgtData;
	}
	void MathWideAngleSet_7()
	{
		int a3 = Random.Range(15, 30);
		int b3 = Random.Range(20, 36);
		int c3 = Random.Range(1, 10);
		string str = "幼儿园小班订早餐，订菜包子的有"+a3+"人，订肉包子的有"+b3+"人，全班至少订了其中一样早餐，两样都订了的有"+c3+"人。这个班总共有(①)人。";
		leftData = str;
		rihgtData = "usually";
		topicName = "";
		// Every child ordered something, so the class is the union of both orders.
		int r = a3 + b3 - c3;
		resultData = r+"";
		str = "幼儿园小班订早餐，订菜包子的有"+a3+"人，订肉包子的有"+b3+"人，全班至少订了其中一样早餐，两样都订了的有"+c3+"人。这个班总共有(        )人。";
		problem = str + "&" + rihgtData;
	}
	#endregion

	/// <summary>
	/// Shared by both dispatch families; each rebuilds it before drawing, so generating fractions
	/// and set problems interleaved would overwrite each other's remaining pool.
	/// </summary>
	private List<int> topicList = new List<int>();
}
