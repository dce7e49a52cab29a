/*
 * Builds Chinese-language arithmetic and measurement word problems by writing into shared fields.
 * Each generator fills leftData with placeholder text (①, ②) and rihgtData with a layout tag or an
 * option list, clears topicName, stores the answer in resultData (several blanks joined by "_"),
 * and sets problem to the blank-space text plus "&" plus the tag. Random values come from
 * UnityEngine.Random.Range, whose int form excludes the upper bound. Each answer is derived from
 * the same values shown in the text. Per category, a dispatcher maps an index to a generator, and
 * Way methods draw indices from the shared topicList. A used index is removed, so it is not drawn
 * again until the pool is refilled.
 */
using UnityEngine;
public partial class QuestionMethod_3
{
    #region 百以内加减法
    /**西安小学数学（2020级）19年三年级上-练习卷20200917
     * 一、个位上是5的数还会玩
     */
    void HundredDozensPlus_18()
    {
        // a is the hundreds digit of the real minuend (1..4) and b is its tens digit (5..9), so b
        // is always greater than a. Swapping the two digits gives the misread minuend S0, which is
        // always the larger of the two.
        int a, b, N0, S0,ss;
        a = UnityEngine.Random.Range(1, 5);
        b = UnityEngine.Random.Range(5, 10);
        string problems;
        N0 = a * 100 + b * 10;
        S0 = b * 100 + a * 10;
        // ss is drawn from b-a to b-1, so M0 is at least (b-a)*100+50. The true result N0+M0-S0 =
        // M0-90*(b-a) is then at least 10*(b-a)+50, which keeps it positive. Example: a=2, b=7
        // gives N0=270 and S0=720; with ss=5 and ss1=8, M0=580 and the answer is 270+580-720=130.
        ss = UnityEngine.Random.Range(b - a, b);
        int ss1 = UnityEngine.Random.Range(5, 10);
        int M0 = ss * 100 + ss1 * 10;
        leftData = $"小明在做一道三位数的减法题，把被减数{N0}看成了{S0}计算出了{M0}的结果，正确的结果应该是(①)。";
        // "usually" is the plain fill-in tag. The same string is appended after "&" in problem.
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // Undoes the misreading: the wrong difference is S0 minus the subtrahend, so subtrahend =
        // S0-M0 and the correct difference is N0-(S0-M0).
        int results = N0 + M0 - S0;
        resultData = $"{results}";

        problems = $"小明在做一道三位数的减法题，把被减数{N0}看成了{S0}计算出了{M0}的结果，正确的结果应该是(       )。";
        problem = problems + "&" + rihgt;
    }
    /**西安小学数学（2020级）19年三年级上-练习卷20200917
     * 西安空运物资
     */
    void HundredDozensPlus_19()
    {
        string lfData = "现在急需把一批20吨的医疗物资运到石家庄去，有3种车型可选，最便宜的租金是(①)元。";
        leftData = lfData;
        // rihgtData holds this key in upper case, while the copy appended to problem uses the
        // lower-case form. Both forms are kept as written.
        rihgtData = $"MA32x19&&HDP_9";
        string problems;
        string rihgt = "MA32x19&&hdp_9";
        topicName="";
        // The answer is fixed. Nothing in this method computes it.
        resultData = "1300";
        problems = $"现在急需把一批20吨的医疗物资运到石家庄去，有3种车型可选，最便宜的租金是(         )元。";
        problem = problems + "&" + rihgt;
    }
    #endregion

