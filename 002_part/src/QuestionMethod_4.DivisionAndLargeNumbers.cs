/*
 * Generates randomized arithmetic and number-sense questions: written division, area-unit
 * conversion, and reading, writing and rounding large numbers. Every generator writes the shared
 * fields problem (the display text), leftData and rihgtData (the text on either side of the answer
 * blank) and resultData (the expected answer), and most also clear topicName. The mixer methods
 * pick one generator at random and then set a label. For the large-number and number-generation
 * topics, a paper of size questions is split into fixed-proportion blocks of question ids.
 * Questions come either one position at a time through topicList or a whole block at once, with
 * each problem and a ';' appended to topics.
 */
using System;
using UnityEngine;

public partial class QuestionMethod_4:MonoBehaviour{
	/// <summary>
	/// 三位数乘法单元练习
	/// </summary>
	private void DanYuanLianxi_w_1()
    {
		// Random.Range with int arguments excludes the upper bound, so type is 1..4 and each case
		// below is reachable.
		int type = UnityEngine.Random.Range(1, 5);
		switch (type)
        {
			case 1:
				ThreeNumMultiply_w_0();
				break;
			case 2:
				ThreeNumMultiply_w_1();
				break;
			case 3:
				ThreeNumMultiply_0();
				break;
			case 4:
				ThreeNumMultiply_1();
				break;
			default:
				break;
        }

		// The label is read after the generator runs, so it replaces whatever topicName the
		// generator set. The localized literal must hold at least four '|'-separated entries; type
		// 1 takes entry 0.
		String[] name = LocaleManager.getLiteral("writtenText_0").Split('|');
		topicName = name[type - 1];
	}
	/// <summary>
	/// 两位数除法
	/// </summary>
	private void TwoNumDivision_w_0()
    {
		int initAllData;
		// randomQuotient holds the divisor (13..99) and randomResult the quotient (3..9). The
		// remainder is drawn from 1 up to divisor-1, so it is always a valid remainder and the
		// quotient is the exact answer.
		int randomQuotient = UnityEngine.Random.Range(13,100);
		int randomResult = UnityEngine.Random.Range(3, 10);
		int randomRemainder = UnityEngine.Random.Range(1, randomQuotient);
		// Example: divisor 25, quotient 4, remainder 7 gives 25*4+7 = 107, shown as "107 ÷ 25 = (
		// )······7" with answer 4.
		initAllData = randomQuotient * randomResult + randomRemainder;
		problem = initAllData + " ÷ " + randomQuotient+ " = (    )······" + randomRemainder;
		leftData = initAllData + " ÷ " + randomQuotient + " = (";
		rihgtData = ")······" + randomRemainder;
		int result = randomResult;
		resultData = result+"";
		topicName = "";
	}
	/// <summary>
	/// 两位数除法
	/// </summary>
	private void TwoNumDivision_w_1()
    {
		int initAllData;
		// The divisor is 13..89 and the quotient is at least 11. The upper limits keep
		// divisor*quotient+remainder at or below 999.
		int randomQuotient = UnityEngine.Random.Range(13, 90);
		int randomResult;
		// For divisors from 84 up, 999/divisor is 11, which leaves no room above the minimum, so
		// the quotient is fixed at 11.
		if(randomQuotient>83)
        {
			randomResult = 11;
		}
        else
        {
			// The quotient is drawn from 11 up to 999/divisor - 1. Example: divisor 40 gives
			// 999/40 = 24, so the quotient is 11..23.
			randomResult = UnityEngine.Random.Range(11, 999 / randomQuotient);
		}
		int randomRemainder;
		// The remainder bound is the smaller of the room left under 999 and divisor-1. Example:
		// divisor 40, quotient 23 gives min(999-920, 39) = 39, so the remainder is 1..38 and the
		// dividend stays at or below 958.
		int range = NumMin(999 - randomQuotient * randomResult, randomQuotient-1);
		randomRemainder = UnityEngine.Random.Range(1, range);
		initAllData = randomQuotient * randomResult + randomRemainder;
		problem = initAllData + " ÷ " + randomQuotient + " = (    )······" + randomRemainder;
		leftData = initAllData + " ÷ " + randomQuotient + " = (";
		rihgtData = ")······" + randomRemainder;
		int result = randomResult;
		resultData = result + "";
		topicName = "";
	}
	/// <summary>
	/// 取较小值
	/// </summary>
	private int NumMin(int p1,int p2)
    {
		// On a tie p2 is returned, which is equal to p1 anyway.
		if(p1>=p2)
        {
			return p2;
		}
		return p1;
    }
	/// <summary>
	/// 两位数除法
	/// </summary>
	private void TwoNumDivision_w_2()
    {
		// The question asks for the largest multiplier b with randomTemp × b < result. result is
		// randomTemp*b plus an extra of 1..randomTemp-1, so b fits and b+1 overshoots.
		int randomTemp = UnityEngine.Random.Range(31, 100);
		int randomResult = UnityEngine.Random.Range(5, 10);
		int result;
		// Example: 40 × 7 = 280 plus 7 gives 287. 40×7 < 287 but 40×8 = 320 > 287, so the answer
		// is 7.
		result = randomTemp * randomResult + UnityEngine.Random.Range(1, randomTemp);
		problem = randomTemp + " × (     ) < " + result;
		leftData = randomTemp + " × ( ";
		rihgtData = " ) < " + result;
		int reuslt1 = randomResult;
		resultData = reuslt1 + "";
		topicName = "";
	}
	/// <summary>
	/// 两位数除法
	/// </summary>
	private void TwoNumDivision_w_3()
    {
		// temp is 3 or 4, so the divisor is a digit from 3 to 9 times 1000 or 10000, that is
		// 3000..90000.
		int temp=UnityEngine.Random.Range(3, 5);
		int randomTemp;
		int randomResult;
		int result;
		randomTemp = UnityEngine.Random.Range(3, 10)* (int)UnityEngine.Mathf.Pow(10, temp);
		randomResult = UnityEngine.Random.Range(10, 51);
		// The dividend is an exact multiple. The largest case, 90000*50 = 4,500,000, fits in int.
		// Example: 6000*25 = 150000, answer 25.
		result = randomTemp * randomResult;
		// Unlike leftData and rihgtData, problem ends at "= " with no bracketed blank.
		problem = result + " ÷ " + randomTemp + " = ";
		leftData = result + " ÷ " + randomTemp + " = (";
		rihgtData = ")";
		int resultReuslt = randomResult;
		resultData = resultReuslt + "";
		topicName = "";
	}
	/// <summary>
	/// 两位数除法（两位数除法）
	/// </summary>
	private void DanYuanLianxi_w_2()
    {
		// Each generator clears topicName, and the label lookup after the switch replaces it.
		int type = UnityEngine.Random.Range(1, 5);
		switch (type)
        {
			case 1:
				TwoNumDivision_w_3();
				break;
			case 2:
				TwoNumDivision_w_0();
				break;
			case 3:
				TwoNumDivision_w_1();
				break;
			case 4:
				TwoNumDivision_w_2();
				break;
			default:
				break;
		}

		String[] name = LocaleManager.getLiteral("writtenText_1").Split('|');
		// (type+2)%4 maps type 1,2,3,4 to entries 3,0,1,2. That puts entry 0 on
		// TwoNumDivision_w_0, entry 1 on _w_1, entry 2 on _w_2 and entry 3 on _w_3.
		topicName = name[(type + 2) % 4];
	}
	/// <summary>
	/// 公顷和平方千米
	/// </summary>
	private void HectaresAndSquareKilometers_0()
    {
		// temp picks the direction: 1 asks hectares to square metres, 2 asks square metres back to
		// hectares. randomValue is 1..999.
		int temp= UnityEngine.Random.Range(1, 3);
		int randomValue= UnityEngine.Random.Range(1, 1000);
		if(temp==1)
        {
			problem = randomValue+"公顷=(                    )平方米";
			leftData = randomValue + "公顷=(";
			rihgtData = ")平方米";
			int reuslt1 = randomValue;
			// One hectare is 10000 square metres, so the answer is randomValue*10000. Example: 35
			// gives 350000.
			resultData = (reuslt1*10000) +"";
		}
        else
        {
			// The reverse question shows randomValue*10000 square metres, so the answer is
			// randomValue itself.
			problem = (randomValue * 10000) + "平方米=(        )公顷";
			leftData = (randomValue * 10000) + "平方米=(";
			rihgtData = ")公顷";
			int reuslt1 = randomValue;
			resultData = (reuslt1) + "";
		}
		topicName = "";
	}
	/// <summary>
	/// 公顷和平方千米
	/// </summary>
	private void HectaresAndSquareKilometers_1()
	{
		int temp = UnityEngine.Random.Range(1, 3);
		int randomValue = UnityEngine.Random.Range(1, 1000);
		if (temp == 1)
		{
			problem = randomValue + "平方千米=(         )公顷";
			leftData = randomValue + "平方千米=(";
			rihgtData = ")公顷";
			int reuslt1 = randomValue;
			// One square kilometre is 100 hectares, so 7 square kilometres gives 700.
			resultData = (reuslt1 * 100) + "";
		}
		else
		{
			// One square kilometre is 1,000,000 square metres. The largest value shown,
			// 999,000,000, still fits in int.
			problem = (randomValue * 1000000) + "平方米=(       )平方千米";
			leftData = (randomValue * 1000000) + "平方米=(";
			rihgtData = ")平方千米";
			int reuslt1 = randomValue;
			resultData = (reuslt1) + "";
		}
		topicName = "";
	}
	/// <summary>
	/// 公顷和平方千米
	/// </summary>
	private void DanYuanLianxi_3()
    {
        // Both generators clear topicName, and no label is set here.
        int type = UnityEngine.Random.Range(1, 3);
		switch (type)
		{
			case 1:
				HectaresAndSquareKilometers_0();
				break;
			case 2:
				HectaresAndSquareKilometers_1();
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// 100000以内的数的认识
	/// </summary>
	private void UnderstandTheNumberWithinABillion(int num,int size)
    {
		UnityEngine.Debug.Log(num);
		// The paper of size questions is split about 11:9:11, matching three id blocks: 0..10,
		// 11..19 and 20..30. Integer division sets the block boundaries. Example: size 31 gives
		// orderTwo 11 and orderThree 20, so positions 1..11, 12..20 and 21..31 fall in the three
		// blocks.
		int orderTwo = (11 * size) / (31);
		int orderThree = orderTwo + (9 * size) / (31);
        if (num<=orderTwo)
        {
			// The arguments are the 1-based position, the first position of the block, the number
			// of ids in the block, and the id offset added to whatever is drawn from the pool.
			UnderstandTheNumberWithinABillionWay(num, 1,11,0);
		}
		else if(num>orderTwo && num <= orderThree)
        {
			UnderstandTheNumberWithinABillionWay(num, orderTwo+1, 9, 11);
		}
		else
        {
			// The third block begins after orderThree. It takes the positions left over by
			// rounding, so the whole size is covered.
			UnderstandTheNumberWithinABillionWay(num, orderThree + 1, 11, 20);
		}
	}
	/// <summary>
	/// 100000以内的数的认识
	/// </summary>
	private void UnderstandTheNumberWithinABillionWay(int index,int startNum,int lengh,int num)
    {
		// The pool is refilled when the first position of a block arrives or when it runs empty, so
		// positions must be requested in order 1..size for the draws within a block to avoid repeats.
		if(index==startNum || topicList.Count==0)
        {
			topicList.Clear();
			TopicListInit(lengh);
		}
		// A random entry of topicList is added to the block's id offset and dispatched. Removing
		// it afterwards stops later draws in the same block from repeating it until the pool is
		// refilled.
		int temp = UnityEngine.Random.Range(0, topicList.Count);
		UnderstandTheNumberWithinABillion(num + topicList[temp]);
		topicList.RemoveAt(temp);
	}
	/// <summary>
	/// 100000以内的数的认识
	/// </summary>
	private void UnderstandTheNumberWithinABillionPrint(int size)
	{
		// These are the same 11/31 and 9/31 shares as the position-based split, and the last block
		// takes the rest. Example: size 10 gives 110/31 = 3, 90/31 = 2 and 10-3-2 = 5.
		int probabilityRead = (11 * size) / (31);
		int probabilityWrite = (9 * size) / (31);
		int probabilityThree = size - probabilityRead - probabilityWrite;
		// This overload takes the id offset, then the pool size, then how many questions to
		// produce, which is a different order from the four-argument overload.
		UnderstandTheNumberWithinABillionWay(0, 11, probabilityRead);
		UnderstandTheNumberWithinABillionWay(11, 9, probabilityWrite);
		UnderstandTheNumberWithinABillionWay(20, 11, probabilityThree);
	}
	/// <summary>
	/// 100000以内的数的认识
	/// </summary>
	private void UnderstandTheNumberWithinABillionWay(int startNum, int num, int lengh)
    {
		// The pool is reset at the start of each block so that entries left over from an earlier
		// block do not carry over.
		topicList.Clear();
		TopicListInit(num);
		int temp;
		string str;
		// Each pass removes one entry from the pool; an empty pool is filled again.
		for (int i = 0; i < lengh; i++)
		{
			if (topicList.Count == 0)
			{
				TopicListInit(num);
			}
			temp = UnityEngine.Random.Range(0, topicList.Count);
			UnderstandTheNumberWithinABillion(startNum + topicList[temp]);
			// problem is read right after the generator fills it, so each question's full text,
			// including any "&"-separated answer format, is stored in topics and ended by ';'.
			str = problem;
			topics = topics + str + ";";
			topicList.RemoveAt(temp);
		}
	}
	/// <summary>
	/// 100000以内的数的认识
	/// </summary>
	private void UnderstandTheNumberWithinABillion(int num)
	{
        // Only ids 0..30 have a case. Any other value leaves problem and the other shared fields
        // as the previous generator left them.
        switch (num)
        {
			case 0:
				UnderstandTheNumberWithinABillion_0();
				break;
			case 1:
				UnderstandTheNumberWithinABillion_1();
				break;
			case 2:
				UnderstandTheNumberWithinABillion_2();
				break;
			case 3:
				UnderstandTheNumberWithinABillion_3();
				break;
			case 4:
				UnderstandTheNumberWithinABillion_4();
				break;
			case 5:
				UnderstandTheNumberWithinABillion_5();
				break;
			case 6:
				UnderstandTheNumberWithinABillion_6();
				break;
			case 7:
				UnderstandTheNumberWithinABillion_7();
				break;
			case 8:
				UnderstandTheNumberWithinABillion_8();
				break;
			case 9:
				UnderstandTheNumberWithinABillion_9();
				break;
			case 10:
				UnderstandTheNumberWithinABillion_10();
				break;
			case 11:
				UnderstandTheNumberWithinABillion_11();
				break;
			case 12:
				UnderstandTheNumberWithinABillion_12();
				break;
			case 13:
				UnderstandTheNumberWithinABillion_13();
				break;
			case 14:
				UnderstandTheNumberWithinABillion_14();
				break;
			case 15:
				UnderstandTheNumberWithinABillion_15();
				break;
			case 16:
				UnderstandTheNumberWithinABillion_16();
				break;
			case 17:
				UnderstandTheNumberWithinABillion_17();
				break;
			case 18:
				UnderstandTheNumberWithinABillion_18();
				break;
			case 19:
				UnderstandTheNumberWithinABillion_19();
				break;
			case 20:
				UnderstandTheNumberWithinABillion_20();
				break;
			case 21:
				UnderstandTheNumberWithinABillion_21();
				break;
			case 22:
				UnderstandTheNumberWithinABillion_22();
				break;
			case 23:
				UnderstandTheNumberWithinABillion_23();
				break;
			case 24:
				UnderstandTheNumberWithinABillion_24();
				break;
			case 25:
				UnderstandTheNumberWithinABillion_25();
				break;
			case 26:
				UnderstandTheNumberWithinABillion_26();
				break;
			case 27:
				UnderstandTheNumberWithinABillion_27();
				break;
			case 28:
				UnderstandTheNumberWithinABillion_28();
				break;
			case 29:
				UnderstandTheNumberWithinABillion_29();
				break;
			case 30:
				UnderstandTheNumberWithinABillion_30();
				break;
		}
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_0() {
		String s1,prob;
		// Each option except the last ends in "_", so concatenating the options yields a
		// '_'-separated list inside "choose&...&". resultData holds the letter of the correct
		// option.
		string[] ch1 = new string[] { "A、十_", "B、百_", "C、千_", "D、万" };
		// leftData puts a no-break space inside the brackets, while problem uses a wider run of
		// spaces for the displayed blank.
		s1 = "从个位开始数，第3位是(\u00A0)位。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "B";
		prob = "从个位开始数，第3位是(       )位。";
		// A multiple-choice question's problem is the prompt, '&', then the same "choose&options&"
		// block stored in rihgtData.
		problem = prob + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_1()
    {
		String s1, prob;
		// These questions repeat the same fixed layout. Only the prompt text, the four options and
		// the answer letter change, and none are randomized.
		string[] ch1= new string[]{ "A、千_", "B、万_", "C、十万_", "D、百万" };
		s1 = "从个位开始数，第6位是(\u00A0)位。";
		leftData = s1;
		rihgtData = "choose&"+ch1[0]+ch1[1]+ch1[2]+ch1[3] + "&";
		topicName = "";
		resultData = "C";
		prob = "从个位开始数，第6位是(       )位。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_2()
    {
		String s1, prob;
		string[] ch1 = new string[] { "A、千万_", "B、亿_", "C、十亿_", "D、百亿" };
		s1 = "从个位开始数，第10位是(\u00A0)位。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "C";
		prob = "从个位开始数，第10位是(       )位。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_3()
    {
		String s1, prob;
		string[] ch1 = new string[] { "A、千亿_", "B、亿_", "C、十亿_", "D、百亿" };
		s1 = "从万位开始数，第7位是(\u00A0)位。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "D";
		prob = "从万位开始数，第7位是(      )位";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_4()
    {
		String s1,prob;
		string[] ch1 = { "A、6600600_", "B、6066000_", "C、6606000_", "D、6000066" };
		s1 = "用4个0，3个6组成下面符合要求的七位数，所有的0都不读的是(\u00A0)。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "C";
		prob = "用4个0，3个6组成下面符合要求的七位数，所有的0都不读的是(       )。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_5()
    {
		String s1, prob;
		string[] ch1 = new string[] { "A、8880000_", "B、8080800_", "C、8080088_", "D、8800800" };
		s1 = "用4个0，3个8组成下面符合要求的七位数，只读一个0的是(\u00A0)。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "D";
		prob = "用4个0，3个8组成下面符合要求的七位数，只读一个0的是(       )。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_6()
	{
		String s1, prob;
		string[] ch1 = new string[] { "A、8880000_", "B、8080800_", "C、8808000_", "D、8000880" };
		s1 = "用4个0，3个8组成下面符合要求的七位数，读两个0的是(\u00A0)。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "B";
		prob = "用4个0，3个8组成下面符合要求的七位数，读两个0的是(       )。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_7()
	{
		String s1, prob;
		string[] ch1 = new string[] { "A、5555000_", "B、5050550_", "C、5050505_", "D、5050055" };
		s1 = "用3个0，4个5组成下面符合要求的七位数，读三个0的是(\u00A0)。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "C";
		prob = "用3个0，4个5组成下面符合要求的七位数，读三个0的是(       )。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_8()
	{
		String s1, prob;
		string[] ch1 = new string[] { "A、606600_", "B、666000_", "C、600066_", "D、660006" };
		s1 = "用3个6和3个0组成符合要求的六位数，所有的0都不读的最小六位数是(\u00A0)。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "A";
		prob = "用3个6和3个0组成符合要求的六位数，所有的0都不读的最小六位数是(       )。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_9()
	{
		String s1, prob;
		string[] ch1 = new string[] { "A、666000_", "B、660600_", "C、600660_", "D、660006" };
		s1 = "用3个6和3个0组成符合要求的六位数，只读一个0的最大六位数是(\u00A0)。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "B";
		prob = "用3个6和3个0组成符合要求的六位数，只读一个0的最大六位数是(       )。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_10()
	{
		String s1, prob;
		string[] ch1 = new string[] { "A、999000_", "B、990900_", "C、900990_", "D、900909" };
		s1 = "用3个9和3个0组成符合要求的六位数，读两个0的是(\u00A0)。";
		leftData = s1;
		rihgtData = "choose&" + ch1[0] + ch1[1] + ch1[2] + ch1[3] + "&";
		topicName = "";
		resultData = "D";
		prob = "用3个9和3个0组成符合要求的六位数，读两个0的是(       )。";
		problem = prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_11()
    {
		int temp;
		String s1,s2,prob;
		s1 = "一万一万地数，从";
		s2 = "万往后数3个数是(①)万(②)万(③)万。";
		// Counting on by ten-thousands from temp (11..999, in 万) gives temp+1, temp+2 and temp+3.
		// The three answers are joined with '_' in the same order as the markers ①②③ in leftData.
		temp = UnityEngine.Random.Range(11, 1000);
		leftData = s1 + temp + s2;
		resultData = (temp + 1) + "_" + (temp + 2) + "_" + (temp + 3);
		// "usually" marks a fill-in question, as opposed to the "choose&...&" format of the
		// multiple-choice ones.
		rihgtData = "usually";
		topicName = "";
		prob= "万往后数3个数是(      )万(      )万(      )万。";
		problem = s1+temp+ prob+"&"+ rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_12()
	{
		int temp;
		string s1, s2, proc;
		s1 = "十万十万地数，从";
		s2 = "万往后数3个数是(①)万(②)万(③)万。";
		// temp is a multiple of 10 from 170 to 990, counted in 万. Steps of 十万 are therefore steps
		// of 10 here, so 230 gives 240, 250 and 260.
		temp = UnityEngine.Random.Range(17, 100)*10;
		leftData = s1 + temp + s2;
		resultData = (temp + 10) + "_" + (temp + 20) + "_" + (temp + 30);
		rihgtData = "usually";
		topicName = "";
		proc = "万往后数3个数是(      )万(      )万(      )万。";
		problem = s1 + temp + proc + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_13()
    {
		int temp;
		string s1, s2,proc;
		s1 = "与";
		s2 = "相邻的两个数是(①)(②)。";
		// temp is 100000..190000 in steps of 10000. The neighbours are temp-1 and temp+1, for
		// example 129999 and 130001.
		temp = UnityEngine.Random.Range(10,20)*10000;
		leftData = s1 + temp + s2;
		resultData = (temp - 1) + "_" + (temp + 1);
		rihgtData = "usually";
		topicName = "";
		proc = "相邻的两个数是(        )(        )。";
		problem = s1 + temp + proc + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_14()
    {
		int temp,orderTen,orderOne;
		string s1, s2,proc;
		s1 = "";
		s2 = "由(①)个万和(②)个一组成。";
		temp = UnityEngine.Random.Range(110001, 1000000);
		// A multiple of 10000 would have a ones part of 0. Subtracting 2 keeps the ones part
		// non-zero, so 350000 becomes 349998, which splits into 34 and 9998.
		if(temp%10000==0)
        {
			temp = temp - 2;
		}
		leftData = s1 + temp + s2;
		// The 万 count is the quotient by 10000 and the ones count is the remainder. Example:
		// 352107 gives 35 and 2107.
		orderTen = temp / 10000;
		orderOne = temp % 10000;
		resultData = orderTen + "_" + orderOne;
		rihgtData = "usually";
		topicName = "";
		proc = "由(        )个万和(            )个一组成。";
		problem = s1 + temp + proc + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_15()
    {
		int temp;
		long orderTen;
		string s1, s2,prob;
		s1 = "一个含有两级的数，万级和个级上的数都是";
		s2 = "，这个数是(①)。";
		temp = UnityEngine.Random.Range(101, 500);
		leftData = s1 + temp + s2;
		// Both levels hold the same three-digit value, so the number is temp*10000+temp, built as
		// a long. Example: 325 gives 3250325.
		orderTen = temp * (long)10000 + temp;
		resultData = orderTen+"";
		rihgtData = "usually";
		topicName = "";
		prob = "，这个数是(            )。";
		problem = s1 + temp + prob + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_16()
    {
		// name, name2 and namePay are parallel arrays read at the same index. All three must keep
		// seven entries in the same order, because temp is drawn from 0..6.
		string[] name = new string[] {"亚洲","非洲","北美洲","南美洲","南极洲","欧洲","大洋洲" };
		string[] name2 = new string[] { "四千四百万", "三千零二十万", "二千四百二十三万", "一千七百八十四万", "一千四百万", "一千零一十六万", "八百九十七万" };
		string[] namePay = new string[] { "44000000", "30200000", "24230000", "17840000", "14000000", "10160000", "8970000" };
		int temp;
		string s1;
		string s2;
		string s3;
		string prob;
		s1 = "";
		s2 = "的面积约为";
		s3 = "平方千米，写作(①)。";
		temp = UnityEngine.Random.Range(0, 7);
		leftData = s1 + name[temp] + s2 + name2[temp] + s3;
		resultData = (namePay[temp]) + "";
		rihgtData = "usually";
		topicName = "";
		prob = "平方千米，写作(                  )。";
		problem = s1 + name[temp] + s2 + name2[temp] + prob + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_17()
    {
		string s1,proc;
		s1 = "地球赤道周长四千零七万五千七百米，写作(①)。";
		leftData = s1;
		// This question is fixed: the written form in resultData must match the Chinese reading in
		// the prompt.
		resultData ="40075700";
		rihgtData = "usually";
		topicName = "";
		proc = "地球赤道周长四千零七万五千七百米，写作(                  )。";
		problem = proc + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_18()
	{
		string[] a = new string[] { "北京市", "上海市", "天津市", "河北省", "浙江省", "山东省", "江苏省" };//城镇
		string[] a2 = new string[] { "一千九百六十一万二千三百六十八", "二千三百零一万九千一百九十六", "一千二百九十三万八千六百九十三", "七千一百八十五万四千二百一十", "五千四百四十二万六千八百九十一", "九千五百七十九万二千七百一十九", "七千八百六十六万零九百四十一" };
		// These three arrays are parallel. The index is bounded by a.Length, so a2 and a3 must be
		// at least as long. long.Parse turns each digit string into the answer text.
		string[] a3 = new string[] { "19612368", "23019196", "12938693", "71854210", "54426891", "95792719", "78660941" };
		int temp;
		string s1, s2, s3;
		string prob;
		s1 = "根据国家统计局发布的中国2010年第六次人口普查数据显示，";
		s2 = "的人口数量为";
		s3 = "，写作(①)。";
		temp = UnityEngine.Random.Range(0, a.Length);
		leftData = s1 + a[temp] + s2 + a2[temp] + s3;
		resultData = (long.Parse(a3[temp])) + "";
		rihgtData = "usually";
		topicName = "";
		prob = "，写作(                 )。";
		problem = s1 + a[temp] + s2 + a2[temp] + prob + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_19()
	{
		int temp;
		// baoliu is 100002..999998 and specimen is baoliu-1, so both are six-digit numbers. The
		// left number is the blank digit followed by baoliu. The right number is temp followed by
		// specimen.
		int baoliu = UnityEngine.Random.Range(100002, 999999);//保留位数
		temp = UnityEngine.Random.Range(5, 10);//比较数字
		int specimen = baoliu - 1;
		string s1, proc,s2;
		s1= "(\u00A0)里最大能填几?\n";
		proc = "(①)" + baoliu + "<" + temp+ specimen;
		leftData = s1+proc;
		// Since baoliu is greater than specimen, the blank digit must be smaller than temp.
		// Example: temp 7 and baoliu 345678 give (?)345678 < 7345677, so the answer is 6.
		resultData = (temp - 1) + "";
		rihgtData = "usually";
		topicName = "";
		s2 = "(      )" + baoliu + " < " + temp + specimen;
		problem = s1+s2 + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_20()
	{
		int baoliu = UnityEngine.Random.Range(50001, 99990);//留位数
		int baoliuIndex = UnityEngine.Random.Range(3, 9);//留位数的个位
		int temp = UnityEngine.Random.Range(11, 100);//比较数
		int temp2 = UnityEngine.Random.Range(11111, baoliu);//比较数个位
		// The left number is temp (two digits), then baoliuIndex, then baoliu (five digits). temp2
		// is below baoliu and also five digits, so filling the blank with baoliuIndex keeps the
		// comparison true, while baoliuIndex+1 makes the right side larger.
		string specimen = temp + "" + baoliuIndex + "" + baoliu;
		// Example: temp 42, baoliuIndex 6, baoliu 70000 and temp2 65432 give 42670000 >
		// 42(?)65432, so the answer is 6.
		string thanSpecimen = ">" + temp + "(①)" + temp2;
		leftData = "(\u00A0)里最大能填几?\n" + specimen + thanSpecimen;
		resultData = baoliuIndex + "";
		rihgtData = "usually";
		topicName = "";
		string thanSpecimen2 = " > " + temp + "(       )" + temp2;
		problem ="()里最大能填几?\n" + specimen + thanSpecimen2 + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_21()
    {
		int temp = UnityEngine.Random.Range(100001, 999997);
		int oneVar = UnityEngine.Random.Range(3, 7);
		int twoVar = UnityEngine.Random.Range(1, 10);
		// temp2 is temp+1, at most 999997, so both stay six digits. Filling the blank with oneVar
		// would make the left side smaller, so the least digit that works is oneVar+1.
		int temp2 = temp + 1;
		string Specimen = twoVar + "(①)" + temp;
		string ThanSpecimen = ">" + twoVar + "" + oneVar + "" + temp2;
		leftData = "(\u00A0)里最小能填几?\n" + Specimen + ThanSpecimen;
		// Example: twoVar 2, oneVar 4 and temp 500000 give 2(?)500000 > 24500001, so the answer is
		// 5.
		resultData = (oneVar+1) + "";
		rihgtData = "usually";
		topicName = "";
		string Specimen2 = twoVar + "(       )" + temp;
		problem = "()里最小能填几?\n" + Specimen2 + ThanSpecimen + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_22()
    {
		// temp is 5655001..5655999 and temp2 is 5654900..5654999, so temp is always greater.
		// Filling the blank with oneVar therefore already makes the left side larger, and oneVar
		// is the least answer.
		int temp = UnityEngine.Random.Range(5655001, 5656000);
		int temp2 = UnityEngine.Random.Range(5654900, 5655000);
		int oneVar = UnityEngine.Random.Range(4, 9);
		string Specimen = "(①)" + temp;
		string ThanSpecimen = ">" + oneVar + "" + temp2;
		leftData = "(\u00A0)里最小能填几?\n" + Specimen + ThanSpecimen;
		resultData = oneVar + "";
		rihgtData = "usually";
		topicName = "";
		string Specimen2 = ("(      )") + temp;
		problem = "()里最小能填几?\n" + Specimen2+ ThanSpecimen + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_23()
    {
		int temp;
		int temp1;
		int temp2;
		temp = UnityEngine.Random.Range(11, 30);
		string str = "万里面包含(①)个千;";
		string str2 = "亿里面有(②)个万。";
		leftData = temp + str + temp + str2;
		// One 万 holds ten 千 and one 亿 holds ten thousand 万. Example: 12 gives 120 and 120000.
		temp1 = temp * 10;
		temp2 = temp * 10000;
		resultData = temp1 + "_" + temp2;
		rihgtData = "usually";
		topicName = "";
		string str3 = "万里面包含(        )个千；";
		string str4 = "亿里面有(       )个万。";
		problem = temp + str3 + temp + str4 + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_24()
    {
		int temp;
		int temp1;
		string str = "一个多位数，从左边开始数，第";
		string str2 = "位是千位，这个数是(①)位数。";
		temp = UnityEngine.Random.Range(2, 6);
		leftData = str + temp + str2;
		// The thousands digit is followed by hundreds, tens and ones, so the total digit count is
		// temp+3. temp is 2..5, giving 5..8.
		temp1 = temp + 3;
		resultData =temp1+"";
		rihgtData = "usually";
		topicName = "";
		string str3 = "位是千位，这个数是(      )位数。";
		problem = str + temp + str3 + "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_25()
	{
		int temp;
		int temp1;
		int temp2;
		temp=UnityEngine.Random.Range(3, 9);
		// temp2 is the sum of any three adjacent digits. Its upper bound is kept below temp+16, so
		// temp1 = temp2-temp-6 stays a single digit between 1 and 9.
		temp2=UnityEngine.Random.Range(15, NumMin(22, temp + 16));
		temp1 = (temp2 - temp - 6);
		string str = "小明家的电话号码是一个七位数，百万位上的数字是" + temp + "，十万位的数字是6，任意相邻的三个数字的和是" + temp2 + "";
		string str2 = "，你能猜猜小明家的电话号码是(①)。";
		leftData = str + str2;
		rihgtData = "usually";
		topicName = "";
		// Equal sums of every three adjacent digits make the digits repeat every three places.
		// Example: temp 5 and sum 18 give temp1 7, so the number is 5675675.
		string str3 = temp + "6" + temp1;
		resultData = str3 + str3 + temp;
		string str4 = "，你能猜猜小明家的电话号码是(                )。";
		problem = str + str4 + "&" + rihgtData;
	}
	/// <summary>
	///第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_26()
    {
		string temp = "用4个6和3个0组成符合要求的七位数，最大的七位数是(①)，最小的七位数是(②)，读三个零的数是(③)。";
		leftData = temp;
		rihgtData = "usually";
		topicName = "";
		// The three fixed answers are joined with '_' in the order of the markers ①②③.
		resultData = "6666000" + "_" + "6000666" + "_" + "6060606";
		string temp2 = "用4个6和3个0组成符合要求的七位数，最大的七位数是(               )，最小的七位数是(              )，读三个零的数是(             )。";
		problem = temp2 + "&" + rihgtData;
	}
	/// <summary>
	///第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_27()
    {
		int temp;
		string temp3;
		string s = "";
		string temp2;
		// temp is a seven-digit number from 2341111 to 2349999. A final 0 is replaced by adding 2,
		// so the reversed string never starts with 0.
		temp = UnityEngine.Random.Range(2341111, 2350000);
		if(temp%10==0)
        {
			temp = temp + 2;
		}
		string temp5 = temp + "";
		// s is temp5 with its digits reversed, and that is what the question reads aloud. The
		// answer is the unreversed temp5.
		for (int i = temp5.Length - 1; i > -1; i--)
		{
			s = s + temp5[i];
		}
		// Example: 2345678 reverses to "8765432", which NumToChinese renders as 八百七十六万五千四百三十二. The
		// answer is 2345678.
		temp2 = "小明在读大数时，把读数的顺序搞错了，他从右到左读一个数，这个数他读成了" + "“"+ NumToChinese(s) + "”。" + "这个数的正确写法是(①)。";
		leftData = temp2;
		rihgtData = "usually";
		topicName = "";
		resultData = temp5 + "";
		temp3 = "小明在读大数时，把读数的顺序搞错了，他从右到左读一个数，这个数他读成了" + "“" + NumToChinese(s) + "”。" + "这个数的正确写法是(                )。";
		problem = temp3 + "&" + rihgtData;
	}
	/// <summary>
	/// 数字转中文
	/// </summary>
	/// <param name="x"></param>
	/// <returns></returns>
	public string NumToChinese(string x)
	{
		// The digits are processed from the left in groups of four, except that the first group
		// holds the leftover length%4 digits. Each group is read with 十/百/千 and then gets its
		// group word from subArr2. The input must contain only digits, because each character goes
		// through int.Parse. An empty string returns "".
		string[] bigArr = new string[] { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
		string[] subArr1 = new string[] { "", "十", "百", "千" };
		string[] subArr2 = new string[] { "", "万", "亿", "万亿" };
		string res = "";
		int start = 0;
		int lengh = x.Length % 4;

		//处理位数对应不上的情况
		int maxIndex;
		if (lengh > 0)
		{
			// Example: 7 digits gives lengh 3 and maxIndex 2, so "876" is read first with 万 after
			// it, then "5432".
			maxIndex = x.Length / 4 + 1;
		}
		else
		{
			maxIndex = x.Length / 4;
		}

		for (int i = maxIndex; i > 0; i--)
		{
			//获取剩余的数
			int count = 4;
			if (i == maxIndex && lengh != 0)
			{
				count = lengh;
			}

			//根据每4个划分一次，获取数
			string s = x.Substring(start, count);
			for (int j = s.Length, k = 0; k < j; k++)
			{

				int num = int.Parse(s.Substring(k, 1));
				if (num == 0)
				{ //如果数是0
					// A 零 is written only when the next digit in the same group is non-zero and
					// res does not already end in 零. Example: "2300" gives 二千三百 with no trailing
					// 零.
					if (k < j - 1 && int.Parse(s.Substring(k + 1, 1)) > 0 && !res.EndsWith(bigArr[num]))
					{
						// 零前有数字，零后有数字，当前res不以零结尾时候才添加（如2300）
						res = res + bigArr[num];
					}
				}
				else
				{  //如果数不是0
					// `|` binds tighter than `&&`, so this test is num==1 && (res ends in 零 || res
					// is empty) && k is the tens place. That drops the leading 一 of 10..19, so
					// "12" reads 十二.
					if (num == 1 && res.EndsWith(bigArr[0]) | res.Length == 0 && k == j - 2)
					{
						//如果是10-19则前面一位不用加“一”
					}
					else
					{
						res = res + bigArr[num];
					}

					//添加十百千
					res = res + subArr1[j - k - 1];
				}

			}
			start = start + count;

			// The leading group always gets its group word. A later group gets one only when its
			// four digits are not all 0, so 100000 reads 十万.
			if (i < maxIndex)
			{
				//非高位的四个数都为0的时候才不加（如 10 0000）
				if (int.Parse(s) != 0)
				{
					res = res + subArr2[i - 1];
				}
			}
			else
			{
				res = res + subArr2[i - 1];
			}
		}

		return res;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_28()
    {
		int temp = UnityEngine.Random.Range(51,600);
		int temp2 = UnityEngine.Random.Range(111,1000);
		// The number is temp, then the blank in the thousands place, then the three digits of
		// temp2. Rounding to 万 gives temp+1 only when the blank digit is 5 or more, so the least
		// answer is 5. Example: 123(?)456 ≈ 124万.
		string s = temp+"(\u00A0)"+temp2 + "≈";
		string s2 = (temp+1) + "万，(\u00A0)里最小填(①)。";
		leftData = s + s2;
		rihgtData = "usually";
		topicName = "";
		resultData = "5";

		string s3 = (temp + 1) + "万，()里最小填(        )。";
		problem = s + s3+ "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_29()
    {
		int temp = UnityEngine.Random.Range(51, 600);
		int temp2 = UnityEngine.Random.Range(111, 1000);
		string s = temp + "(\u00A0)" + temp2 + "≈";
		// For the result to round down to temp 万, the thousands digit must be 4 or less, so the
		// greatest answer is 4.
		string s2 = temp+"万，(\u00A0)里最大填(①)。";
		leftData = s + s2;
		rihgtData = "usually";
		topicName = "";
		resultData = "4";

		string s3 = temp+"万，()里最大填(      )。";
		problem = s + s3+ "&" + rihgtData;
	}
	/// <summary>
	/// 第一大类10000 以内数的认识(四舍五入)
	/// </summary>
	private void UnderstandTheNumberWithinABillion_30()
    {
		int temp = UnityEngine.Random.Range(211, 956);
		int temp2 = UnityEngine.Random.Range(5001, 6000);
		// The prefix is (temp-1)/10. temp2 is 5001..5999, so the part below 万 always rounds up.
		// The 万 count is therefore prefix*10 + blank + 1, which must equal temp.
		string s = ((temp - 1) / 10) + "(\u00A0)" + temp2 + "≈";
		string s2 = (temp) + "万，(\u00A0)里填(①)。";
		leftData = s + s2;
		rihgtData = "usually";
		topicName = "";
		// Example: temp 347 gives prefix 34 and answer 6, since 3465234 ≈ 347万. temp 350 gives
		// prefix 34 and answer 9.
		int  temp3 = (temp - 1) % 10;
		resultData = temp3 + "";

		string s3 = (temp) + "万，()里填(       )。";
		problem = s + s3+ "&" + rihgtData;
	}


	/// <summary>
	/// 数的产生及小数计算
	/// </summary>
	private void NumberGenerationAndDecimalCalculation(int num, int size)
	{
		// The paper is split about 12:14 between id blocks 0..11 and 12..25. Example: size 26
		// gives 12 positions in the first block and 14 in the second.
		int actualize = (12 * size) / 26;
		if (num <= actualize)
		{
			NumberGenerationAndDecimalCalculationWay(num, 1, 12, 0);
		}
		else
		{
			// The second block begins at position actualize+1 and takes every remaining position.
			// Its drawn entries are offset by 12.
			NumberGenerationAndDecimalCalculationWay(num, actualize + 1, 14, 12);
		}
	}
	/// <summary>
	///数的产生及小数计算
	/// </summary>
	private void NumberGenerationAndDecimalCalculationWay(int index, int startNum, int lengh, int num)
	{
		// As in the block above, the pool is refilled at the first position of a block or when it
		// runs empty, so positions must arrive in order.
		if (index == startNum || topicList.Count == 0)
		{
			topicList.Clear();
			TopicListInit(lengh);
		}
		// A drawn entry plus the block's offset becomes the id passed to
		// NumberGenerationAndDecimalCalculation. Removing the entry stops it from repeating within
		// the block until the pool is refilled.
		int temp = UnityEngine.Random.Range(0, topicList.Count);
		NumberGenerationAndDecimalCalculation(num + topicList[temp]);
		topicList.RemoveAt(temp);
	}
	/// <summary>
	/// 数的产生及小数计算
	/// </summary>
	private void NumberGenerationAndDecimalCalculationPrint(int size)
	{
		// This uses the same 12/26 share as the position-based split, and the second block gets
		// size minus that. Example: size 10 gives 4 and 6.
		int actualize = (12 * size) / 26;
		int virtualize = size - actualize;
		NumberGenerationAndDecimalCalculationWay(0, 12, actualize);
		NumberGenerationAndDecimalCalculationWay(12, 14, virtualize);
	}
	/// <summary>
	/// 数的产生及小数计算
	/// </summary>
	private void NumberGenerationAndDecimalCalculationWay(int startNum, int num, int lengh)
	{
		// The pool is reset per block, and the loop refills it whenever a block asks for more
		// questions than the pool holds.
		topicList.Clear();
		TopicListInit(num);
		int temp;
		string str;
		for (int i = 0; i < lengh; i++)
		{
			if (topicList.Count == 0)
			{
				TopicListInit(num);
			}
			temp = UnityEngine.Random.Range(0, topicList.Count);
			NumberGenerationAndDecimalCalculation(startNum + topicList[temp]);
			// Each problem is appended to topics followed by ';' immediately after its generator
			// runs, because the next call overwrites problem.
			str = problem;
			topics = topics + str + ";";
			topicList.RemoveAt(temp);
		}
	}
}
