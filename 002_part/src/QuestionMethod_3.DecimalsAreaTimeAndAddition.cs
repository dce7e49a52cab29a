/*
 * Builds randomized primary-school maths questions: decimal addition and subtraction, area-unit
 * conversion, adding amounts in yuan and jiao, a bank of 28 clock and time questions, and 25
 * addition and subtraction questions within ten thousand. Each generator writes its output into
 * shared fields. leftData is the on-screen text with blank markers, rihgtData is a unit name or an
 * answer-type tag, resultData is the expected answer, and problem is the printable text with
 * spaced blanks. Each call overwrites these fields, so a caller must read them before generating
 * the next question. The two question banks draw types from topicList without repeats until it is
 * refilled, and the print paths also append each problem to topics.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class QuestionMethod_3
{
    #region 理解小数
     /// <summary>
     /// 理解小数_w
     /// </summary>
     private void UnderstandingOfDecimals_w()
    {
        // Draws two integers in tenths and divides them by 10, so each operand has one decimal
        // place. The answer comes from the integer sum or difference, which avoids adding two
        // floats directly.
        int a, b;
        float c, d, result;

        // a is 201..699 (the integer upper bound is exclusive), so the first operand runs from
        // 20.1 to 69.9.
        a = UnityEngine.Random.Range(201, 700);
        if (UnityEngine.Random.Range(0, 2) == 0)
        {
            // Because b stays below 1000 - a, a + b is at most 999 and the sum never goes above
            // 99.9. For example, a = 345 and b = 412 give "34.5 + 41.2 =" with the answer 757 / 10
            // = 75.7.
            b = UnityEngine.Random.Range(301, 1000-a);
            c = Mathf.Round(a) / 10f;
            d = Mathf.Round(b) / 10f;
            problem = c + " + " + d + " =" ;
            // "_0" is appended to the on-screen form as its blank marker, and the printable
            // problem leaves it out. rihgtData is emptied because this question type has no unit
            // or tag.
            leftData = c + " + " + d + " =_0";
            rihgtData ="";
            result= (Mathf.Round(a + b)) / 10f;
        }
        else
        {
            // b is drawn below a, so for a above 201 the difference is positive. For example, a =
            // 530 and b = 287 give 53 - 28.7, answered 243 / 10 = 24.3.
            b = UnityEngine.Random.Range(201, a);
            c = Mathf.Round(a) / 10f;
            d = Mathf.Round(b) / 10f;
            problem = c + " - " + d + " =";
            leftData = c + " - " + d + " =_0";
            rihgtData = "";
            result = (Mathf.Round(a - b)) / 10f;
        }
        // The float is turned into text by concatenation, so 75.7 is stored as "75.7".
        resultData = result + "";
        topicName = "";

    }
    #endregion
    #region 单元练习8 - 面积单位的进率
    /// <summary>
    /// 面积之间的进率_0
    /// </summary>
    private void Area_0()
    {
        // The local problem hides the field of the same name. It holds only the left-hand amount,
        // and the field is set from it at the end.
        string[] lengthUnit = { "平方米", "平方分米", "平方厘米" };//临时存放单位数组

        int nums, type, range;//nums 是随机数，type是随机的问题类型，range是更换的问题单位
        string problem;//问题

        // Range(1, 3) yields 1 or 2. Type 1 converts a small whole number to a smaller unit, and
        // type 2 converts a multiple of 100 back to the next larger unit.
        type = UnityEngine.Random.Range(1, 3);
        if (type == 1)
        {
            range = UnityEngine.Random.Range(1, 3);
            // nums picks the source unit: index 0 (square metres) or 1 (square decimetres). range
            // picks the target for the square-metre case.
            nums = UnityEngine.Random.Range(0, 2);

            int x = UnityEngine.Random.Range(1, 10);
            if (nums == 0)
            {
                // Starting from square metres, each step down the array multiplies by 100. With x
                // = 3 and range = 2, the question is 3 square metres = (?) square centimetres, and
                // the answer is 3 * 100^2 = 30000.
                leftData = x + lengthUnit[nums] + "=_1";
                problem = x + lengthUnit[nums];
                rihgtData = lengthUnit[range] + "";
                // Mathf.Pow returns a float, so it is cast to int before multiplying. The answer
                // is stored as text.
                resultData = x * (int)Mathf.Pow(100,range) + "";
            }
            else
            {
                // Starting from square decimetres, the target is always square centimetres (index
                // 2), one step down, so the factor is 100.
                leftData = x + lengthUnit[nums] + "=_1";
                problem = x + lengthUnit[nums] + "";
                rihgtData = lengthUnit[2] + "";
                resultData = x * 100 + "";
            }
        }
        else
        {
            // range is 1 or 2, so range - 1 is the unit one step larger. With x = 25 and range =
            // 1, the question is 2500 square decimetres = (?) square metres, and the answer is 25.
            range = UnityEngine.Random.Range(1, 3);
            int x = UnityEngine.Random.Range(11, 100);
            leftData = x * 100 + lengthUnit[range] + "=_1";
            problem = x * 100 + lengthUnit[range] + "";
            rihgtData = lengthUnit[range-1] + "";
            resultData = x + "";
        }
        // The printable form puts a spaced blank between the amount and the target unit name held
        // in rihgtData.
        this.problem = problem + "(      )" + rihgtData;
        topicName = "" ;
    }
    /// <summary>
    /// 面积进率_1
    /// </summary>
    private void Area_1()
    {
        string[] lengthUnit = { "平方米", "平方分米", "平方厘米" };

        // x is 2..39. Square metres convert to square centimetres two steps down, so the answer is
        // x * 10000; for x = 12 it is 120000.
        int x = UnityEngine.Random.Range(2, 40);
        leftData = x + lengthUnit[0] + "=_1";
        rihgtData = lengthUnit[2] + "";
        resultData = x * 10000 + "";
        problem = x + lengthUnit[0] + "(      )" + rihgtData;
        topicName = "";
    }
    /// <summary>
    /// 面积进率_2
    /// </summary>
    private void Area_2()
    {
        // The units are ordered from smallest to largest here, the reverse of the other two area
        // methods, so index + 1 is the next larger unit.
        string[] lengthUnit = { "平方厘米", "平方分米", "平方米"};

        int x = UnityEngine.Random.Range(2, 40);
        // index is 0 or 1, so index + 1 stays inside the three-element array. With x = 7 and index
        // 0, the question is 700 square centimetres = (?) square decimetres, and the answer is 7.
        int index = UnityEngine.Random.Range(0, 2);

        leftData = x * 100 + lengthUnit[index] + "=_1";
        rihgtData = lengthUnit[index+1] + "";
        resultData = x  + "";
        problem = x * 100 + lengthUnit[index] + "(      )" + rihgtData;
        topicName = "";
    }
    /// <summary>
    /// 面积及其单位进率
    /// </summary>
    private void DanYuanLianxi_8()
    {
        // Range(1, 4) yields 1, 2 or 3, so each of the three area generators is equally likely.
        int num = UnityEngine.Random.Range(1, 4);
        switch (num)
        {
            case 1:
                Area_0();
                break;
            case 2:
                Area_1();
                break;
            case 3:
                Area_2();
                break;
        }
    }
    #endregion
    #region 元角分的互化_0
    /// <summary>
    /// 元角分的互化_0
    /// </summary>
    private void YuanJiaoFen_0()
    {
        // Index 0 is yuan and index 1 is jiao. Ten jiao make one yuan, which the answer formula
        // relies on.
        string[] lengthUnit = { "元", "角" };//0,1
        int a, b, c, d, size;//c,d 都是角
        float result;

        // a can be 0, so the first amount may have no yuan part. b, c and d are each at least 1.
        a = UnityEngine.Random.Range(0, 10);
        c = UnityEngine.Random.Range(1, 10);
        b = UnityEngine.Random.Range(1, 10);
        d = UnityEngine.Random.Range(1, 10);
        size = UnityEngine.Random.Range(0, 2);//0 1
        // With no yuan in the first amount, only its jiao part is shown, so the question does not
        // read "0元".
        if (a == 0)
        {
            leftData = c + lengthUnit[1] + "+" + b + lengthUnit[0] + d + lengthUnit[1] + "=_1";
            rihgtData = lengthUnit[0] + "";
            problem= c + lengthUnit[1] + "+" + b + lengthUnit[0] + d + lengthUnit[1] + "=(      )" + rihgtData;
        }
        else
        {
            leftData = a + lengthUnit[0] + c + lengthUnit[1] + "+" + b + lengthUnit[0] + d + lengthUnit[1] + "=_1";
            rihgtData = lengthUnit[0] + "";
            problem = a + lengthUnit[0] + c + lengthUnit[1] + "+" + b + lengthUnit[0] + d + lengthUnit[1] + "=(      )" + rihgtData;
        }
        // The answer is in yuan: the whole yuan plus the combined jiao divided by 10, with any
        // carry past 9 jiao handled by the division. For example, a = 2, c = 5, b = 3, d = 8 give
        // 5 + 13 / 10 = 6.3.
        result = a + b + Mathf.Round(c + d) / 10f;
        resultData = result + "";
        topicName = "";
    }

    #endregion
    #region 理解时分秒
    /// <summary>
    /// 理解时分秒
    /// </summary>
    /// <param name="num">题目数量</param>
    /// <param name="size">选择题目项数量</param>
    private void UnderstandingOfHoursMinutesAndSeconds(int num, int size)
    {
        Debug.Log(num);
        // num is passed as index and compared with startNum 1, so question number 1 resets the
        // pool of 28 question types; an emptied pool is reset too.
        UnderstandingOfHoursMinutesAndSecondsWay(num, 1, 28,0);
    }
    /// <summary>
    /// 理解时分秒
    /// </summary>
    /// <param name="index">下表判断主题是否是第一次</param>
    /// <param name="startNum">开始下标0/1</param>
    /// <param name="lengh">题目集合数量</param>
    /// <param name="num">获取题目数量开始下标</param>
    private void UnderstandingOfHoursMinutesAndSecondsWay(int index, int startNum, int lengh, int num)
    {
        // The pool is rebuilt on the first question of a set, or when it runs empty. Later calls
        // keep drawing from what remains, so no type repeats until the pool is rebuilt.
        if (index == startNum || topicList.Count == 0) {
            // The pool is cleared before refilling so that entries left from an earlier set are
            // not kept alongside the new ones.
            topicList.Clear();
            TopicListInit(lengh);
        }
        // An index is drawn uniformly from the remaining entries. The entry plus num is the case
        // value for the dispatcher.
        int range = UnityEngine.Random.Range(0, topicList.Count);
        // The generator writes the shared question fields before the entry is removed, and range
        // still points at the drawn entry at that point.
        UnderstandingOfHoursMinutesAndSeconds(num + topicList[range]);
        topicList.RemoveAt(range);
    }

    /// <summary>
    /// 理解时分秒 -打印
    /// </summary>
    /// <param name="size">打印总数</param>
    private void UnderstandingOfHoursMinutesAndSecondsPrint(int size)
    {
        // This call passes three arguments, so it resolves to the print overload: case offset 0, a
        // pool of 28 types, and size questions.
        UnderstandingOfHoursMinutesAndSecondsWay(0, 28, size);
    }
    /// <summary>
    /// 理解时间-打印
    /// </summary>
    /// <param name="startNum">开始题号</param>
    /// <param name="num">总数题库数量</param>
    /// <param name="lengh">打印数量</param>
    private void UnderstandingOfHoursMinutesAndSecondsWay(int startNum,int num, int lengh)
    {
        // Every print run starts from a freshly filled pool, unlike the four-argument overload,
        // which keeps the pool between calls.
        topicList.Clear();
        TopicListInit(num);
        int range;
        // Each pass removes one entry, and an empty pool is filled again.
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            range = UnityEngine.Random.Range(0, topicList.Count);
            // startNum is added to each drawn entry to form the case value, and the generator
            // overwrites the shared fields.
            UnderstandingOfHoursMinutesAndSeconds(startNum + topicList[range]);
            // Each generated printable problem is appended with a ";" separator. topics is not
            // cleared here, so the text is added after whatever topics already holds.
            topics += (problem + ";");
            topicList.RemoveAt(range);
        }
    }
    /// <summary>
    /// 理解时分秒
    /// </summary>
    /// <param name="num"></param>
    private void UnderstandingOfHoursMinutesAndSeconds(int num)
    {
        // Cases 0..27 each call one generator. Any other value matches no case and leaves the
        // fields from the previous question unchanged.
        switch (num)
        {
            case 0:
                UnderstandingOfHoursMinutesAndSeconds_0();
                break;
            case 1:
                UnderstandingOfHoursMinutesAndSeconds_1();
                break;
            case 2:
                UnderstandingOfHoursMinutesAndSeconds_2();
                break;
            case 3:
                UnderstandingOfHoursMinutesAndSeconds_3();
                break;
            case 4:
                UnderstandingOfHoursMinutesAndSeconds_4();
                break;
            case 5:
                UnderstandingOfHoursMinutesAndSeconds_5();
                break;
            case 6:
                UnderstandingOfHoursMinutesAndSeconds_6();
                break;
            case 7:
                UnderstandingOfHoursMinutesAndSeconds_7();
                break;
            case 8:
                UnderstandingOfHoursMinutesAndSeconds_8();
                break;
            case 9:
                UnderstandingOfHoursMinutesAndSeconds_9();
                break;
            case 10:
                UnderstandingOfHoursMinutesAndSeconds_10();
                break;
            case 11:
                UnderstandingOfHoursMinutesAndSeconds_11();
                break;
            case 12:
                UnderstandingOfHoursMinutesAndSeconds_12();
                break;
            case 13:
                UnderstandingOfHoursMinutesAndSeconds_13();
                break;
            case 14:
                UnderstandingOfHoursMinutesAndSeconds_14();
                break;
            case 15:
                UnderstandingOfHoursMinutesAndSeconds_15();
                break;
            case 16:
                UnderstandingOfHoursMinutesAndSeconds_16();
                break;
            case 17:
                UnderstandingOfHoursMinutesAndSeconds_17();
                break;
            case 18:
                UnderstandingOfHoursMinutesAndSeconds_18();
                break;
            case 19:
                UnderstandingOfHoursMinutesAndSeconds_19();
                break;
            case 20:
                UnderstandingOfHoursMinutesAndSeconds_20();
                break;
            case 21:
                UnderstandingOfHoursMinutesAndSeconds_21();
                break;
            case 22:
                UnderstandingOfHoursMinutesAndSeconds_22();
                break;
            case 23:
                UnderstandingOfHoursMinutesAndSeconds_23();
                break;
            case 24:
                UnderstandingOfHoursMinutesAndSeconds_24();
                break;
            case 25:
                UnderstandingOfHoursMinutesAndSeconds_25();
                break;
            case 26:
                UnderstandingOfHoursMinutesAndSeconds_26();
                break;
            case 27:
                UnderstandingOfHoursMinutesAndSeconds_27();
                break;
        }
    }
    /// <summary>
    /// 秒针走一小格是
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_0()
    {
        string problem;//问题
        // Each option except the last ends with "_". The options are joined into the "choose&...&"
        // tag, and resultData holds the letter of the correct option.
        string[] content = { "A、1秒_", "B、5秒_", "C、1分_", "D、1小时" };//选项

        problem = "秒针走一小格是(\u00A0)。";

        leftData = problem;
        // The tag tells the consumer that this is a multiple-choice question. The on-screen text
        // marks the blank with a non-breaking space, and the printable text uses plain spaces.
        rihgtData = "choose&" + content[0] + content[1] + content[2] + content[3] + "&";
        topicName = "";
        resultData = "A";
        problem = "秒针走一小格是(       )。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 秒针走1圈走了
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_1()
    {
        string problem;//问题
        // "(①)" marks the blank in the on-screen text, and "usually" tags a fill-in question.
        // Sixty small divisions make one full turn of the second hand.
        problem = "秒针走1圈走了(①)个小格。";

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        resultData = "60";
        problem = "秒针走1圈走了(       )个小格。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 秒针从几到几走一圈再回到几，分针走了
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_2()
    {
        int nums;//随机数
        string problem;//问题
        // nums is 1..12, a clock numeral. The answer is 1 whichever numeral is chosen.
        nums = UnityEngine.Random.Range(1,13);
        problem = "秒针从" + nums + "走一圈再回到"  + nums + "，分针走了(①)小格。";

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        resultData = "1";
        problem = "秒针从" + nums + "走一圈再回到" + nums + "，分针走了(         )小格。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 以下计时当中，最短的时间计量单位是
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_3()
    {
        string problem;//问题
        string[] content = { "A、时_", "B、分_", "C、秒_", "D、天" };//选项
        problem = "以下计时当中，最短的时间计量单位是(\u00A0)。";

        leftData = problem;
        rihgtData = "choose&" + content[0] + content[1] + content[2] + content[3]+"&";
        topicName = "";
        resultData = "C";
        // The printable wording is different from the on-screen question, but the options and the
        // answer "C" are the same.
        problem = "时、分、秒当中，最短的时间计量单位是(       )。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 分针从几走到几，是几秒
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_4()
    {
        int nums;//随机数
        string problem;//问题
        // nums is 1..11, so nums + 1 is never more than 12. The answer stays 300 for every start
        // numeral.
        nums = UnityEngine.Random.Range(1, 12);
        problem = "分针从" + nums + "走到"+(nums+1) + "，是(①)秒。";

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        resultData = "300";
        problem = "分针从" + nums + "走到" + (nums + 1) + "，是(         )秒。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 从几点几分到几点几分走了几小格
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_5()
    {
        int nums;//随机数
        string problem;//问题
        // nums is 1..44, so nums + 15 is at most 59 and both times stay within 8 o'clock. The gap
        // is always 15 divisions.
        nums = UnityEngine.Random.Range(1,45);
        problem = "从8时" + nums+ "分到8时" + (nums + 15) + "分，分针走了(①)小格。";

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        resultData = "15";
        problem = "从8时" + nums + "分到8时" + (nums + 15) + "分，分针走了(         )小格。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 分针走一小格是几分、分针走一大格是几分
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_6()
    {
        string problem;//问题
        problem = "分针走一小格是(①)分。分针走一大格是(②)分。";

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        // Two blanks: the answers are joined with "_" in blank order, 1 for the first blank and 5
        // for the second.
        resultData = "1_5";
        problem = "分针走一小格是(     )分。分针走一大格是(      )分。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 9时15分再过几分钟就是9时几分
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_7()
    {
       int nums;
        string problem;//问题
        // nums is 1..44, so 15 + nums is at most 59 and the answer stays within 9 o'clock. For
        // example, nums = 20 gives 35.
        nums = UnityEngine.Random.Range(1, 45);
        problem = "9时15分再过" + nums + "分钟就是9时(①)分。";

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        resultData = "" + (15 + nums);
        problem = "9时15分再过" + nums + "分钟就是9时(         )分。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 比8时55分早几分钟就是8时几分
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_8()
    {
        int nums;
        string problem;//问题
        // nums is 1..54, so 55 - nums is at least 1. For example, nums = 30 gives 25.
        nums = UnityEngine.Random.Range(1, 55);
        problem = "比8时55分早" + nums+ "分钟就是8时(①)分。";

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        resultData = "" + (55 - nums);
        problem = "比8时55分早" + nums + "分钟就是8时(         )分。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 从几点几分到几点整经过了几分
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_9()
    {
        int num;
        string problem;//问题
        // num is 1..59, and the time left until the hour is 60 - num. For example, 7:20 gives 40
        // minutes.
        num = UnityEngine.Random.Range(1, 60);
        problem = "从7时" + num + "分到8时整经过了(①)分。";

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        resultData = "" + (60-num);
        problem = "从7时" + num + "分到8时整经过了(       )分。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 根据下图显示的时间，小明从离家到学校总共花了几分
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_10()
    {
        string problem;//问题
        problem = "根据下图显示的时间，算一算小明从离开家到学校总共用了(①)分。图1是离开家的时间；图2是到达学校的时间。";

        leftData = problem;
        // The image-question tag carries an image key. The printable form uses the same tag with
        // the key in lower case, and the answer is a fixed 20 minutes.
        rihgtData = "MA32x19&&UOHMAS_10";
        topicName = "";
        resultData = "20";
        problem = "根据下图显示的时间，算一算小明从离开家到学校总共用了(       )分。图1是离开家的时间；图2是到达学校的时间。";
        this.problem = problem + "&" + "MA32x19&&uohmas_10";
    }
    /// <summary>
    /// 跑的最慢的是几号选手
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_11()
    {
        string problem;//问题
        string[] content = { "A、红红_", "B、兰兰_", "C、龙龙_", "D、明明" };//选项
        problem = "学校组织运动会比赛，下图为各位选手所用时间表，跑的最慢的是(\u00A0)。";

        leftData = problem;
        // The "chooseImage" tag combines the options with an image key. resultData is the letter
        // "B".
        rihgtData = "chooseImage&"+ content[0] + content[1] + content[2] + content[3]+ "&" + "UOHMAS_11";
        topicName = "";
        resultData = "B";
        problem = "学校组织运动会比赛，下图为各位选手所用时间表，跑的最慢的是(       )。";
        this.problem = problem + "&" + "chooseImage&" + content[0] + content[1] + content[2] + content[3] + "&uohmas_11" ;
    }
    /// <summary>
    /// 乐乐7:几出门
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_12()
    {
        int nums;//随机数
        string problem;//问题
        // nums is 1..24. With the 5 + 10 + 20 = 35 minutes of activities added, the leaving time
        // is at most 7:59.
        nums = UnityEngine.Random.Range(1, 25);
        // Minutes below 10 get a leading "0", so 7 minutes shows as "7:07" and not "7:7".
        if (nums < 10)
        {
            problem = "乐乐7:0"+ nums + "起床，穿衣服用了5分钟，刷牙洗脸用了10分钟，吃早饭用了20分钟，然后准备出门，请问乐乐出门的时间是7:(①)。";
            // Here the printable text is written straight into the field, and the local problem
            // holds only the on-screen text.
            this.problem = "乐乐7:0" + nums + "起床，穿衣服用了5分钟，刷牙洗脸用了10分钟，吃早饭用了20分钟，然后准备出门，请问乐乐出门的时间是7:(         )。";
        }
        else
        {
            problem = "乐乐7:" + nums + "起床，穿衣服用了5分钟，刷牙洗脸用了10分钟，吃早饭用了20分钟，然后准备出门，请问乐乐出门的时间是7:(①)。";
            this.problem = "乐乐7:" + nums + "起床，穿衣服用了5分钟，刷牙洗脸用了10分钟，吃早饭用了20分钟，然后准备出门，请问乐乐出门的时间是7:(         )。";
        }

        leftData = problem;
        rihgtData = "usually";
        topicName = "";
        // The answer is the minute after 35 minutes have passed. For example, getting up at 7:07
        // gives 42.
        resultData = "" + (35+nums);
        
        this.problem = this.problem + "&" + rihgtData;
    }
    /// <summary>
    /// 我拖地用了5分钟，也就是50秒
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_13()
    {
        string problem;//问题
        string[] content = { "A、对_", "B、错"};//选项

        // "judgment" tags a two-option true/false question. resultData "B" selects the second
        // option.
        problem = "我拖地用了5分钟，也就是50秒。(\u00A0)";

        leftData = problem;
        rihgtData = "judgment&" + content[0] + content[1] + "&";
        topicName = "";
        resultData = "B";
        problem = "我拖地用了5分钟，也就是50秒。(       )";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 玩一次旋转飞机用了90秒比玩一次过山车用2分钟慢
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_14()
    {
        string problem;//问题
        string[] content = { "A、对_", "B、错"};//选项

        // Also a judgment question, with the fixed answer "B".
        problem = "玩一次旋转飞机用了90秒比玩一次过山车用2分钟慢。(\u00A0)";

        leftData = problem;
        rihgtData = "judgment&" + content[0] + content[1] + "&";
        topicName = "";
        resultData = "B";
        problem = "玩一次旋转飞机用了90秒比玩一次过山车用2分钟慢。(       )";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 数字后面的单位
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_15()
    {
        string problem;//问题
        string[] content = { "A、秒、小时、秒_", "B、秒、分、小时_", "C、分、分、秒_", "D、分、小时、秒" };//选项

        // The option letters map to unit triples in the order the three blanks appear, and the
        // answer is "A".
        problem = "数字后面单位填正确的选项是(\u00A0):\n火箭发射倒计时10(\u00A0)；\n逛公园用了1(\u00A0)；\n写一个“小”字用了3(\u00A0)。";

        leftData = problem;
        rihgtData = "choose&" + content[0]+ content[1]+ content[2]+ content[3]+"&";
        topicName = "";
        resultData = "A";
        problem = "数字后面单位填正确的选项是(     ):\n火箭发射倒计时10(   )；\n逛公园用了1(   )；\n写一个“小”字用了3(   )。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 数字后面的单位
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_16()
    {
        string problem;//问题
        string[] content = { "A、秒、小时、秒_", "B、秒、分、小时_", "C、分、分、小时_", "D、分、小时、秒" };//选项

        // Same layout as the previous question with different sentences, answered "C".
        problem = "数字后面单位填正确的选项是(\u00A0):\n课间大扫除用了20(\u00A0)；\n从北京到天津的高铁用了30(\u00A0)；\n莉莉每天睡9(\u00A0)。";

        leftData = problem;
        rihgtData = "choose&" + content[0] + content[1] + content[2] + content[3] + "&";
        topicName = "";
        resultData = "C";
        problem = "数字后面单位填正确的选项是(       ):\n课间大扫除用了20(   )；\n从北京到天津的高铁用了30(   )；\n莉莉每天睡9(  )。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 数字后面的单位
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_17()
    {
        string problem;//问题
        string[] content = { "A、秒、小时、秒_", "B、分、分、分_", "C、分、秒、小时_", "D、分、小时、秒" };//选项

        // Same layout again, answered "B".
        problem = "数字后面单位填正确的选项是(\u00A0):\n做一遍广播体操10(\u00A0)；\n唱一首歌用5(\u00A0)；\n新闻联播播放30(\u00A0)。";

        leftData = problem;
        rihgtData = "choose&" + content[0] + content[1] + content[2] + content[3] + "&";
        topicName = "";
        resultData = "B";
        problem = "数字后面单位填正确的选项是(       ):\n做一遍广播体操10(  )；\n唱一首歌用5(  )；\n新闻联播播放30(  )。";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 北京到上海的高铁，出发时间为06:19，经过6小时4分到达上海，到达上海的时间是几时几分
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_18()
    {
        string problem;//问题
        // The departure and travel times are fixed: 06:19 plus 6 hours 4 minutes is 12:23, stored
        // as "12_23" for the two blanks.
        problem = "北京到上海的高铁，出发时间为06:19，经过6小时4分到达上海，到达上海的时间是(①)时(②)分。";

        leftData = problem;
        rihgtData = "usually";

        topicName = "";
        resultData = "12_23";
        problem = "北京到上海的高铁，出发时间为06:19，经过6小时4分到达上海，到达上海的时间是(      )时(      )分。";
        this.problem = problem + "&" + "usually";
    }
    /// <summary>
    /// 从明明家到学校的公交车，每隔15分钟发一班车，8时几分刚刚发走一班车，请问第三班车的时间是几时几分
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_19()
    {
        int num,nums;
        string problem;//问题
        // num is 1..29. The third bus leaves two 15-minute gaps after the one just gone, so the
        // minute is num + 30, at most 59.
        num = UnityEngine.Random.Range(1, 30);
        problem = "从明明家到学校的公交车，每隔15分钟发一班车，8时" +num +"分刚刚发走一班车，请问第三班车的时间是(①)时(②)分。";

        leftData = problem;
        rihgtData = "usually";

        topicName = "";
        nums = num + 30;
        // Both blanks are filled: the hour is always 8 and the minute follows it. For example, num
        // = 10 gives "8_40".
        resultData = "8_" + nums ;
        problem = "从明明家到学校的公交车，每隔15分钟发一班车，8时" + num + "分刚刚发走一班车，请问第三班车的时间是(      )时(      )分。";
        this.problem = problem + "&" + "usually";
    }
    /// <summary>
    /// 小明在超市排队，超市工作人员平均7秒钟测一个人，1分钟内能否进入超市
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_20()
    {
        string problem;//问题
        string[] content = { "A、是_", "B、否" };//选项
        int nums;

        // nums is 1..12 people ahead in the queue, at 7 seconds each.
        nums = UnityEngine.Random.Range(1, 13);
        problem = "小明排队进入超市需要测量体温，工作人员平均7秒钟测一个人，小明的前面还有"+ nums + "个人，请问1分钟内，小明是否能进入超市？";

        leftData = problem;
        rihgtData = "judgment&" + content[0] + content[1] + "&";
        // a holds the same tag text as rihgtData and is used for the printable form.
        string a;
        a = "judgment&" + content[0] + content[1] + "&";
        topicName = "";

        // The answer is "B" (no) only when the waiting time is over 60 seconds. Eight people take
        // 56 s, giving "A"; nine take 63 s, giving "B".
        if (nums*7 > 60)
        {
            resultData = "B";
        }
        else {
            resultData = "A";
        }
        problem = "小明排队进入超市需要测量体温，工作人员平均7秒钟测一个人，小明的前面还有" + nums + "个人，请问1分钟内，小明是否能进入超市？";
        this.problem = problem + "&" + a;
    }
    /// <summary>
    /// 一个人唱歌用2分钟，请问几个人合唱这首歌用2分钟
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_21()
    {
        int nums;//随机读
        string problem;//问题
        // nums is 2..19 singers. The answer is 2 minutes whatever the number.
        nums = UnityEngine.Random.Range(2, 20);
        problem = "一个人唱歌用2分钟，请问" + nums + "个人合唱这首歌用了(①)分。";

        leftData = problem;
        rihgtData = "usually";
        
        topicName = "";
        resultData = "2";
        problem = "一个人唱歌用2分钟，请问" + nums + "个人合唱这首歌用了(      )分。";
        this.problem = problem + "&" + "usually";
    }
    /// <summary>
    /// 小璐从家走到附近便利店要15分钟，她8:几出发，便利店营业时间是早上9:00点，小璐要等几分钟，便利店才开门
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_22()
    {
        int nums;//随机读
        string problem;//问题
        // nums is 30..40. She arrives at 8:(nums+15), so she waits 60 - (nums + 15) = 45 - nums.
        // For example, leaving at 8:35 means waiting 10 minutes.
        nums = UnityEngine.Random.Range(30,41);
        problem = "小璐从家走到附近便利店要15分钟，她8:" + nums + "出发，便利店营业时间是早上9:00点，小璐要等(①)分钟，便利店才开门。";

        leftData = problem;
        rihgtData = "usually";
        
        topicName = "";
        resultData = "" + (45- nums);
        problem = "小璐从家走到附近便利店要15分钟，她8:" + nums + "出发，便利店营业时间是早上9:00点，小璐要等(      )分钟，便利店才开门。";
        this.problem = problem + "&" + "usually";
    }
    /// <summary>
    /// 笑笑几点正在看这个节目，她看的节目是几
    /// 看哪一个
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_23()
    {
        int nums;//随机读
        string problem;//问题
        string[] content = { "A、宝宝巴士_", "B、小马宝莉_", "C、超级飞侠_", "D、芝麻开门" };//选项
        // Holds the option letters in the same order as content, so the drawn hour offset picks
        // the answer letter.
        string[] content2 = { "A", "B", "C", "D" };
        // nums is 0..3, giving the hours 8..11 at 10 past. 8:10 is answered "A" and 11:10 is
        // answered "D".
        nums = UnityEngine.Random.Range(0, 4);
        problem = "少儿频道的节目单如下图，笑笑" + (8+ nums) + ":10分正在看这个少儿频道，她看的节目是(\u00A0)。";

        leftData = problem;
        rihgtData = "chooseImage&"+ content[0]+ content[1]+ content[2]+ content[3]+"&"+"UOHMAS_23";
        string b;
        b = "chooseImage&" + content[0] + content[1] + content[2] + content[3] + "&" + "uohmas_23";

        topicName = "";
        resultData = content2[nums];
        problem = "少儿频道的节目单如下图，笑笑" + (8 + nums) + ":10分正在看这个少儿频道，她看的节目是(       )。";
        this.problem = problem + "&" + b;
    }
    /// <summary>
    /// 牛牛家的闹钟闹钟比正常慢几分钟，在几分钟前闹钟显示的是8时，现在正确的时间是几时几分
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_24()
    {
        int nums,num;//随机读
        string problem;//问题
        // nums is 1..10 minutes slow. The answer adds it to the 8 minutes already passed. For
        // example, nums = 3 gives "8_11".
        nums = UnityEngine.Random.Range(1,11);
        problem = "牛牛家的闹钟比正常慢" + nums + "分钟，在8分钟前闹钟显示的是8时，现在正确的时间是(①)时(②)分。";

        leftData = problem;
        rihgtData = "usually";

        topicName = "";
        num = nums + 8;
        resultData = "8_" + num;
        problem = "牛牛家的闹钟比正常慢" + nums + "分钟，在8分钟前闹钟显示的是8时，现在正确的时间是(      )时(      )分。";
        this.problem = problem + "&" + "usually";
    }
    /// <summary>
    /// 从上海到杭州的动车应该在06：39分发车，结果今天晚点了几分钟，当王大爷赶到车站几分钟后，火车就开车了。王大爷是几时几分到达车站的
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_25()
    {
        int nums,nums2,num;//随机读
        string problem;//问题
        // Both delays are 1..10. The arrival minute 39 + nums - nums2 runs from 30 to 48, so the
        // hour stays 6.
        nums = UnityEngine.Random.Range(1, 11);
        nums2 = UnityEngine.Random.Range(1, 11);
        problem = "从上海到杭州的动车应该在06：39分发车，结果今天晚点了"+nums +"分钟，当王大爷赶到车站"+ nums2 +"分钟后，火车就开车了。王大爷是(①)时(②)分到达车站的。";

        leftData = problem;
        rihgtData = "usually";
        
        topicName = "";
        // For example, 5 minutes late and arriving 3 minutes before departure gives 39 + 5 - 3 =
        // 41, stored as "6_41".
        num = 39 + nums - nums2;
        resultData = "6_" + num;
        problem = "从上海到杭州的动车应该在06：39分发车，结果今天晚点了" + nums + "分钟，当王大爷赶到车站" + nums2 + "分钟后，火车就开车了。王大爷是(     )时(     )分到达车站的。";
        this.problem = problem + "&" + "usually";
    }
    /// <summary>
    /// 小明的手表快了几分钟，小刚的手表慢了几分钟，如果他们都按照自己的表8：00到学校，谁先到?
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_26()
    {
        int nums, nums2;//随机读
        string problem;//问题
        string[] content = { "A、小明_", "B、小刚"};//选项
        // The offsets are drawn only to vary the text. The answer is fixed at "A".
        nums = UnityEngine.Random.Range(1, 6);
        nums2 = UnityEngine.Random.Range(8, 16);
        problem = "小明的手表快了" + nums + "分钟，小刚的手表慢了" + nums2+ "分钟，如果他们都按照自己的表8：00到学校，(\u00A0)谁先到?";

        leftData = problem;
        rihgtData = "judgment&" + content[0] + content[1] + "&";
        topicName = "";
        resultData = "A";
        problem = "小明的手表快了" + nums + "分钟，小刚的手表慢了" + nums2 + "分钟，如果他们都按照自己的表8：00到学校，(        )谁先到?";
        this.problem = problem + "&" + rihgtData;
    }
    /// <summary>
    /// 钟表的分针每小时走一圈，而时针才从一个数字走到下一个数字，中午12：00，分针和时针正好重合。如果下午1：00开始，到晚上几小时为止，这段时间，时针和分针能重合几次
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSeconds_27()
    {
        int nums,nums2;//随机读
        string problem;//问题
        // nums is an evening hour from 6 to 12.
        nums = UnityEngine.Random.Range(6, 13);

        problem = "钟表的分针每小时走一圈，而时针才从一个数字走到下一个数字，中午12：00，分针和时针正好重合。如果下午1：00开始，到晚上" + nums +"为止，这段时间，时针和分针能重合(①)次。";
       leftData = problem;
        rihgtData = "usually";

        topicName = "";
        // The answer is nums - 1. For example, counting from 1:00 up to 9 gives 8.
        nums2 = nums - 1;
        resultData = "" + nums2;
        problem = "钟表的分针每小时走一圈，而时针才从一个数字走到下一个数字，中午12：00，分针和时针正好重合。如果中午1：00开始，到晚上" + nums + "为止，这段时间，时针和分针能重合(       )次。";
        this.problem = problem + "&" + "usually";
    }
    #endregion
    #region 万以内的加法和减法（一）
    /// <summary>
    /// 万以内的加法和减法（一）
    /// </summary>
    /// <param name="num"></param>
    /// <param name="size"></param>
    private void AdditionAndSubtractionWithinTenThousandOne(int num, int size)
    {
        // The four-argument overload draws one of 25 types. An index equal to 1 resets the pool,
        // and case values start at 0.
        AdditionAndSubtractionWithinTenThousandOneWay(num, 1, 25, 0);
    }
    /// <summary>
    /// 万以内的加法和减法（一）
    /// </summary>
    /// <param name="index">下表判断主题是否是第一次</param>
    /// <param name="startNum">开始下标0/1</param>
    /// <param name="lengh">题目集合数量</param>
    /// <param name="num">获取题目数量开始下标</param>
    private void AdditionAndSubtractionWithinTenThousandOneWay(int index, int startNum, int lengh, int num)
    {
        // The pool is reset when index equals startNum, or when it runs empty. Later calls keep
        // drawing from the remaining entries.
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int range = UnityEngine.Random.Range(0, topicList.Count);
        AdditionAndSubtractionWithinTenThousandOne(num + topicList[range]);
        topicList.RemoveAt(range);
    }

    /// <summary>
    /// 万以内的加法和减法（一） -打印
    /// </summary>
    /// <param name="size">打印总数</param>
    private void AdditionAndSubtractionWithinTenThousandOnePrint(int size)
    {
        // The three-argument overload prints size questions: case offset 0 and a pool of 25 types.
        AdditionAndSubtractionWithinTenThousandOneWay(0, 25, size);
    }
    /// <summary>
    /// 万以内的加法和减法（一）-打印
    /// </summary>
    /// <param name="startNum">开始题号</param>
    /// <param name="num">总数题库数量</param>
    /// <param name="lengh">打印数量</param>
    private void AdditionAndSubtractionWithinTenThousandOneWay(int startNum, int num, int lengh)
    {
        // Every print run starts from an empty pool and refills it, so earlier draws are
        // discarded.
        topicList.Clear();
        // An emptied pool is filled again before the next draw.
        TopicListInit(num);
        int range;
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            range = UnityEngine.Random.Range(0, topicList.Count);
            AdditionAndSubtractionWithinTenThousandOne(startNum + topicList[range]);
            // Each generated printable problem is appended to topics with a ";" separator.
            topics += (problem + ";");
            topicList.RemoveAt(range);
        }
    }
    /// <summary>
    /// 万以内的加法和减法（一）
    /// </summary>
    /// <param name="num"></param>
    private void AdditionAndSubtractionWithinTenThousandOne(int num)
    {
        // Only cases 0 and 1 have generators shown in this file. Any value with no matching case
        // leaves the previous question in the fields.
        switch (num)
        {
            case 0:
                AdditionAndSubtractionBetweenTwoDigits_0();
                break;
            case 1:
                AdditionAndSubtractionBetweenTwoDigits_1();
                break;
            case 2:
                AdditionAndSubtractionBetweenTwoDigits_2();
                break;
            case 3:
                AdditionAndSubtractionBetweenTwoDigits_3();
                break;
            case 4:
                AdditionAndSubtractionBetweenTwoDigits_4();
                break;
            case 5:
                AdditionAndSubtractionBetweenTwoDigits_5();
                break;
            case 6:
                AdditionAndSubtractionBetweenTwoDigits_6();
                break;
            case 7:
                AdditionAndSubtractionBetweenTwoDigits_7();
                break;
            case 8:
                AdditionAndSubtractionBetweenTwoDigits_8();
                break;
            case 9:
                AdditionAndSubtractionBetweenTwoDigits_9();
                break;
            case 10:
                AdditionAndSubtractionBetweenTwoDigits_10();
                break;
            case 11:
                AdditionAndSubtractionBetweenTwoDigits_11();
                break;
            case 12:
                AdditionAndSubtractionBetweenTwoDigits_12();
                break;
            case 13:
                AdditionAndSubtractionBetweenTwoDigits_13();
                break;
            case 14:
                AdditionAndSubtractionBetweenTwoDigits_14();
                break;
            case 15:
                AdditionAndSubtractionBetweenTwoDigits_15();
                break;
            case 16:
                AdditionAndSubtractionBetweenTwoDigits_16();
                break;
            case 17:
                AdditionAndSubtractionBetweenTwoDigits_17();
                break;
            case 18:
                AdditionAndSubtractionBetweenTwoDigits_18();
                break;
            case 19:
                AdditionAndSubtractionBetweenTwoDigits_19();
                break;
            case 20:
                AdditionAndSubtractionBetweenTwoDigits_20();
                break;
            case 21:
                AdditionAndSubtractionBetweenTwoDigits_21();
                break;
            case 22:
                AdditionAndSubtractionBetweenTwoDigits_22();
                break;
            case 23:
                AdditionAndSubtractionBetweenTwoDigits_23();
                break;
            case 24:
                AdditionAndSubtractionBetweenTwoDigits_24();
                break;
        }
    }
    /// <summary>
    /// 刘大爷院子里养了几只鸡和几只鸭子,那么总共有多少只鸡和鸭子?
    /// </summary>
    private void AdditionAndSubtractionBetweenTwoDigits_0()
    {
        int num, num2, num3;
        // num is 11..46 and num2 is 12..50.
        num = UnityEngine.Random.Range(11, 47);
        num2 = UnityEngine.Random.Range(12, 51);
        // When the two counts match, num2 is moved up by 2 so the counts differ. For example, 30
        // and 30 become 30 and 32, and the total becomes 62.
        if (num == num2)
        {
            num2 = num + 2;
        }
        string problem;
        problem = "刘大爷院子里养了"+num +"只鸡和"+ num2+ "只鸭子，那么总共有(①)只鸡和鸭子。";

        leftData = problem;
        rihgtData = "usually";
        
        topicName = "";
        // The answer is the plain sum, at most 46 + 52 = 98.
        num3= num + num2;
        resultData = "" + num3;
        problem = "刘大爷院子里养了" + num + "只鸡和" + num2 + "只鸭子，那么总共有(       )只鸡和鸭子。";
        this.problem = problem + "&" + "usually";
    }
    /// <summary>
    /// 公园里有红花几朵，黄花比红花多几朵，请问黄花有多少朵
    /// </summary>
    private void AdditionAndSubtractionBetweenTwoDigits_1()
    {
        int num, num2, num3;
        // num is 21..50 and num2 is 10..20. The larger count is num + num2, for example 35 + 12 =
        // 47.
        num = UnityEngine.Random.Range(21, 51);
        num2 = UnityEngine.Random.Range(10, 21);
        string problem;
        problem = "公园里有红花" + num + "朵，黄花比红花多" + num2+"朵，请问黄花有(①)朵。";

        leftData = problem;
        rihgtData = "usually";
        
        topicName = "";
        num3 =num+num2;
        resultData =num3 + "";
        problem = "公园里有红花" + num + "朵，黄花比红花多" + num2 + "朵，请问黄花有(       )朵。";
        this.problem = problem + "&" + "usually";
    }
    #endregion
}