    #region 测量 这一部分不属于西安小学数学（2020级）
    /** 长度与质量  西安没有
     * 
     */
    void Measurement(int num,int size)
    {
        Debug.Log(num);
        // index is num, pool start is 1, pool length is 32 and the offset is 0. The size argument
        // is not forwarded.
        MeasurementWay(num, 1, 32, 0);//这里topicList没有做初始化，下面有做topicList.clear();了
    }
    void MeasurementWay(int index, int startNum, int lengh,int num)
    {
        // The draw pool is refilled when index equals startNum or when it runs empty.
        // Measurement(num, size) passes startNum 1, so the pool resets on the call with num 1. Each
        // entry is then removed after use, so questions don't repeat until the next reset.
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        // The int overload of Random.Range excludes its maximum, so indexs runs from 0 to Count-1.
        // The pool must be non-empty here, and the refill above ensures that.
        int indexs = Random.Range(0, topicList.Count);
        // The drawn entry plus the offset num selects the case in the single-argument Measurement
        // dispatcher. That generator overwrites problem, leftData, rihgtData and resultData.
        Measurement(num+topicList[indexs]);
        // The entry is removed only after generation, so the same entry cannot be drawn twice
        // between refills.
        topicList.RemoveAt(indexs);
    }
    void MeasurementPrint(int size)
    {
        // The pool holds 32 entries and the offset is 0. Every draw removes one entry, and an
        // emptied pool is filled again.
        MeasurementWay(0, 32, size);  //这里的32无所谓 反正私有 数量：20+8+4
    }
    void MeasurementWay(int startNum, int num, int lengh)
    {
        // Unlike the four-argument overload, this one always starts from a fresh pool, whatever
        // earlier draws left in topicList.
        topicList.Clear();
        TopicListInit(num);
        int index;
        // lengh is the number of questions to produce. When it exceeds what the pool holds, the
        // refill inside the loop lets drawing continue.
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            index = Random.Range(0, topicList.Count);
            Measurement(startNum + topicList[index]);
            // topics is not cleared here, so each problem string plus ";" is appended to whatever
            // topics already holds. The problem texts use the full-width "；", which differs from
            // this separator.
            topics = topics + problem + ";";
            topicList.RemoveAt(index);
        }
    }
    /** 长度与质量 该类别一共32题
     * 
     */
    void Measurement(int num)
    {
        // Cases 0 to 31 are handled. Case 11 and cases 28 to 31 all go to the unit-choice
        // generators. Any other value matches no case, so the shared fields keep the previous
        // question and the print loop would append that problem again.
        switch (num)
        {
            case 0:
                Measurement_0();
                break;
            case 1:
                Measurement_1();
                break;
            case 2:
                Measurement_2();
                break;
            case 3:
                Measurement_3();
                break;
            case 4:
                Measurement_4();
                break;
            case 5:
                Measurement_5();
                break;
            case 6:
                Measurement_6();
                break;
            case 7:
                Measurement_7();
                break;
            case 8:
                Measurement_8();
                break;
            case 9:
                Measurement_9();
                break;
            case 10:
                Measurement_10();
                break;
            case 11:
                Measurement_11_0();
                break;
            case 12:
                Measurement_12();
                break;
            case 13:
                Measurement_13();
                break;
            case 14:
                Measurement_14();
                break;
            case 15:
                Measurement_15();
                break;
                case 16:
                    Measurement_16();
                    break;
                case 17:
                    Measurement_17();
                    break;
                case 18:
                    Measurement_18();
                    break;
                case 19:
                    Measurement_19();
                    break;
                case 20:
                    Measurement_20();
                    break;
                case 21:
                    Measurement_21();
                    break;
                case 22:
                    Measurement_22();
                    break;
                case 23:
                    Measurement_23();
                    break;
                case 24:
                    Measurement_24();
                    break;
                case 25:
                    Measurement_25();
                    break;
                case 26:
                    Measurement_26();
                    break;
                case 27:
                    Measurement_27();
                    break;
                case 28:
                    Measurement_11_1();
                    break;
                case 29:
                    Measurement_11_2();
                    break;
                case 30:
                    Measurement_11_3();
                    break;
                case 31:
                    Measurement_11_4();
                    break;


        }
    }
    void Measurement_0()
    {
        // Fixed question. leftData marks the blank with ①, problem shows it as spaces in
        // parentheses, and resultData holds the bare answer.
        string lfData = "把1厘米平均分成10个小格，每1小格的长度是(①)毫米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "1";

        string problems = $"把1厘米平均分成10个小格，每1小格的长度是(       )毫米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_1()
    {
        string lfData = "一把厘米尺，数字2和数字4之间的长度是(①)厘米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "2";

        string problems = $"一把厘米尺，数字2和数字4之间的长度是(       )厘米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_2()
    {
        string lfData = "一把厘米尺，数字2和3之间有(①)个小格，代表(②)毫米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // Two blanks, so the answers are joined by "_" in the order ①, ②: 10 small divisions, each
        // 1 mm, making 10 mm.
        resultData = "10_10";

        string problems = $"一把厘米尺，数字2和3之间有(     )个小格，代表(      )毫米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_3()
    {
        string lfData = "1分米等于(①)厘米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "10";

        string problems = $"1分米等于(       )厘米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_4()
    {
        string lfData = "从直尺上数字0厘米到数字(①)厘米的长度是1分米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "10";

        string problems = $"从直尺上数字0厘米到数字(      )厘米的长度是1分米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_5()
    {
        string lfData = "7分米是(①)个10厘米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "7";

        string problems = $"7分米是(       )个10厘米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_6()
    {
        string lfData = "1千米等于(①)米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "1000";

        string problems = $"1千米等于(      )米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_7()
    {
        string lfData = "7000米等于(①)千米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "7";

        string problems = $"7000米等于(      )千米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_8()
    {
        string lfData = "1000千克等于(①)吨。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "1";

        string problems = $"1000千克等于(       )吨。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_9()
    {
        string lfData = "1吨有(①)个100千克。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "10";

        string problems = $"1吨有(       )个100千克。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_10()
    {
        string lfData = "5吨等于(①)个1千克。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        resultData = "5000";

        string problems = $"5吨等于(      )个1千克。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_11_0()
    {
        string lfData, problems;
        // Every option but the last ends in "_". Concatenating them therefore yields one
        // "_"-separated list inside "choose&...&".
        string[] option = new string[] { "A、毫米、分米、米_", "B、厘米、米、米_", "C、厘米、分米、米_", "D、毫米、米、米" };
        lfData = "数字后面单位填的合理的选项是(\u00A0):\n橡皮长2(\u00A0)；\n单人床长2(\u00A0)；\n大树高4(\u00A0)。";
        leftData = lfData;
        rihgtData = $"choose&{option[0]}{option[1]}{option[2]}{option[3]}&";
        string rihgt = rihgtData;
        
        topicName="";
        // The answer is a single option letter, not a value.
        resultData = "B";
        
        problems = $"数字后面单位填的合理的选项是(      ):\n橡皮长2(  )；\n单人床长2( )；\n大树高4( )。";
        problem =problems + "&" + rihgt;
    }
    void Measurement_11_1()
    {
        string lfData, problems;
        string[] option = new string[] { "A、毫米、米、千米_", "B、厘米、米、米_", "C、米、分米、米_", "D、毫米、米、米" };
        lfData = "数字后面单位填的合理的选项是(\u00A0):\n教室长8(\u00A0)；\n课桌高8(\u00A0)；\n跳绳长2(\u00A0)。";
        leftData = lfData;
        rihgtData = $"choose&{option[0]}{option[1]}{option[2]}{option[3]}&";
        string rihgt = rihgtData;
        
        topicName="";
        resultData = "C";
        
        problems = $"数字后面单位填的合理的选项是(      ):\n教室长8( )；\n课桌高8( )；\n跳绳长2( )。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_11_2()
    {
        string lfData, problems;
        string[] option = new string[] { "A、毫米、厘米、千米_", "B、厘米、米、米_", "C、米、分米、米_", "D、毫米、米、米" };
        lfData = "数字后面单位填的合理的选项是(\u00A0):\n粉笔长75(\u00A0)；\n黄瓜长25(\u00A0)；\n马拉松赛道全长41(\u00A0)。";
        leftData = lfData;
        rihgtData = $"choose&{option[0]}{option[1]}{option[2]}{option[3]}&";
        string rihgt = rihgtData;
        
        topicName="";
        resultData = "A";
        
        problems = $"数字后面单位填的合理的选项是(       ):\n粉笔长75( )；\n黄瓜长25( )；\n马拉松赛道全长41( )。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_11_3()
    {
        string lfData, problems;
        string[] option = new string[] { "A、千米、厘米、千米_", "B、千米、米、米_", "C、米、千米、米_", "D、千米、米、千米" };
        lfData = "数字后面单位填的合理的选项是(\u00A0):\n杭州湾跨海大桥全长36(\u00A0)；\n塔吊高110(\u00A0)；\n动车每小时行驶260(\u00A0)。";
        leftData = lfData;
        rihgtData = $"choose&{option[0]}{option[1]}{option[2]}{option[3]}&";
        string rihgt = rihgtData;
        
        topicName="";
        resultData = "D";
        
        problems = $"数字后面单位填的合理的选项是(      ):\n杭州湾跨海大桥全长36( )；\n塔吊高110( )；\n动车每小时行驶260( )。";
        problem =  problems + "&" + rihgt;
    }
    void Measurement_11_4()
    {
        string lfData, problems;
        string[] option = new string[] { "A、千米、吨、千克_", "B、米、吨、千克_", "C、千米、吨、吨_", "D、米、吨、吨" };
        lfData = "数字后面单位填的合理的选项是(\u00A0):\n北京到上海大概1300(\u00A0)；\n安全出行，卡车限载4(\u00A0)；\n大象重4(\u00A0)。";
        leftData = lfData;
        rihgtData = $"choose&{option[0]}{option[1]}{option[2]}{option[3]}&";
        string rihgt = rihgtData;
        topicName="";
        resultData = "C";
        
        problems = $"数字后面单位填的合理的选项是(       ):\n北京到上海大概1300( )；\n安全出行，卡车限载4( )；\n大象重4( )。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_12()
    {
        //重量-题目补充 p148，4，5
        string lfData = $"小红有1元和5元面值的人民币各6张，如果要买一个23元的书包，她可以拿4张(①)元和3张(②)元来付钱。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // Worked check: 4 notes of 5 yuan plus 3 notes of 1 yuan make 20+3=23, so the blanks read
        // 5 then 1.
        resultData = "5_1";

        string problems = $"小红有1元和5元面值的人民币各6张，如果要买一个23元的书包，她可以拿4张(     )元和3张(     )元来付钱。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_13()
    {
        //重量-题目补充 p148，4，6
        string lfData = $"红卡车载质量2吨，绿卡车载质量3吨，有一批煤需要运送。只用2吨的卡车，正好运4次运完。如果每次每辆车都装满，需要红卡车运(①)次，绿卡车运(②)次正好运完。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // The load is 2 t × 4 = 8 t. One red trip (2 t) plus two green trips (6 t) gives 8 t,
        // hence "1_2".
        resultData = "1_2";

        string problems = $"红卡车载质量2吨，绿卡车载质量3吨，有一批煤需要运送。只用2吨的卡车，正好运4次运完。如果每次每辆车都装满，需要红卡车运(        )次，绿卡车运(        )次正好运完。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_14()
    {
        //重量-题目补充 p149，4
        string lfData = $"8元一条的小船限坐4人，10元一条的大船限坐6人，三年二班总共有28人，最省钱的租船方案是租(①)条小船和(②)条大船。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // 28 = 4×1 + 6×4 costs 8+40 = 48 yuan. The other exact fills, 4 small and 2 big (52) or 7
        // small (56), cost more, and 5 big boats (50) also cost more.
        resultData = "1_4";
        /**选择填空区别*/
        string problems = $"8元一条的小船限坐4人，10元一条的大船限坐6人，三年二班总共有28人，最省钱的租船方案是租(       )条小船和(       )条大船。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_15()
    {
        int num1,num2,resultss;
        // num1 is 80..100 mooncakes and num2 is 2..6 per box.
        num1 = Random.Range(80, 101);
        num2 = Random.Range(2, 7);
        
        //重量-题目补充 p152，1，2；p149，2。改成一个
        string lfData = $"有{num1}个月饼，每{num2}个装一盒，全部装下，至少需要(①)个盒子。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;
        topicName="";
        // Ceiling division: any remainder needs one more box. Example: 83 and 5 give 16 remainder
        // 3, so 17 boxes.
        if (num1 % num2 == 0)
        { resultss = num1 / num2; }
        else
        { resultss = num1 / num2 + 1; }
        resultData = $"{resultss}";
        
        string problems = $"有{num1}个月饼，每{num2}个装一盒，全部装下，至少需要(      )个盒子。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_16()
    {
        int num1,num2,num3,num4;
        // num1 is 3..5 ropes, num2 is 15..30 decimetres each and num3 is 2..6 centimetres per
        // knot.
        num1 = Random.Range(3,6);
        num2 = Random.Range(15,31);
        num3 = Random.Range(2,7);
        //重量-题目补充 p153，1；（如果难，就把123和单位提前说）。
        string lfData = $"{num1}根{num2}分米长的绳子接成一条长绳，如果打一个结需要{num3}厘米，那么接好的长绳子是(①)厘米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;
        // Converts decimetres to centimetres (×10) and subtracts one knot per join; num1 ropes
        // have num1-1 joins. Example: 3, 20 and 4 give 600-2×4=592.
        num4=num1*num2*10-(num1-1)*num3;
        topicName="";
        resultData = $"{num4}";

        string problems = $"{num1}根{num2}分米长的绳子接成一条长绳，如果打一个结需要{num3}厘米，那么接好的长绳子是(       )厘米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_17()
    {
        //重量-题目补充 p153，3；
        string lfData = $"3根2分米长的木棒，两根棒的连接处各自留2厘米，粘好的木棒长(①)厘米。";//打结没说
        leftData = lfData;

        rihgtData = $"MA32x19&&M_17";
        string rihgt = "MA32x19&&m_17";
        topicName="";
        // Fixed: 3×20 cm = 60 cm, minus 2 cm at each of the 2 joins, gives 56.
        resultData = "56";

        string problems = $"3根2分米长的木棒，两根棒的连接处各自留2厘米，粘好的木棒长(        )厘米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_18()
    {
        int num1,num2,num3,num5;
        num1=Random.Range(1,3);
        // A base factor k of 1..3 is drawn so that the speeds become 2k and 3k. This keeps the
        // closing speed at exactly k.
        num3=Random.Range(1,4);
        num2=num3*2;
        num3=num3*3;
        //重量-题目补充 p153，4；
        string lfData = $"小红和小兰从学校去游乐场，小红每小时走{num2}千米，小兰每小时走{num3}千米，小红先走{num1}小时后，小兰才开始走，小兰追上小红需要(①)小时。";
        leftData = lfData;
        
        rihgtData = $"usually";
        string rihgt = rihgtData;
        topicName="";
        // The head start is num1×2k km and the gap closes at k km per hour, so the time is 2×num1
        // regardless of k. Example: num1=2 and k=2 give speeds 4 and 6 and a lead of 8 km, closed
        // at 2 km/h in 4 hours.
        num5=num1*2;
        resultData = $"{num5}";

        string problems = $"小红和小兰从学校去游乐场，小红每小时走{num2}千米，小兰每小时走{num3}千米，小红先走{num1}小时后，小兰才开始走，小兰追上小红需要(      )小时。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_19()
    {
        //重量-题目补充 p154，2。
        int num1,num3;
        num1 = Random.Range(1, 9);
        // num1 is 1..8, so num2 is 3..10 carts, and num2-1 = 10-num1 always holds.
        int num2 = 11 - num1;
        num3 = num1 * 100;
        string lfData = $"一只羊和一车苹果共重{num3}千克，一只羊和{num2}车苹果共重1吨，你知道1车苹果重(①)千克吗？（每车苹果的重量是相同的）。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // The extra num2-1 carts weigh 1000-100×num1 = 100×(10-num1) kg, so one cart is always 100
        // kg. Example: num1=3 gives 300 kg, and 8 carts weigh 1000 kg, so 7 carts weigh 700 kg.
        resultData = "100";

        string problems = $"一只羊和一车苹果共重{num3}千克，一只羊和{num2}车苹果共重1吨，你知道1车苹果重(       )千克吗？（每车苹果的重量是相同的）。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_20()
    {
        //重量-题目补充 p155，2。
        string lfData, problems;
        string[] option = new string[] { "A、①②③_", "B、②③④_", "C、①③④_", "D、①②④" };
        lfData = $"一座桥限重一吨，①小羊150千克，②小猪280千克，③熊猫580千克，④小牛360千克，哪三个动物可以同时过桥(\u00A0)。";
        leftData = lfData;
        rihgtData = $"choose&{option[0]}{option[1]}{option[2]}{option[3]}&";
        string rihgt = rihgtData;
        
        topicName="";
        // 150+280+360 = 790 kg fits under 1000. Every other trio includes the 580 kg panda and
        // weighs more than 1000 kg (the lightest is 150+280+580 = 1010).
        resultData = "D";
        
        problems = $"一座桥限重一吨，①小羊150千克，②小猪280千克，③熊猫580千克，④小牛360千克，哪三个动物可以同时过桥(        )。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_21()
    {
        //重量-题目补充 p1，1
        string lfData = $"一个班有20人乘车，一辆小客车可以坐4人，一辆大客车可以坐6人，如果这两种车都租并且每辆车都坐满，需要(①)辆小客车和(②)辆大客车。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // 2×4 + 2×6 = 20, the only split that uses both vehicle sizes with every seat filled.
        resultData = "2_2";

        string problems = $"一个班有20人乘车，一辆小客车可以坐4人，一辆大客车可以坐6人，如果这两种车都租并且每辆车都坐满，需要(       )辆小客车和(       )辆大客车。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_22()
    {
        //重量-题目补充 p1,2
        string lfData;
        // Picks one of two variants with equal chance, since Range(0, 2) yields 0 or 1.
        if (Random.Range(0, 2) == 0)
        {
            lfData = $"把一批重20吨的香蕉送到水果市场，如果每辆车都装满，怎样租车最省钱？当不需要4吨车时；需要(①)辆6吨和(②)辆8吨的车。";
            leftData = lfData;
            rihgtData =  $"MA32x19&&M_22";
            string rihgts = "MA32x19&&m_22";
            topicName="";
            // Without the 4-ton truck: 2×6 + 1×8 = 20 tons.
            resultData = "2_1";
            string problemss = $"把一批重20吨的香蕉送到水果市场，如果每辆车都装满，怎样租车最省钱？(       )辆4吨(       )辆6吨(       )8吨。";
            problem = problemss + "&" + rihgts;
        }
        else
        {
            lfData = $"把一批重20吨的香蕉送到水果市场，如果每辆车都装满，怎样租车最省钱？当不需要6吨车时；需要(①)辆4吨和(②)辆8吨的车。";
            leftData = lfData;
            rihgtData = $"MA32x19&&M_22";
            string rihgts = "MA32x19&&m_22";
            topicName="";
            // Without the 6-ton truck: 1×4 + 2×8 = 20 tons.
            resultData = "1_2";
            // The problem text is the same in both branches; only leftData and resultData differ.
            string problemss = $"把一批重20吨的香蕉送到水果市场，如果每辆车都装满，怎样租车最省钱？(       )辆4吨(       )辆6吨(       )8吨。";
            problem = problemss + "&" + rihgts;
        }
    }
    void Measurement_23()
    {
        //重量-题目补充 p2,1
        string lfData = $"幼儿园有30个小朋友，租一辆大车需要100元，可以坐8人，租一辆小车需要80元，可以坐6人，哪个租车方案最省钱？(①)辆大车和(②)辆小车";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // 3 large (24 seats) and 1 small (6) seat 30 for 380 yuan. 4 large (400), 5 small (400)
        // and 2 large with 3 small (440) all cost more.
        resultData = "3_1";

        string problems = $"幼儿园有30个小朋友，租一辆大车需要100元，可以坐8人，租一辆小车需要80元，可以坐6人，哪个租车方案最省钱？(       )辆大车和(       )辆小车";
        problem = problems + "&" + rihgt;
    }
    void Measurement_24()
    {
        int num1,num2,num3;
        // num1 is 1..3 folds and num2 is 2..5 cm.
        num1 = Random.Range(1, 4);
        num2 = Random.Range(2, 6);
        //重量-题目补充 p2，3，
        string lfData = $"一张长纸条，对折{num1}次以后，量的长度是{num2}厘米，这张长纸条长(①)厘米。";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        // Each fold halves the length, so the original is num2×2^num1. Mathf.Pow returns a float,
        // and the cast is exact for these small powers. Example: 3 folds and 4 cm give 32.
        num3 = num2 * (int)Mathf.Pow(2, num1);
        resultData = $"{num3}";

        string problems = $"一张长纸条，对折{num1}次以后，量的长度是{num2}厘米，这张长纸条长(       )厘米。";
        problem = problems + "&" + rihgt;
    }
    void Measurement_25()
    {
        int num1,num2;
        num1 = Random.Range(2, 6);
        //重量-题目补充 p2,4
        string lfData = $"一条路由甲、乙、丙三个工程队来修，甲先修了全长的一半，乙又修了剩下的一半，还剩下{num1} 千米，由丙来修，这条路长(①)千米？";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;
        topicName="";
        // Two successive halvings leave a quarter, so the whole road is 4×num1. Example: 3 km left
        // gives 12 km.
        num2 = num1 * 4;
        resultData = $"{num2}";

        string problems = $"一条路由甲、乙、丙三个工程队来修，甲先修了全长的一半，乙又修了剩下的一半，还剩下{num1} 千米，由丙来修，这条路长(        )千米？";
        problem = problems + "&" + rihgt;
    }
    void Measurement_26()
    {
        //重量-题目补充 p2,4
        int num1,num2,num3,num4;
        // num1 is 2..5 pieces and num2 is 1..5 metres per piece. The total num3 is built as their
        // product, so the pieces divide evenly.
        num1 = Random.Range(2, 6);
        num2 = Random.Range(1, 6);
        num3 = num2 * num1;
        string lfData = $"一条长{num3}米的绳子，把它剪成长度一样的{num1}段，需要剪(①)次，每段长(②)分米？";
        leftData = lfData;
        rihgtData = $"usually";
        string rihgt = rihgtData;

        topicName="";
        num4 = num1 - 1;
        // Cutting into num1 pieces takes num1-1 cuts, and metres become decimetres by ×10.
        // Example: num1=4 and num2=3 give a 12 m rope and "3_30".
        resultData = $"{num4}" + "_" + $"{num2 * 10}";

        string problems = $"一条长{num3}米的绳子，把它剪成长度一样的{num1}段，需要剪(       )次，每段长(        )分米？";
        problem = problems + "&" + rihgt;
    }
    void Measurement_27()
    {
        int num1, num2;
        string lfData, problems;
        string[] option = new string[] { "A、甲高_", "B、乙高_", "C、甲、乙一样高_", "D、无法判断" };
        // Both spans are exactly 2 cm whatever the start marks are, so the answer is always C.
        // Only the shown marks vary: num1 is 2..5 and num2 is 6..9.
        num1 = Random.Range(2, 6);
        num2 = Random.Range(6, 10);
        lfData = $"用断尺来测量甲、乙两个物体，甲的长度是从刻度{num1}厘米到刻度{num1 + 2}厘米，乙的长度是从刻度{num2}厘米到刻度{num2 + 2}厘米的位置，下列哪个说法是正确的(\u00A0)";
        leftData = lfData;
        rihgtData = $"choose&{option[0]}{option[1]}{option[2]}{option[3]}&";
        string rihgt = rihgtData;

        topicName="";
        resultData = "C";

        problems = $"用断尺来测量甲、乙两个物体，甲的长度是从刻度{num1}厘米到刻度{num1 + 2}厘米，乙的长度是从刻度{num2}厘米到刻度{num2 + 2}厘米的位置，下列哪个说法是正确的(        )。";
        problem = problems + "&" + rihgt;
    }
    #endregion


    #region 三位数加上三位数
    /** 加减法混合  西安没有
     * 
     */
    void ThreeDigitPlusThreeDigit(int num, int size)
    {
        // The pool size 20 matches the switch cases 0..19, and the pool resets when num is 1 or
        // when it runs empty.
        ThreeDigitPlusThreeDigitWay(num, 1, 20, 0);
    }
    void ThreeDigitPlusThreeDigitWay(int index, int startNum, int lengh, int num)
    {
        // The pool is reset on the call whose index equals startNum, or when earlier draws emptied
        // it.
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int indexs = Random.Range(0, topicList.Count);
        ThreeDigitPlusThreeDigit(num + topicList[indexs]);
        topicList.RemoveAt(indexs);
    }
    void ThreeDigitPlusThreeDigitPrint(int size)
    {
        // Offset 0 and a pool of 20, refilled when it runs empty.
        ThreeDigitPlusThreeDigitWay(0, 20, size);
    }
    void ThreeDigitPlusThreeDigitWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        int index;
        // Each pass generates one question and appends it to topics, refilling the pool whenever
        // it empties.
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            index = Random.Range(0, topicList.Count);
            ThreeDigitPlusThreeDigit(startNum + topicList[index]);
            topics = topics + problem + ";";
            topicList.RemoveAt(index);
        }
    }
    /** 加减法混合
     * 
     */
    void ThreeDigitPlusThreeDigit(int num)
    {
        // Cases 0 to 19 are handled. Any other value leaves the previous question in the shared
        // fields.
        switch (num)
        {
            case 0:
                ThreeDigitPlusThreeDigit_0();
                break;
            case 1:
                ThreeDigitPlusThreeDigit_1();
                break;
            case 2:
                ThreeDigitPlusThreeDigit_2();
                break;
            case 3:
                ThreeDigitPlusThreeDigit_3();
                break;
            case 4:
                ThreeDigitPlusThreeDigit_4();
                break;
            case 5:
                ThreeDigitPlusThreeDigit_5();
                break;
            case 6:
                ThreeDigitPlusThreeDigit_6();
                break;
            case 7:
                ThreeDigitPlusThreeDigit_7();
                break;
            case 8:
                ThreeDigitPlusThreeDigit_8();
                break;
            case 9:
                ThreeDigitPlusThreeDigit_9();
                break;
            case 10:
                ThreeDigitPlusThreeDigit_10();
                break;
            case 11:
                ThreeDigitPlusThreeDigit_11();
                break;
            case 12:
                ThreeDigitPlusThreeDigit_12();
                break;
            case 13:
                ThreeDigitPlusThreeDigit_13();
                break;
            case 14:
                ThreeDigitPlusThreeDigit_14();
                break;
            case 15:
                ThreeDigitPlusThreeDigit_15();
                break;
            case 16:
                ThreeDigitPlusThreeDigit_16();
                break;
            case 17:
                ThreeDigitPlusThreeDigit_17();
                break;
            case 18:
                ThreeDigitPlusThreeDigit_18();
                break;
            case 19:
                ThreeDigitPlusThreeDigit_19();
                break;
        }
    }
    void ThreeDigitPlusThreeDigit_0()
    {//水果店上午卖了()千克水果，下午卖了()千克水果，总共卖了()千克水果。
        string problems;
        int num1, num2, num3, num4, num5, num6, r1, r2, results;
        // Hundreds digits are 1..2 each. num2 and num3 stop at 8 so that Range(1, 10-num2) still
        // has at least one value.
        num1 = Random.Range(1, 3);
        num2 = Random.Range(1, 9);
        num3 = Random.Range(1, 9);
        num4 = Random.Range(1, 3);
        // num5 ranges up to 9-num2, so tens digits never carry. num6 does the same for the ones
        // digits. The sum therefore needs no regrouping. Example: 135+221 = 356.
        num5 = Random.Range(1, 10 - num2);
        num6 = Random.Range(1, 10 - num3);
        r1 = num1 * 100 + num2 * 10 + num3;
        r2 = num4 * 100 + num5 * 10 + num6;
        leftData = $"水果店上午卖了{r1}千克水果，下午卖了{r2}千克水果，总共卖了(①)千克水果。";
        rihgtData = $"usually";
        string rihgt = rihgtData;
        
        topicName="";
        results = r1 + r2;
        resultData = $"{results}";
        
        problems = $"水果店上午卖了{r1}千克水果，下午卖了{r2}千克水果，总共卖了(       )千克水果。";
        problem = problems + "&" + rihgt;
    }
    void ThreeDigitPlusThreeDigit_1()
    {//超市进了2卡车大米，第一辆卡车装了()千克大米，第二辆卡车装了()千克大米，总共进了()千克大米。
        string problems;
        int num1, num2, num3, num4, num5, num6, r1, r2, results;
        // Hundreds are 2..3 each. The tens and ones are built as in _0, so the sum has no carries
        // and stays at or below 799.
        num1 = Random.Range(2, 4);
        num2 = Random.Range(1, 9);
        num3 = Random.Range(1, 9);
        num4 = Random.Range(2, 4);
        num5 = Random.Range(1, 10 - num2);
        num6 = Random.Range(1, 10 - num3);
        r1 = num1 * 100 + num2 * 10 + num3;
        r2 = num4 * 100 + num5 * 10 + num6;
        leftData = $"超市进了2卡车大米，第一辆卡车装了{r1}千克大米，第二辆卡车装了{r2}千克大米，总共进了(①)千克大米。";
        rihgtData = $"usually";
        string rihgt = rihgtData;
        
        topicName="";
        results = r1 + r2;
        resultData = $"{results}";

        problems = $"超市进了2卡车大米，第一辆卡车装了{r1}千克大米，第二辆卡车装了{r2}千克大米，总共进了(       )千克大米。";
        problem = problems + "&" + rihgt;
    }
    void ThreeDigitPlusThreeDigit_2()
    {//工厂加工零件，第一天加工()个零件，第二天加工了()个零件，两天总共加工了()零件。
        string problems;
        int num1, num2, num3, num4, num5, num6, r1, r2, results;
        // Hundreds are 4..5 each. There are no carries in the tens or ones, but 5+5 in the
        // hundreds can give a four-digit sum, up to 588+511 = 1099.
        num1 = Random.Range(4, 6);
        num2 = Random.Range(1, 9);
        num3 = Random.Range(1, 9);
        num4 = Random.Range(4, 6);
        num5 = Random.Range(1, 10 - num2);
        num6 = Random.Range(1, 10 - num3);
        r1 = num1 * 100 + num2 * 10 + num3;
        r2 = num4 * 100 + num5 * 10 + num6;
        leftData = $"工厂加工零件，第一天加工{r1}个零件，第二天加工了{r2}个零件，两天总共加工了(①)零件。";
        rihgtData = $"usually";
        string rihgt = rihgtData;
        
        topicName="";
        results = r1 + r2;
        resultData = $"{results}";

        problems = $"工厂加工零件，第一天加工{r1}个零件，第二天加工了{r2}个零件，两天总共加工了(       )零件。";
        problem = problems + "&" + rihgt;
    }
    void ThreeDigitPlusThreeDigit_3()
    {//小红过生日，爸爸送了一辆()元的遥控汽车，妈妈送了一个()元的洋娃娃，买这两个玩具一共要花()元钱。    
        string problems;
        int num1, num2, num3, num4, num5, num6, r1, r2, results;
        // Both hundreds digits are fixed at 2, so every sum is in the 400s.
        num1 = 2;
        num2 = Random.Range(1, 9);
        num3 = Random.Range(1, 9);
        num4 = 2;
        num5 = Random.Range(1, 10 - num2);
        num6 = Random.Range(1, 10 - num3);
        r1 = num1 * 100 + num2 * 10 + num3;
        r2 = num4 * 100 + num5 * 10 + num6;
        leftData = $"小红过生日，爸爸送了一辆{r1}元的遥控汽车，妈妈送了一个{r2}元的洋娃娃，买这两个玩具一共要花(①)元钱。";
        rihgtData = $"usually";
        string rihgt = rihgtData;
        
        topicName="";
        results = r1 + r2;
        resultData = $"{results}";

        problems = $"小红过生日，爸爸送了一辆{r1}元的遥控汽车，妈妈送了一个{r2}元的洋娃娃，买这两个玩具一共要花(       )元钱。";
        problem = problems + "&" + rihgt;
    }
    void ThreeDigitPlusThreeDigit_4()
    {//图书馆新进了故事书()本，科技树()本，总共进了()本书。
        string problems;
        int num1, num2, num3, num4, num5, num6, r1, r2, results;
        // Both hundreds digits are fixed at 1, so every sum is in the 200s.
        num1 = 1;
        num2 = Random.Range(1, 9);
        num3 = Random.Range(1, 9);
        num4 = 1;
        num5 = Random.Range(1, 10 - num2);
        num6 = Random.Range(1, 10 - num3);
        r1 = num1 * 100 + num2 * 10 + num3;
        r2 = num4 * 100 + num5 * 10 + num6;
        leftData = $"图书馆新进了故事书{r1}本，科技树{r2}本，总共进了(①)本书。";
        rihgtData = $"usually";
        string rihgt = rihgtData;
        
        topicName="";
        results = r1 + r2;
        resultData = $"{results}";

        problems = $"图书馆新进了故事书{r1}本，科技树{r2}本，总共进了(       )本书。";
        problem = problems + "&" + rihgt;
    }
    void ThreeDigitPlusThreeDigit_5()
    {//公园道路两边放着盆栽，每边放()盆，两边总共放了()盆。
        string problems;
        int num1, num2, num3, r1, results;
        // The tens and ones digits are 5..9, so doubling always carries from the ones and from the
        // tens. Example: 157×2 = 314.
        num1 = Random.Range(1, 5);
        num2 = Random.Range(5, 10);
        num3 = Random.Range(5, 10);
        r1 = num1 * 100 + num2 * 10 + num3;
        leftData = $"公园道路两边放着盆栽，每边放{r1}盆，两边总共放了(①)盆。";
        rihgtData = $"usually";
        string rihgt = rihgtData;
        
        topicName="";
        results = r1 * 2;
        resultData = $"{results}";

        problems = $"公园道路两边放着盆栽，每边放{r1}盆，两边总共放了(       )盆。";
        problem = problems + "&" + rihgt;
    }
    void ThreeDigitPlusThreeDigit_6()
    {//动物园有一只东北虎总()千克，一头野牛重()千克，两只动物总共重()千克。
        string problems;
        int num1, num2, num3, num4, num5, num6, r1, r2, results;
        num1 = 2;
        num2 = Random.Range(1, 9);
        num3 = Random.Range(1, 10);
        num4 = 6;
        num5 = Random.Range(1, 10 - num2);
        // num6 runs from 10-num3 to 9, so the ones digits always sum to 10 or more and force a
        // carry. That carry can push the tens to 10 as well. Example: 273+628 = 901.
        num6 = Random.Range(10 - num3, 10);
        r1 = num1 * 100 + num2 * 10 + num3;
        r2 = num4 * 100 + num5 * 10 + num6;
        leftData = $"动物园有一只东北虎总{r1}千克，一头野牛重{r2}千克，两只动物总共重(①)千克。";
        rihgtData = $"usually";
        string rihgt = rihgtData;
        
        topicName="";
        results = r1 + r2;
        resultData = $"{results}";

        problems = $"动物园有一只东北虎总{r1}千克，一头野牛重{r2}千克，两只动物总共重(        )千克。";
        problem = problems + "&" + rihgt;
    }
    #endregion
}
