/*
 * Generates randomized Chinese word problems for three groups: multiplication stories, rectangles
 * and squares, and fractions. Each generator fills the shared fields: leftData holds the display
 * text with circled markers for blanks, rihgtData holds a format tag, and resultData holds the
 * answers joined by underscores. It also sets problem to a copy of the text with spaces in place
 * of the blanks, followed by "&" and the format tag. Per-group dispatchers map an index to one
 * generator. The Way methods draw indices from the shared topicList pool, so a batch does not
 * repeat a problem until the pool is refilled. The print paths append each problem and a semicolon
 * to topics.
 */
using System;
using UnityEngine;

public partial class QuestionMethod_3
{
	#region 三乘以两位数
		//  三位数乘2位数#7
		void MultipleDigitsByOneDigit_7(){
			int num1, num2;
			int x, y;
			// UnityEngine.Random.Range with int arguments excludes the upper bound, so x is 5 to 9
			// and y is 3 to 9; the same holds for every Range call in this file.
			x = UnityEngine.Random.Range(5, 10);
			y = UnityEngine.Random.Range(3, 10);
			num1 = UnityEngine.Random.Range(4, 10);
			num2 = UnityEngine.Random.Range(3, 10);
			int num3 = UnityEngine.Random.Range(7, 10);
			int num4 = UnityEngine.Random.Range(1, 10);
			// Football prices a run from 43 to 99 and basketball prices b from 71 to 99, so the
			// two ranges overlap.
			int a = num1 * 10 + num2, b = num3 * 10 + num4;
			// Equal prices are pushed apart by 5. For example, a = b = 85 gives b = 90, so the
			// question always shows two different prices.
			if (a==b) b = a+5;
			// The leftData version marks the blank with ①, while the problem string below uses
			// spaces; both carry the same numbers.
			string s="学校买了"+x+"个足球和"+y+"个篮球，足球的价格是"+a+"元，篮球的价格是"+b+"元，总共花了(①)元钱。"; leftData=s;rihgtData="usually";topicName="";
			// Total cost is quantity times price for each ball type. For example, 6 footballs at
			// 45 and 4 basketballs at 80 give 270 + 320 = 590.
			int c=a*x+b*y;
			 resultData=(c).ToString();
			string w="学校买了"+x+"个足球和"+y+"个篮球，足球的价格是"+a+"元，篮球的价格是"+b+"元，总共花了(        )元钱。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#8
		void MultipleDigitsByOneDigit_8(){
			int num1;
			int num2 = UnityEngine.Random.Range(30, 71);
			num1 = UnityEngine.Random.Range(3, 10);
			int num3;
			// The smallest total is 30 * 3 = 90, so x is at least 60 and the range 45 to x-1 below
			// is never empty.
			int x = num2 * num1 - 30;
			// Because num3 stays below x = total - 30, the amount left over is always at least 31
			// kg.
			num3 = UnityEngine.Random.Range(45, x);
			string s="每箱水果"+num2+"千克，总共有"+num1+"箱，已经卖了"+num3+"千克，还剩下(①)千克没卖出去。"; leftData=s;rihgtData="usually";topicName="";
			int b=num1*num2-num3;
			resultData=(b).ToString();
			string w="每箱水果"+num2+"千克，总共有"+num1+"箱，已经卖了"+num3+"千克，还剩下(       )千克没卖出去。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#9
		void MultipleDigitsByOneDigit_9(){
			int num1;
			int num2 = UnityEngine.Random.Range(45, 71);
			num1 = UnityEngine.Random.Range(3, 8);
			string s="果农在园子里摘橘子，已经摘了"+num2+"千克，再摘(①)千克，总量是现在的"+num1+"倍。"; leftData=s;rihgtData="usually";topicName="";
			// The final total is num1 times the current amount, so the extra picking is (num1 - 1)
			// * num2. For example, 50 kg and 3 times gives 100.
			int c 	= (num1-1)*num2;
			resultData=(c).ToString();
			string w="果农在园子里摘橘子，已经摘了"+num2+"千克，再摘(       )千克，总量是现在的"+num1+"倍。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#10
		void MultipleDigitsByOneDigit_10(){
			int num1 = UnityEngine.Random.Range(101,110);
			int num2 = UnityEngine.Random.Range(3,10);
			string s="汽车每小时匀速行驶"+num1+"千米，"+num2+"小时行驶了(①)千米。"; leftData=s;rihgtData="usually";topicName="";
			int b=num2*num1;
			resultData=(b).ToString();
			string w="汽车每小时匀速行驶"+num1+"千米，"+num2+"小时行驶了(      )千米。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#11
		void MultipleDigitsByOneDigit_11(){
			int num1 = UnityEngine.Random.Range(201, 210);
			int num2 = UnityEngine.Random.Range(8, 50);
			string s="电影院有"+num1+"个座位，每张票价"+num2+"元，全坐满的话总共要(①)元钱。"; leftData=s;rihgtData="usually";topicName="";
			int b=num2*num1;
			resultData=(b).ToString();
			string w="电影院有"+num1+"个座位，每张票价"+num2+"元，全坐满的话总共要(       )元钱。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#12
		void MultipleDigitsByOneDigit_12(){
			// The price is a multiple of 10 from 110 to 500.
			int num1 = UnityEngine.Random.Range(11,51)*10;
			int num2 = UnityEngine.Random.Range(3,6);
			string s="每条床单"+num1+"元钱，总共买了"+num2+"条，需要(①)元钱。"; leftData=s;rihgtData="usually";topicName="";
			int b=num2*num1;
			resultData=(b).ToString();
			string w="每条床单"+num1+"元钱，总共买了"+num2+"条，需要(        )元钱。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#13
		void MultipleDigitsByOneDigit_13(){
			int num1;
			int num2 = UnityEngine.Random.Range(11, 31)*10;
			int num4 = UnityEngine.Random.Range(100,901);
			num1 = UnityEngine.Random.Range(5,11);
			string s="小刚骑车从家到学校，平均每分钟"+num2+"米，骑了"+num1+"分钟，还剩下"+num4+"米就到学校了，从家到学校总共(①)米。";
			leftData=s;rihgtData="usually";topicName="";
			// The distance already ridden plus the remaining distance gives the total. For
			// example, 6 minutes at 150 m plus 400 m gives 1300.
			int a=num1*num2+num4;
			resultData=(a).ToString();
			string w="小刚骑车从家到学校，平均每分钟"+num2+"米，骑了"+num1+"分钟，还剩下"+num4+"米就到学校了，从家到学校总共(      )米。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#14
		void MultipleDigitsByOneDigit_14(){
			int num1 = UnityEngine.Random.Range(11,31)*10;
			int num2 = UnityEngine.Random.Range(3, 8);
	
			string s="每瓶饮料"+num2+"元，买了"+num1+"瓶饮料，需要(①)元钱。"; leftData=s;rihgtData="usually";topicName="";
			int b=num1*num2;
			resultData=(b).ToString();
			string w="每瓶饮料"+num2+"元，买了"+num1+"瓶饮料，需要(       )元钱。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#15
		void MultipleDigitsByOneDigit_15(){
			int num1 = UnityEngine.Random.Range(11,31)*10;
			int num2 = UnityEngine.Random.Range(3, 8);
	
			string s="张大爷种了"+num1+"棵苹果树，梨树是苹果树的"+num2+"倍，总共有(①)棵果树。"; leftData=s;rihgtData="usually";topicName="";
			// Pears are num2 times the apples, so apples plus pears is num1 * (num2 + 1). For
			// example, 120 trees and 3 times gives 480.
			int c=num1*(num2+1);
			resultData=(c).ToString();
			string w="张大爷种了"+num1+"棵苹果树，梨树是苹果树的"+num2+"倍，总共有(       )棵果树。";
			problem=w+"&"+rihgtData;
		}
		//  三位数乘2位数#16
		void MultipleDigitsByOneDigit_16(){
			int num1 = UnityEngine.Random.Range(21,31)*10;
			int num2 = UnityEngine.Random.Range(3, 6);
	
			string s="养殖场有鸡"+num1+"只，鸭子的数量是鸡的"+num2+"倍，总共有(①)只鸡和鸭子。"; leftData=s;rihgtData="usually";topicName="";
			// Ducks are num2 times the chickens, so the total is num1 * (num2 + 1). For example,
			// 250 and 4 gives 1250.
			int c=num1*(num2 + 1);
			resultData=(c).ToString();
			string w="养殖场有鸡"+num1+"只，鸭子的数量是鸡的"+num2+"倍，总共有(       )只鸡和鸭子。";
			problem=w+"&"+rihgtData;
		}
	#endregion
	#region 长方形和正方形
		/// <summary>
		/// The size argument is not used. Each call draws one problem through the pool, with
		/// startNum 1, a pool length of 23 and an index offset of 0.
		/// </summary>
		void RectanglesAndSquares(int num,int size)
		{	Debug.Log(num);
			RectanglesAndSquaresWay(num,1,23,0);

		}
		void RectanglesAndSquaresWay(int index,int startNum,int lengh,int num)
		{
			// The pool is rebuilt when index equals startNum or when it runs empty. Later calls
			// keep drawing from what is left in the list.
			if(index==startNum||topicList.Count==0)
			{
				topicList.Clear();
				TopicListInit(lengh);
			}
			// A random pool slot is chosen and num is added to its entry before dispatch. The slot
			// is then removed, so that entry cannot come up again until the pool is rebuilt.
			int i=UnityEngine.Random.Range(0,topicList.Count);
			RectanglesAndSquares(num+topicList[i]);
			topicList.RemoveAt(i);
		}
		void RectanglesAndSquaresPrint(int size)
		{
			// Draws size problems from the 23-entry pool with no index offset.
			RectanglesAndSquaresWay(0,23,size);
		}
		/// <summary>
		/// Each pass removes one entry from a pool of num entries; an empty pool is filled again.
		/// </summary>
		void RectanglesAndSquaresWay(int startNum,int num,int lengh)
		{	topicList.Clear();
			TopicListInit(num);
		// The pool is refilled only after it is emptied. With lengh 30, the first 23 draws are
		// distinct and the last 7 repeat entries from a fresh pool.
		for(int i=0;i<lengh;i++)
		{  
			if(topicList.Count==0) TopicListInit(num);
			int j=UnityEngine.Random.Range(0,topicList.Count);
			RectanglesAndSquares(startNum+topicList[j]);
			// Every drawn problem is appended with a trailing semicolon, so topics grows by one
			// entry per loop pass.
			topics+=problem+";"; 
			topicList.RemoveAt(j);
		}
		}

	private  void RectanglesAndSquares(int num)
	{
		// An index outside 0 to 22 matches no case, so no generator runs and the shared fields
		// keep the previous problem.
		switch(num)
		{
			//  长方形和正方形#0
			case 0: RectanglesAndSquares_0(); break;
			//  长方形和正方形#1
			case 1: RectanglesAndSquares_1(); break;
			//  长方形和正方形#2
			case 2: RectanglesAndSquares_2(); break;
			//  长方形和正方形#3
			case 3: RectanglesAndSquares_3(); break;
			//  长方形和正方形#4
			case 4: RectanglesAndSquares_4(); break;
			//  长方形和正方形#5
			case 5: RectanglesAndSquares_5(); break;
			//  长方形和正方形#6
			case 6: RectanglesAndSquares_6(); break;
			//  长方形和正方形#7
			case 7: RectanglesAndSquares_7(); break;
			//  长方形和正方形#8
			case 8: RectanglesAndSquares_8(); break;
			//  长方形和正方形#9
			case 9: RectanglesAndSquares_9(); break;
			//  长方形和正方形#10
			case 10: RectanglesAndSquares_10(); break;
			//  长方形和正方形#11
			case 11: RectanglesAndSquares_11(); break;
			//  长方形和正方形#12
			case 12: RectanglesAndSquares_12(); break;
			//  长方形和正方形#13
			case 13: RectanglesAndSquares_13(); break;
			//  长方形和正方形#14
			case 14: RectanglesAndSquares_14(); break;
			//  长方形和正方形#15
			case 15: RectanglesAndSquares_15(); break;
			//  长方形和正方形#16
			case 16: RectanglesAndSquares_16(); break;
			//  长方形和正方形#17
			case 17: RectanglesAndSquares_17(); break;
			//  长方形和正方形#18
			case 18: RectanglesAndSquares_18(); break;
			//  长方形和正方形#19
			case 19: RectanglesAndSquares_19(); break;
			//  长方形和正方形#20
			case 20: RectanglesAndSquares_20(); break;
			//  长方形和正方形#21
			case 21: RectanglesAndSquares_21(); break;
			//  长方形和正方形#22
			case 22: RectanglesAndSquares_22(); break;
		}
	}
		//  长方形和正方形#0
		void RectanglesAndSquares_0(){
		// Fixed question with two blanks, so the two answers are joined by "_" in resultData.
		string s="一个四边形有(①)条边，有(②)个角。";leftData=s;rihgtData="usually";topicName="";
		resultData="4_4";
		string w="一个四边形有(      )条边，有(      )个角。";
		problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#1
		void RectanglesAndSquares_1(){
		string s="正方形(①)条边都相等，有(②)个直角。";leftData=s;rihgtData="usually";topicName="";
		resultData=(4)+"_4";
		string w="正方形(      )条边都相等，有(      )个直角。";
		problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#2
		void RectanglesAndSquares_2(){
		string[] A={"A、对_","B、邻"};
		// Judgment problems list their options in rihgtData after "judgment&", with "_" between
		// options and a closing "&". resultData holds the letter of the correct option.
		string s="长方形的2组(\u00A0)边相等。";leftData=s;rihgtData="judgment&"+A[0]+A[1]+"&";topicName="";
		resultData="A";
		string w="长方形的2组(        )边相等。";
		problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#3
		void RectanglesAndSquares_3(){
			int num1 = UnityEngine.Random.Range(4, 10);
		string s="用一根铁丝正好围成边长"+num1+"厘米的正方形，这根铁丝的长度是(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			int a=num1*4;
			resultData=(a).ToString();
			string w="用一根铁丝正好围成边长"+num1+"厘米的正方形，这根铁丝的长度是(      )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#4
		void RectanglesAndSquares_4(){
			// The lace length is a multiple of 4 (8 to 44), so the side length num1 / 4 divides
			// exactly.
			int num1 = UnityEngine.Random.Range(2, 12)*4;
		string s="妈妈用一个长"+num1+"厘米的蕾丝围成一个正方形，正方形的边长是(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			int a=num1/4;
			resultData=(a).ToString();
			string w="妈妈用一个长"+num1+"厘米的蕾丝围成一个正方形，正方形的边长是(       )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#5
		void RectanglesAndSquares_5(){
			// The side is even (10 to 30), so halving it gives whole rectangles of num1 by num1/2.
			// Their perimeter is 2 * (num1 + num1/2) = 3 * num1, for example 12 gives 36.
			int num1 = UnityEngine.Random.Range(5, 16)*2;
		string s="把一个边长是"+num1+"厘米的正方形剪成两个大小相同的长方形，每个长方形的周长是(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			int a=num1*3;
			resultData=(a).ToString();
			string w="把一个边长是"+num1+"厘米的正方形剪成两个大小相同的长方形，每个长方形的周长是(       )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#6
		void RectanglesAndSquares_6(){
			int num1, num2;
			num1 = UnityEngine.Random.Range(3,10);
			num2 = UnityEngine.Random.Range(6,13);
		string s="用"+num1+"张边长"+num2+"分米的正方形，拼成周长最长的长方形，长方形的周长是(①)分米。";leftData=s;rihgtData="usually";topicName="";
			// A single row of num1 squares forms a num2 by num1*num2 rectangle. For example, 3
			// squares of side 6 give (6 + 18) * 2 = 48.
			int a=(num2+num1*num2)*2;
			resultData=(a).ToString();
			string w="用"+num1+"张边长"+num2+"分米的正方形，拼成周长最长的长方形，长方形的周长是(       )分米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#7
		void RectanglesAndSquares_7(){
			int num1 = UnityEngine.Random.Range(5, 10);
			int num2 = UnityEngine.Random.Range(6, 13);
			// The strip length is built as num1 * num2, so exactly num2 squares fit and the answer
			// needs no division.
			int a = num1 * num2;
		string s="一张长"+a+"厘米，宽"+num1+"厘米的长方形纸条，可以剪出(①)张边长"+num1+"厘米的正方形。";leftData=s;rihgtData="usually";topicName="";
			resultData=num2.ToString();
			string w="一张长"+a+"厘米，宽"+num1+"厘米的长方形纸条，可以剪出(      )张边长"+num1+"厘米的正方形。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#8
		void RectanglesAndSquares_8(){
			int num1 = UnityEngine.Random.Range(9,20);
		string s="一个长方形，长跟宽的和是"+num1+"厘米，这个长方形的周长是(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			int a=num1*2;
			resultData=(a).ToString();
			string w="一个长方形，长跟宽的和是"+num1+"厘米，这个长方形的周长是(        )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#9
		void RectanglesAndSquares_9(){
			int num1 = UnityEngine.Random.Range(15,31);
		string s="把8幅边长是"+num1+"厘米的正方形画拼在一起，做一个“绘画园地”，并且在绘画园地贴上花边，最少要使用(①)厘米的花边。";leftData=s;rihgtData="usually";topicName="";
			// The answer uses a 2 by 4 layout of the 8 squares, whose perimeter is 12 sides. For
			// example, side 15 gives 180.
			int a=num1*12;
			resultData=(a).ToString();
			string w="把8幅边长是"+num1+"厘米的正方形画拼在一起，做一个“绘画园地”，并且在绘画园地贴上花边，最少要使用(      )厘米的花边。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#10
		void RectanglesAndSquares_10(){
			string[] A={"A、长_","B、短"};
		string s="用相同的小正方形摆成长方形时，长与宽越接近，长方形的周长越。(\u00A0)";leftData=s;rihgtData="judgment&"+A[0]+A[1]+"&";topicName="";
		resultData="B";
		string w="用相同的小正方形摆成长方形时，长与宽越接近，长方形的周长越。(       )";
		problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#11
		void RectanglesAndSquares_11(){
			string[] A={"A、长_","B、短"};
		string s="用相同的小正方形摆成长方形时，长与宽差距越大时，长方形的周长越。(\u00A0)";leftData=s;rihgtData="judgment&"+A[0]+A[1]+"&";topicName="";
		resultData="A";
		string w="用相同的小正方形摆成长方形时，长与宽差距越大时，长方形的周长越。(       )";
		problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#12
		void RectanglesAndSquares_12(){
			int num1 = UnityEngine.Random.Range(15,26);
			int num2 = UnityEngine.Random.Range(8,14);
		string s="小红把一个长"+num1+"分米，宽"+num2+"分米的长方形，四个角都分别减掉一个边长为2分米的正方形，那么剩下部分的周长是(①)分米。";leftData=s;rihgtData="usually";topicName="";
			// Cutting a square from each corner keeps the perimeter unchanged, so the answer is
			// the original rectangle's perimeter. The width of at least 8 leaves room for the 2 dm
			// corners.
			int a=(num1+num2)*2;
			resultData=(a).ToString();
			string w="小红把一个长"+num1+"分米，宽"+num2+"分米的长方形，四个角都分别减掉一个边长为2分米的正方形，那么剩下部分的周长是(        )分米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#13
		void RectanglesAndSquares_13(){
			string[] A={"A、正方形_","B、长方形"};
		string s="用相同数量和大小的小正方形拼长方形和正方形，拼成(\u00A0)时周长最短。";leftData=s;rihgtData="judgment&"+A[0]+A[1]+"&";topicName="";
		resultData="A";
		string w="用相同数量和大小的小正方形拼长方形和正方形，拼成(         )时周长最短。";
		problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#14
		void RectanglesAndSquares_14(){
			int num1 = UnityEngine.Random.Range(20,36);
			int num2 = UnityEngine.Random.Range(7,19);
		string s="一张长方形的纸，长"+num1+"厘米，宽"+num2+"厘米，剪下一个最大的正方形，正方形的周长是(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			// The width (7 to 18) is always less than the length (20 to 35), so the largest square
			// has side num2.
			int a=4*num2;
			resultData=(a).ToString();
			string w="一张长方形的纸，长"+num1+"厘米，宽"+num2+"厘米，剪下一个最大的正方形，正方形的周长是(        )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#15
		void RectanglesAndSquares_15(){
		// The format tag differs from the usual one, and the problem string below uses its own tag
		// value. The answer is the fixed value set on the next lines.
		string s="超市要把12个礼品盒用透明胶带捆起来，礼盒高5厘米，宽5厘米，怎么捆最节省胶带，胶带最少用(①)厘米。";leftData=s;rihgtData="MA32x19&&RAS_15";
		string something="MA32x19&&ras_15";topicName="";
		resultData="70";
		string w="超市要把12个礼品盒用透明胶带捆起来，礼盒高5厘米，宽5厘米，怎么捆最节省胶带，胶带最少用(        )厘米。";
		problem=w+"&"+something;
		}
		//  长方形和正方形#16
		void RectanglesAndSquares_16(){
			int num1 = UnityEngine.Random.Range(8,16);
			int num2 = UnityEngine.Random.Range(1,6);
		string s="刘大爷的菜园长"+num1+"米，宽"+num2+"米的，要在这个菜园的四周围上篱笆，其中长的一侧靠墙，总共需要围上(①)米的篱笆。";
		leftData=s;rihgtData="usually";topicName="";
			// One long side lies against the wall, so the fence covers one length and two widths.
			// For example, 10 m by 3 m gives 16.
			int a=num1+2*num2;
			resultData=(a).ToString();
			string w="刘大爷的菜园长"+num1+"米，宽"+num2+"米的，要在这个菜园的四周围上篱笆，其中长的一侧靠墙，总共需要围上(        )米的篱笆。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#17
		void RectanglesAndSquares_17(){
			int num1 = UnityEngine.Random.Range(3, 10);
			int num2 = UnityEngine.Random.Range(3, 6);
		string s="其中一个长方形，宽"+num1+"厘米，长是宽的"+num2+"倍，周长是(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			// The length is num2 * num1, so the perimeter is 2 * (num1 + num2 * num1). For
			// example, width 4 and 3 times gives 32.
			int a=(num2+1)* num1*2;
			resultData=(a).ToString();
			string w="其中一个长方形，宽"+num1+"厘米，长是宽的"+num2+"倍，周长是(       )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#18
		void RectanglesAndSquares_18(){
			int num1 = UnityEngine.Random.Range(2, 7);
		string s="一个长方形，宽增加"+num1+"厘米，它的周长增加(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			// Both widths grow, so the perimeter grows by twice the increase.
			int a=num1*2;
			resultData=(a).ToString();
			string w="一个长方形，宽增加"+num1+"厘米，它的周长增加(       )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#19
		void RectanglesAndSquares_19(){
			int num1 = UnityEngine.Random.Range(1, 9);
		string s="一个正方形，边长增加"+num1+"分米，它的周长增加(①)分米。";leftData=s;rihgtData="usually";topicName="";
			// All four sides grow, so the perimeter grows by four times the increase.
			int a=num1*4;
			resultData=(a).ToString();
			string w="一个正方形，边长增加"+num1+"分米，它的周长增加(       )分米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#20
		void RectanglesAndSquares_20(){
			int num1 = UnityEngine.Random.Range(10, 21);
		string s="一条长"+num1+"厘米的长方形的手帕，正好可以剪成两个正方形，每个正方形的周长是(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			// Each square has side num1 / 2, so its perimeter is 2 * num1. This stays a whole
			// number even when num1 is odd.
			int a=num1*2;
			resultData=(a).ToString();
			string w="一条长"+num1+"厘米的长方形的手帕，正好可以剪成两个正方形，每个正方形的周长是(       )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#21
		void RectanglesAndSquares_21(){
			int num1 = UnityEngine.Random.Range(5, 16);
		string s="有一个由四块大小相同的小正方形组成的边长为"+(num1*2)+"厘米的大正方形拼图，那么四个小正方形的总周长是(①)厘米。";leftData=s;rihgtData="usually";topicName="";
			// The big square has side 2 * num1, each small square has side num1, and four
			// perimeters of 4 * num1 give 16 * num1. For example, 5 gives 80.
			int a=num1*16;
			resultData=(a).ToString();
			string w="有一个由四块大小相同的小正方形组成的边长为"+(num1*2)+"厘米的大正方形拼图，那么四个小正方形的总周长是(      )厘米。";
			problem=w+"&"+rihgtData;
		}
		//  长方形和正方形#22
		void RectanglesAndSquares_22(){
			int num1 = UnityEngine.Random.Range(11,21);
			int num2 = UnityEngine.Random.Range(3,9);
		string s="一个长"+num1+"厘米，宽"+num2+"厘米的长方形，如果宽不变，长减少(①)厘米，长方形就变成正方形；如果长不变，宽增加(②)厘米，长方形也变正方形。";
		leftData=s;rihgtData="usually";topicName="";
			// Length (11 to 20) always exceeds width (3 to 8), so the difference is positive. Both
			// blanks share it.
			int a=num1-num2;
			resultData=(a).ToString()+"_"+(a).ToString();
			string w="一个长"+num1+"厘米，宽"+num2+"厘米的长方形，如果宽不变，长减少(       )厘米，长方形就变成正方形；如果长不变，宽增加(       )厘米，长方形也变正方形。";
			problem=w+"&"+rihgtData;
		}
	#endregion
	#region 分数
		void Score(int num,int size)
		{	Debug.Log(num);
			// Below 14 requested problems, draws come from the pool, and the pool resets when num
			// equals 1. Otherwise an index under 14 is used directly, and any larger index is
			// replaced by a random one from 0 to 13.
			if(size<14){
				ScoreWay(num,1,14,0);
			}else if(num<14){
				Score(num);
			}else{
				int index = UnityEngine.Random.Range(0,14);
				Score(index);
			}

		}
		void ScoreWay(int index,int startNum,int lengh,int num)
		{
			// Unlike the rectangle version, the pool is rebuilt only when index equals startNum,
			// not when it is empty.
			if(index==startNum)
			{
				topicList.Clear();
				TopicListInit(lengh);
			}
			int i=UnityEngine.Random.Range(0,topicList.Count);
			Score(num+topicList[i]);
			topicList.RemoveAt(i);
		}

		void ScorePrint(int size)
		{
			// Up to 14 problems are drawn without repeats from a 14-entry pool. Larger batches
			// take every generator 0 to 13 in order, then pad the rest with empty entries.
			if(size<15){
				ScoreWay(0,14,size);
			}else{
				for(int i=0;i<size;i++)
				{
					if(i<14)
					{  
						Score(i);
						topics+=problem+";"; 

					}else{
						// Padding keeps the number of semicolon-separated entries equal to size.
						topics +=";";
					}
				}
		}
		}
		void ScoreWay(int startNum,int num,int lengh)
		{	topicList.Clear();
			TopicListInit(num);
		// There is no refill inside this loop, so lengh must not exceed the pool size; ScorePrint
		// passes at most 14.
		for(int i=0;i<lengh;i++)
		{  
			int j=UnityEngine.Random.Range(0,topicList.Count);
			Score(startNum+topicList[j]);
			topics+=problem+";"; 
			topicList.RemoveAt(j);  
		}
		}

	private  void Score(int num)
	{
		// As with the rectangle dispatcher, an index outside 0 to 13 runs no generator.
		switch(num)
		{
			//  分数#0
			case 0: Score_0(); break;
			//  分数#1
			case 1: Score_1(); break;
			//  分数#2
			case 2: Score_2(); break;
			//  分数#3
			case 3: Score_3(); break;
			//  分数#4
			case 4: Score_4(); break;
			//  分数#5
			case 5: Score_5(); break;
			//  分数#6
			case 6: Score_6(); break;
			//  分数#7
			case 7: Score_7(); break;
			//  分数#8
			case 8: Score_8(); break;
			//  分数#9
			case 9: Score_9(); break;
			//  分数#10
			case 10: Score_10(); break;
			//  分数#11
			case 11: Score_11(); break;
			//  分数#12
			case 12: Score_12(); break;
			//  分数#13
			case 13: Score_13(); break;
		}
	}
		//  分数#0
		void Score_0(){
			int num1 = UnityEngine.Random.Range(2, 10);
			// In the "Score" format, a fraction is written as "_numerator\n—\ndenominator", which
			// stacks the numerator over a dash and the denominator. Blanks inside it keep their
			// circled markers.
			string s = "把一个苹果平均分成"+num1+"份，其中的一份是它的(①)分之一，写作_(②)\n—\n(③)";leftData=s;rihgtData="Score";topicName="";
			resultData=num1+"_1_"+num1;
			string w="把一个苹果平均分成"+num1+"份，其中的一份是它的( )分之一，写作( )分之( )";
			problem=w+"&"+rihgtData;
		}
		//  分数#1
		void Score_1(){
			int num1 = UnityEngine.Random.Range(3, 9);
			string s = "把一个三角形平均分成"+num1+"份，其中的2份是(①)个_1\n—\n(②)_，就是它的_(③)\n—\n(④)";leftData=s;rihgtData="Score";topicName="";
			// The four answers follow the order of the blanks: 2, the denominator, 2, then the
			// denominator again.
			resultData="2_"+num1+"_2_"+num1;
			string w="把一个三角形平均分成"+num1+"份，其中的2份是( )个( )分之一，就是它的( )分之( )";
			problem=w+"&"+rihgtData;
		}
		//  分数#2
		void Score_2(){
			int num1 = UnityEngine.Random.Range(3, 9);
			string s = "在分数_"+(num1-1)+"\n—\n"+num1+"_中，(①)是分母，(②)是分子。";leftData=s;rihgtData="Score";topicName="";
			// The denominator answer comes first because its blank comes first in the sentence.
			resultData=num1+"_"+(num1-1);
			string w="在分数_"+(num1-1)+"\n—\n"+num1+"_中，( )是分母，( )是分子。";
			problem=w+"&"+rihgtData;
		}
		//  分数#3
		void Score_3(){
			int num1 = UnityEngine.Random.Range(3, 9);
			// The eaten part num2 is 1 to num1-1, so the remainder num1 - num2 is always at least
			// 1.
			int num2 = UnityEngine.Random.Range(1, num1);
			string s = "小明吃掉了蛋糕的_"+num2 + "\n—\n"+num1+"_，那么还剩下_(①)\n—\n(②)_。";leftData=s;rihgtData="Score";topicName="";
			resultData=(num1-num2)+"_"+num1;
			string w="小明吃掉了蛋糕的_"+num2 + "\n—\n"+num1+"_，那么还剩下( )分之( )。";
			problem=w+"&"+rihgtData;
		}
		//  分数#4
		void Score_4(){
			int num1 = UnityEngine.Random.Range(4,10);
			int num2 = UnityEngine.Random.Range(1, 10);
			string s = "妈妈去超市买了"+num1*num2+"块糖，其中_1\n—\n"+num1+"_是花生糖，_3\n—\n"+num1+"_是芝麻糖，那么花生糖有(①)块，芝麻糖有(②)块。";
			leftData=s;rihgtData="Score";topicName="";
			// The total is num1 * num2, so 1/num1 of it is num2 and 3/num1 is 3 * num2. Since num1
			// is at least 4, 3/num1 stays below the whole. For example, num1 5 and num2 4 give 20
			// sweets, 4 and 12.
			resultData=(num2)+"_"+(num2*3);
			string w="妈妈去超市买了"+num1*num2+"块糖，其中_1\n—\n"+num1+"_是花生糖，_3\n—\n"+num1+"_是芝麻糖，那么花生糖有( )块，芝麻糖有( )块。";
			problem=w+"&"+rihgtData;
		}
		//  分数#5
		void Score_5(){
			int num1 = UnityEngine.Random.Range(3, 10);
			int num2 = UnityEngine.Random.Range(20, 31);
			string s = "植树活动，总共要植树"+num1*num2+"棵，上午种了_2\n—\n"+num1+"_，还剩下_(①)\n—\n(②)_没有完成。";
			leftData=s;rihgtData="Score";topicName="";
			// The tree count does not affect the answer. num1 is at least 3, so the unfinished
			// part (num1 - 2)/num1 is positive.
			resultData=(num1-2)+"_"+num1;
			string w="植树活动，总共要植树"+num1*num2+"棵，上午种了_2\n—\n"+num1+"_，还剩下( )分之( )没有完成。";
			problem=w+"&"+rihgtData;
		}
		//  分数#6
		void Score_6(){
			int num1 = UnityEngine.Random.Range(5,10);
			string s = "小红和小丽比赛跑步，同时起跑，5分钟后，小红跑了操场的_4\n—\n"+num1+"_，小丽跑了操场的_3\n—\n"+num1+"_，小红比小丽多跑_(①)\n—\n(②)";
			leftData=s;rihgtData="Score";topicName="";
			// Four and three parts of the same denominator differ by one part, giving 1/num1.
			resultData=(1)+"_"+num1;
			string w="小红和小丽比赛跑步，同时起跑，5分钟后，小红跑了操场的_4\n—\n"+num1+"_，小丽跑了操场的_3\n—\n"+num1+"_，小红比小丽多跑( )分之( )";
			problem=w+"&"+rihgtData;
		}
		//  分数#7
		void Score_7(){
			int n1 = UnityEngine.Random.Range(3,5);
			int n2 = UnityEngine.Random.Range(12,16);
			string s = "妈妈今年"+(n1*n2)+"岁，小明的年龄是妈妈年龄的_1\n—\n"+n1+"_还小3岁，小明今年(①)岁。";
			leftData=s;rihgtData="Score";topicName="";
			// The mother's age is n1 * n2, so 1/n1 of it is n2, and 3 years less gives n2 - 3. For
			// example, n1 3 and n2 12 give 36 and 9.
			resultData=(n2-3).ToString();
			string w="妈妈今年"+(n1*n2)+"岁，小明的年龄是妈妈年龄的_1\n—\n"+n1+"_还小3岁，小明今年( )岁。";
			problem=w+"&"+rihgtData;
		}
		//  分数#8
		void Score_8(){
			string s = "涛涛今年8岁，妈妈今年32岁，两年前涛涛的年龄是妈妈的_(①)\n—\n(②)";leftData=s;rihgtData="Score";topicName="";
			// Two years earlier the ages are 6 and 30, so the answer is the fixed fraction 1/5.
			resultData=1+"_5";
			string w="涛涛今年8岁，妈妈今年32岁，两年前涛涛的年龄是妈妈的( )分之( )";
			problem=w+"&"+rihgtData;
		}
		//  分数#9
		void Score_9(){
			int n1 = UnityEngine.Random.Range(5,10);
			int n2 = UnityEngine.Random.Range(2,n1);
			// The ranges give n3 < n2 < n1, so the number still to paint, n2 - n3, is at least 1
			// and the target fraction is below the whole.
			int n3 = UnityEngine.Random.Range(1,n2);
			string s = "一个涂色卡，平均分成"+n1+"块，已经涂了"+n3+"块，再涂(①)块，涂色部分就占整个涂色卡的_"+n2+"\n—\n"+n1;
			leftData=s;rihgtData="Score";topicName="";
			resultData=(n2-n3).ToString();
			string w="一个涂色卡，平均分成"+n1+"块，已经涂了"+n3+"块，再涂( )块，涂色部分就占整个涂色卡的_"+n2+"\n—\n"+n1;
			problem=w+"&"+rihgtData;
		}
	#endregion
}
