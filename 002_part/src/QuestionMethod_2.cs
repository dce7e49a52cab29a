/*
 * Builds randomized primary-school arithmetic drills as display strings together with their
 * answers. Each small generator draws operands with UnityEngine.Random.Range, whose integer form
 * excludes its upper bound. The operands are chosen so the answer stays in the intended range.
 * Each generator overwrites the shared fields problem, leftData, rihgtData and resultData, and
 * many also reset topicName. The unit-practice and final-exam print methods call generators in
 * fixed sections and append each problem to topics, heading each section with a localized title,
 * while CerateTopicInfo repeats one generator chosen by index through CallTheCorrespondingMethod.
 * Because every generator overwrites the same fields, they must be read after each call and before
 * the next, and topics only grows, since no method in this file clears it.
 */
using System;
using UnityEngine;

public partial class QuestionMethod_2
{

    /// <summary>
    /// Accumulated output of the print methods and CerateTopicInfo: each problem ends with ';', a
    /// section title followed by ';' precedes its first problem, and every section after the first
    /// begins with '|'. It is only ever appended to in this class's methods shown here.
    /// </summary>
    private string topics;
    /// <summary>
    /// Display text of the most recently generated problem; each generator overwrites it, and the
    /// callers copy it into topics right after the generator returns.
    /// </summary>
    private string problem;//完成7以内加减口算
    /// <summary>
    /// Answer of the latest problem as a decimal string, computed from the same operands that were
    /// written into problem and leftData.
    /// </summary>
    public string resultData;
    /// <summary>
    /// Same expression text as problem, ending in ' ='; every generator here writes both together.
    /// </summary>
    public string leftData;
    public string middleData;
    /// <summary>
    /// Each generator in this file sets this to an empty string, so no text from an earlier problem
    /// survives here once one of them has run.
    /// </summary>
    public string rihgtData;
    /// <summary>
    /// //每组练习的题目数量
    /// </summary>
    private int topicNum;

    /// <summary>
    /// 20以内的进位加法和退位减法 6 11
    /// </summary>
    /// <param name="topicNum"></param>
    private void DanYuanLianxi_print_0(int topicNum)
    {
        // The localized literal must hold at least seven '|'-separated titles, one per section,
        // because indices 0 to 6 are read below.
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_0").Split('|');
        // Each section gets topicNum / 7 problems, rounded down, and the last section also takes
        // the remainder. For example, topicNum 30 gives 4 per section, so section k covers indices
        // 4k to 4k+3 and the last one covers 24 to 29.
        int num = topicNum / 7;
        // The parameter hides the topicNum field, and output is appended to topics without
        // clearing it. If topicNum is below 7, num is 0, every range test fails, and all problems
        // fall to the final bracket branch, whose title is added at index 0 with a leading '|'.
        for (int i = 0; i < topicNum; i++)
        {
            // The first section's title is written without a leading '|', so this section starts
            // as 'title;problem;' rather than with a separator.
            if (i < num)
            {
                DontAddAndSub();
                if (i == 0)
                {
                    topics = topics + topciTitleStr[0] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (num <= i && i < num * 2)
            {
                // Each later section passes its own start index, a multiple of num, so
                // ShowTheSmallTitle adds the title only at that index.
                AddAndSub();
                ShowTheSmallTitle(i, num, topciTitleStr[1]);
            }
            else if (num * 2 <= i && i < num * 3)
            {
                DontAbdicateSub();
                ShowTheSmallTitle(i, num * 2, topciTitleStr[2]);
            }
            else if (num * 3 <= i && i < num * 4)
            {
                AbdicateSub();
                ShowTheSmallTitle(i, num * 3, topciTitleStr[3]);
            }
            else if (num * 4 <= i && i < num * 5)
            {
                // Range(0, 2) returns 0 or 1, so chained addition and chained subtraction are
                // equally likely in this section.
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    EvenAdd();
                }
                else
                {
                    EvenSub();
                }
                ShowTheSmallTitle(i, num * 4, topciTitleStr[4]);
            }
            else if (num * 5 <= i && i < num * 6)
            {
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    Introduce_1();
                }
                else
                {
                    Introduce_2();
                }
                ShowTheSmallTitle(i, num * 5, topciTitleStr[5]);
            }
            else
            {
                // num3 is 0, 1 or 2, choosing one of the three bracket forms with equal chance.
                int num3 = UnityEngine.Random.Range(0, 3);
                if (num3 == 0)
                {
                    Parenthesis_1();
                }
                else if (num3 == 1)
                {
                    Parenthesis_2();
                }
                else
                {
                    Parenthesis_3();
                }
                // This branch takes every index from num * 6 upward, so the last section also
                // absorbs the topicNum % 7 leftover problems.
                ShowTheSmallTitle(i, num * 6, topciTitleStr[6]);
            }
        }
    }
    /// <summary>
    ///出显示小标题
    /// </summary>
    /// <param name="num">每种类型练习的题目数</param>
    /// <param name="name">标题名称</param>
    /// <returns></returns>
    void ShowTheSmallTitle(int index, int num, string name)
    {
        // The num argument is the section's starting index, not a count, so the title is added
        // only for the section's first problem. With 4 problems per section, index 8 and start 8
        // append '|name;problem;', while index 9 appends just 'problem;'.
        if (index == num)
        {
            topics = topics + "|" + name + ";" + problem + ";";
        }
        else
        {
            topics = topics + problem + ";";
        }
    }


    /// <summary>
    /// 乘法单元练习（一）
    /// </summary>
    /// <param name="topicNum"></param>
    private void DanYuanLianxi_print_1(int topicNum)
    {
        // Two titles are read from this literal: index 0 heads the single-product half and index 1
        // the mixed half.
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_1").Split('|');
        // The second half gets the odd problem: topicNum 5 gives num 2, so indices 0 and 1 are
        // plain products and 2 to 4 are mixed. With topicNum 1, num is 0, and the only problem
        // takes the else branch, whose text starts with '|'.
        int num = topicNum / 2;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                Multiplication_I();
                if (i == 0)
                {
                    topics = topics + topciTitleStr[0] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else
            {
                Multiplication_AddAndSub();
                if (i == num)
                {
                    topics = topics + "|" + topciTitleStr[1] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
        }
    }



    /// <summary>
    /// 乘法单元练习（二）
    /// </summary>
    /// <param name="topicNum"></param>
    private void DanYuanLianxi_print_2(int topicNum)
    {
        // Same two-half layout as DanYuanLianxi_print_1, using the 7-to-9 multiplication
        // generators and the titles of volumeText_2.
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_2").Split('|');
        int num = topicNum / 2;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                Multiplication_II();
                if (i == 0)
                {
                    topics = topics + topciTitleStr[0] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else
            {
                Multiplication_II_AddAndSub();
                if (i == num)
                {
                    topics = topics + "|" + topciTitleStr[1] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
        }
    }

    /// <summary>
    /// 期末测试（一）
    /// </summary>
    /// <param name="topicNum"></param>
    private void FinalExamOne_print(int topicNum)
    {
        // Titles come from three literals: the first seven sections reuse volumeText_0, and the
        // four multiplication sections take two titles each from volumeText_1 and volumeText_2.
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_0").Split('|');
        string[] topciTitleStr2 = LocaleManager.getLiteral("volumeText_1").Split('|');
        string[] topciTitleStr3 = LocaleManager.getLiteral("volumeText_2").Split('|');

        // Eleven sections, each topicNum / 11 problems long, and the last also takes the remainder.
        // For example, 120 gives 10 per section, and the multiplication sections start at indices
        // 70, 80, 90 and 100.
        int num = topicNum / 11;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                DontAddAndSub();
                if (i == 0)
                {
                    topics = topics + topciTitleStr[0] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (num <= i && i < num * 2)
            {
                AddAndSub();
                ShowTheSmallTitle(i, num, topciTitleStr[1]);
            }
            else if (num * 2 <= i && i < num * 3)
            {
                DontAbdicateSub();
                ShowTheSmallTitle(i, num * 2, topciTitleStr[2]);
            }
            else if (num * 3 <= i && i < num * 4)
            {
                AbdicateSub();
                ShowTheSmallTitle(i, num * 3, topciTitleStr[3]);
            }
            else if (num * 4 <= i && i < num * 5)
            {
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    EvenAdd();
                }
                else
                {
                    EvenSub();
                }
                ShowTheSmallTitle(i, num * 4, topciTitleStr[4]);
            }
            else if (num * 5 <= i && i < num * 6)
            {
                if (UnityEngine.Random.Range(0, 2) == 0)
                {
                    Introduce_1();
                }
                else
                {
                    Introduce_2();
                }
                ShowTheSmallTitle(i, num * 5, topciTitleStr[5]);
            }
            else if (i < num * 7 && i >= num * 6)
            {
                int num3 = UnityEngine.Random.Range(0, 3);
                if (num3 == 0)
                {
                    Parenthesis_1();
                }
                else if (num3 == 1)
                {
                    Parenthesis_2();
                }
                else
                {
                    Parenthesis_3();
                }
                ShowTheSmallTitle(i, num * 6, topciTitleStr[6]);
            }
            else if (i < num * 8 && i >= num * 7)
            {
                // From here on the title is appended inline instead of through ShowTheSmallTitle,
                // with the same effect: '|' plus the title only at the section's first index.
                Multiplication_I();
                if (i == num * 7)
                {
                    topics = topics + "|" + topciTitleStr2[0] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 9 && i >= num * 8)
            {
                Multiplication_AddAndSub();
                if (i == num * 8)
                {
                    topics = topics + "|" + topciTitleStr2[1] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 10 && i >= num * 9)
            {
                Multiplication_II();
                if (i == num * 9)
                {
                    topics = topics + "|" + topciTitleStr3[0] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else
            {
                // The final else covers num * 10 up to topicNum - 1, so the remainder of topicNum
                // / 11 lands in this section; 125 problems give 11 per section and 15 here.
                Multiplication_II_AddAndSub();
                if (i == num * 10)
                {
                    topics = topics + "|" + topciTitleStr3[1] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
        }
    }

    /// <summary>
    /// 混合运算单元练习
    /// </summary>
    /// <param name="topicNum"></param>
    private void DanYuanLianxi_print_6(int topicNum)
    {
        // Four equal sections titled by entries 0 to 3 of volumeText_6; the bracket section at the
        // end also takes the topicNum % 4 leftover.
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_6").Split('|');
        int num = topicNum / 4;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                JiaJianHunHe();
                if (i == 0)
                {
                    topics = topics + topciTitleStr[0] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 2 && i >= num)
            {
                ChengChuHunHe();
                if (i == num)
                {
                    topics = topics + "|" + topciTitleStr[1] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 3 && i >= num * 2)
            {
                ChengChuJiaJian();
                if (i == num * 2)
                {
                    topics = topics + "|" + topciTitleStr[2] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else
            {
                KuoHaoHunHe();
                if (i == num * 3)
                {
                    topics = topics + "|" + topciTitleStr[3] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
        }
    }

    /// <summary>
    /// 期末测试（二）
    /// </summary>
    /// <param name="topicNum"></param>
    private void FinalExamTwo_print(int topicNum)
    {
        // Only indices 0 to 3 of this split literal are read, for the four mixed-operation
        // sections in the middle of the test.
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_6").Split('|');

        // Eight sections of topicNum / 8, and the last one also takes what is left over. Titles for
        // the two division sections and the remainder section come from their own literals, not
        // from the volumeText_6 array.
        int num = topicNum / 8;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                Division_I();
                if (i == 0)
                {
                    // Unlike the split arrays, volumeText_4 is used whole as the first section's
                    // title, with no leading '|'.
                    topics = topics + LocaleManager.getLiteral("volumeText_4") + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 2 && i >= num)
            {
                Division_II();
                if (i == num)
                {
                    topics = topics + "|" + LocaleManager.getLiteral("volumeText_5") + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 3 && i >= num * 2)
            {
                JiaJianHunHe();
                if (i == num * 2)
                {
                    topics = topics + "|" + topciTitleStr[0] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 4 && i >= num * 3)
            {
                ChengChuHunHe();
                if (i == num * 3)
                {
                    topics = topics + "|" + topciTitleStr[1] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 5 && i >= num * 4)
            {
                ChengChuJiaJian();
                if (i == num * 4)
                {
                    topics = topics + "|" + topciTitleStr[2] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else if (i < num * 6 && i >= num * 5)
            {
                KuoHaoHunHe();
                if (i == num * 5)
                {
                    topics = topics + "|" + topciTitleStr[3] + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }

            }
            else if (i < num * 7 && i >= num * 6)
            {
                // This section's title is the whole volumeText_7 literal, and the problem text is
                // whatever Remainder leaves in problem.
                Remainder();
                if (i == num * 6)
                {
                    topics = topics + "|" + LocaleManager.getLiteral("volumeText_7") + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
            else
            {
                // Last section from num * 7 onward, including the topicNum % 8 leftover; for 60
                // problems num is 7 and this section holds indices 49 to 59.
                TenThousand();
                if (i == num * 7)
                {
                    topics = topics + "|" + LocaleManager.getLiteral("volumeText_8") + ";" + problem + ";";
                }
                else
                {
                    topics = topics + problem + ";";
                }
            }
        }

    }

    /// <summary>
    /// Generates num problems of one kind, chosen by index, and appends each as 'problem;' with no
    /// titles or '|' separators. Returns the whole topics string, including anything already in it
    /// from earlier calls.
    /// </summary>
    public string CerateTopicInfo(int index, int num)
    {
        // A num of 0 or less appends nothing and returns topics unchanged.
        for (int j = 0; j < num; j++)
        {
            CallTheCorrespondingMethod(index);
            topics = topics + problem + ";";
        }
        return topics;
    }

    /// <summary>
    /// Maps a topic index to one generator. Indices run 0 to 22, then 30, 40, 50, 60 to 70, 80 and
    /// 90, and unlisted values match no case and do nothing. Several cases depend on
    /// Utils.myCalTye, choosing either a calculation drill or a unit-conversion drill for the same
    /// index.
    /// </summary>
    public void CallTheCorrespondingMethod(int TitleIndex)
    {
        int index = TitleIndex;
        switch (index)
        {
            case 0://100以内的加法和退位 6
                // When myCalTye is neither Calculation nor Conversion, this case generates
                // nothing.
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    DontAddAndSub();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    MetersAndCentimeters();
                }
                break;
            case 1://100以内的加法和退位 11
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    AddAndSub();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    HoursAndMinutes();
                }
                break;
            case 2://20以内（不退位）的减法10
                DontAbdicateSub();
                break;
            case 3://退位减法
                AbdicateSub();
                break;
            case 4: //几个数的相加和相减 11
                EvenAddAndSub();
                break;
            case 5://插入混合 11
                IntroduceAHybrid();
                break;
            case 6://加减混合运算（带有小括号加减法）
                MyAddAndSubParenthesis();
                break;
            case 7://20以内加减法单元练习 6
                // Cases 7, 12, 22 and 30 mix several generators and also set topicName to the
                // title of the section the chosen problem belongs to.
                DanYuanLianxi();
                break;
            // These cases call no generator and leave problem and the other fields as they were.
            case 8://专项练习
                break;
            case 9://专项练习
                break;
            case 10://10 种 类型的乘法
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Multiplication_I();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    KilogramsAndGrams();
                }
                break;
            case 11://几个数的乘法的加减混合运算
                Multiplication_AddAndSub();
                break;
            case 12://乘法单元练习
                ChengFaDanYuanLianXi_1();
                break;
            case 13://专项练习
                break;
            case 14://专项练习7
                break;
            case 15://专项练习8
                break;
            case 16://专项练习
                break;
            case 17://专项练习
                break;
            case 18://专项练习
                break;
            case 19://专项练习
                break;
            case 20://几个数的乘法的加减混合运算 6
                Multiplication_II();
                break;
            case 21://几个数的乘法的加减混合运算 6
                Multiplication_II_AddAndSub();
                break;
            case 22://几个数的乘法单元练习
                ChengFaDanYuanLianXi_2();
                break;
            case 30://期末测试（一）120
                FinalExamOne();
                break;
            case 40://表内除法
                Division_I();
                break;
            case 50://除数几十的除法 7
                Division_II();
                break;
            case 60://加减综合 8
                JiaJianHunHe();
                break;
            case 61://乘除混合 7
                ChengChuHunHe();
                break;
            case 62://除法和加减法混合 8
                ChengChuJiaJian();
                break;
            case 63://括号加减法与带有与带有小括号的乘法 8
                KuoHaoHunHe();
                break;
            case 64://100以内的连加和连减 11
                HunHeYunSuan();
                break;
            case 65://专项练习
                break;
            case 66://专项练习
                break;
            case 67://专项练习
                break;
            case 68://专项练习
                break;
            case 69://专项练习
                break;
            case 70://乘除混算
                Remainder();
                break;
            case 80://10000以内的加减法 10
                TenThousand();
                break;
            case 90://小学数学综合练习
                FinalExamTwo();
                break;
        }
    }

    /// <summary>
    /// 不进位或退位加法
    /// 不进位加法例如-0-1 11-15 20-25 30-35 40-44 50-54 60-64 70-74 80-84 90-94
    /// </summary>

    private void DontAddAndSub()
    {
        //先加
        int shi = UnityEngine.Random.Range(1, 9);
        // Produces an addition without carrying. shi is 1 to 8 and x_shi is below 9 - shi, so the
        // tens digits add to at most 8. x_ge is below 9 - ge, except that ge 8 gives Range(1, 1),
        // which returns 1, so the ones digits add to at most 9.
        int ge = UnityEngine.Random.Range(0, 9);
        int x_shi = UnityEngine.Random.Range(0, 9 - shi);
        int x_ge = UnityEngine.Random.Range(1, 9 - ge);
        // Example: shi 3 and ge 4 allow x_shi 0 to 5 and x_ge 1 to 4; drawing 5 and 2 gives '34 +
        // 52 =' with resultData 86.
        int num1 = shi * 10 + ge;
        int num2 = x_shi * 10 + x_ge;
        problem = num1 + " + " + num2 + " =";
        leftData = num1 + " + " + num2 + " =";
        rihgtData = "";
        resultData = (num1 + num2) + "";
        // topicName is cleared here, so a caller that assigns a title, such as DanYuanLianxi, has
        // to do it after this call.
        topicName = "";
    }
    /// <summary>
    /// 进位加法
    /// </summary>
    private void AddAndSub()
    {
        // Addition with a carry from the ones place: ge is 1 to 9 and x_ge runs from 10 - ge to 9,
        // so the ones digits sum to at least 10.
        int shi = UnityEngine.Random.Range(1, 8);
        int ge = UnityEngine.Random.Range(1, 10);
        int x_shi = UnityEngine.Random.Range(0, 9 - shi);
        int x_ge = UnityEngine.Random.Range(10 - ge, 10);
        // The tens digits add to at most 8 before the carry, keeping the sum below 100; the
        // largest case, 79 + 19, gives 98. Example: 47 with x_shi 2 and x_ge 6 gives '47 + 26 ='
        // and 73.
        int num1 = shi * 10 + ge;
        int num2 = x_shi * 10 + x_ge;
        problem = num1 + " + " + num2 + " =";
        leftData = num1 + " + " + num2 + " =";
        rihgtData = "";
        resultData = (num1 + num2) + "";
        topicName = "";
    }


    /// <summary>
    ///不退位减法，10 20 30 40 50 60 70 80 90
    /// </summary>
    private void DontAbdicateSub()
    {
        // Subtraction without borrowing: x_shi is below shi, so the subtrahend has fewer tens.
        // x_ge is below ge except when ge is 1, where Range(1, 1) yields 1 and the ones digits
        // cancel, so the difference is at least 10.
        int shi = UnityEngine.Random.Range(1, 10);
        int ge = UnityEngine.Random.Range(1, 10);
        int x_shi = UnityEngine.Random.Range(0, shi);
        int x_ge = UnityEngine.Random.Range(1, ge);
        // Example: shi 5, ge 7, x_shi 2 and x_ge 3 give '57 - 23 =' and 34.
        int num1 = shi * 10 + ge;
        int num2 = x_shi * 10 + x_ge;
        problem = num1 + " - " + num2 + " =";
        leftData = num1 + " - " + num2 + " =";
        rihgtData = "";
        resultData = (num1 - num2) + "";
        topicName = "";
    }

    /// <summary>
    /// 退位减法
    /// </summary>
    private void AbdicateSub()
    {
        int shi = UnityEngine.Random.Range(1, 10);    ///随机十位数，例如 20      
        int ge = UnityEngine.Random.Range(0, 9);      ///随机个位数 例如 5
        int x_shi = UnityEngine.Random.Range(0, shi);  ///产生 < 20  十位数
        int x_ge = UnityEngine.Random.Range(ge + 1, 10); ///产生 6 - 9之间的数字
        // Because x_ge is larger than ge the ones place must borrow, and because x_shi is below
        // shi the result stays positive, at least 1 (for example 10 - 9). Example: shi 5, ge 2,
        // x_shi 1 and x_ge 7 give '52 - 17 =' and 35.
        int num1 = shi * 10 + ge;
        int num2 = x_shi * 10 + x_ge;
        problem = num1 + " - " + num2 + " =";
        leftData = num1 + " - " + num2 + " =";
        rihgtData = "";
        resultData = (num1 - num2) + "";
        topicName = "";
    }
    /// <summary>
    ///几个数的相加和相减
    ///假如取①和④这两个数（类型）进行加减法组合。即连加，连减，加减混合。例如：11+37+9 = 、45（44）-22-（7） =
    /// </summary>
    private void EvenAddAndSub()
    {
        //随机选择 加法或者减法
        if (UnityEngine.Random.Range(0, 2) > 0)
        {
            // Range(0, 2) > 0 holds only for 1, giving a half chance each of chained addition and
            // chained subtraction.
            EvenAdd();
        }
        else
        {
            EvenSub();
        }
        // topicName is cleared after either branch, since EvenAdd and EvenSub leave it untouched.
        topicName = "";
    }

    /// <summary>
    /// 连加
    /// </summary>
    private void EvenAdd()
    {
        //11+37+9 = < 100
        int num1 = UnityEngine.Random.Range(11, 60);
        int num2 = UnityEngine.Random.Range(11, 30);
        // num1 and num2 together are at most 88, so num3's upper bound is at least 12 and stays
        // above its lower bound of 2. Since num3 is at most 99 - num1 - num2, the total is capped
        // at 99.
        int num3 = UnityEngine.Random.Range(2, 100 - num2 - num1);
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        // Example: 23 and 15 allow num3 from 2 to 61, so drawing 40 gives '23 + 15 + 40 =' with
        // 78.
        problem = i_num1 + " + " + i_num2 + " + " + i_num3 + " =";
        leftData = i_num1 + " + " + i_num2 + " + " + i_num3 + " =";
        rihgtData = "";
        // topicName is left as it was; the callers here either clear it afterwards or assign a
        // section title.
        resultData = (i_num1 + i_num2 + i_num3) + "";
    }
    /// <summary>
    /// 连减
    /// </summary>
    private void EvenSub()
    {
        //45（44）-22-（7） < 100
        int jian2 = UnityEngine.Random.Range(11, 60);
        int jian1 = UnityEngine.Random.Range(11, 30);
        // The two subtrahends total at most 88 and num1 starts one above their sum, so the answer
        // is at least 1, while num1 tops out at 98. Example: jian2 40 and jian1 20 allow num1 61
        // to 98, and 75 gives '75 - 20 - 40 =' with 15.
        int num1 = UnityEngine.Random.Range(jian2 + jian1 + 1, 99);
        int i_num1 = num1;
        int i_jian1 = jian1;
        int i_jian2 = jian2;
        // The smaller-range subtrahend jian1 is printed first; the answer does not depend on the
        // order.
        problem = i_num1 + " - " + i_jian1 + " - " + i_jian2 + " =";
        leftData = i_num1 + " - " + i_jian1 + " - " + i_jian2 + " =";
        rihgtData = "";
        resultData = (i_num1 - i_jian1 - i_jian2) + "";
    }
    #region
    /// <summary>
    /// 插入混合
    /// </summary>
    private void IntroduceAHybrid()
    {
        //随机选择顺序类型
        if (UnityEngine.Random.Range(0, 2) > 0)
        {
            // Half chance each of the a + b - c and a - b + c forms, after which topicName is
            // cleared.
            Introduce_1();
        }
        else
        {
            Introduce_2();
        }
        topicName = "";
    }
    /// <summary>
    /// 插入式加减 a + b - c
    /// </summary>
    private void Introduce_1()
    {
        // Both addends are 11 to 48, so the intermediate sum is at most 96.
        int num1 = UnityEngine.Random.Range(11, 49);
        int num2 = UnityEngine.Random.Range(11, 49);
        // num3 is below num1 + num2, so the answer is at least 1. For 30 + 25, num3 ranges from 11
        // to 54, and 40 gives '30 + 25 - 40 =' with 15.
        int num3 = UnityEngine.Random.Range(11, num1 + num2);
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        problem = i_num1 + " + " + i_num2 + " - " + i_num3 + " =";
        leftData = i_num1 + " + " + i_num2 + " - " + i_num3 + " =";
        rihgtData = "";
        resultData = (i_num1 + i_num2 - i_num3) + "";
    }
    /// <summary>
    /// 插入式 a - b + c
    /// </summary>
    private void Introduce_2()
    {
        int num1 = UnityEngine.Random.Range(50, 100);
        // num2 is below num1, so the intermediate difference num1 - num2 is between 1 and 88.
        int num2 = UnityEngine.Random.Range(11, num1);
        // num3 stays below 100 minus that difference, keeping the final sum at most 99; for 80 -
        // 30 it ranges from 11 to 49. Because the difference is at most 88, the upper bound is at
        // least 12 and never falls below the lower bound of 11.
        int num3 = UnityEngine.Random.Range(11, 100 - (num1 - num2));
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        problem = i_num1 + " - " + i_num2 + " + " + i_num3 + " =";
        leftData = i_num1 + " - " + i_num2 + " + " + i_num3 + " =";
        rihgtData = "";
        resultData = (i_num1 - i_num2 + i_num3) + "";
    }
    /// <summary>
    /// 加减混合运算
    /// </summary>
    private void MyAddAndSubParenthesis()
    {
        // Each bracket form has a one-in-three chance; topicName is cleared afterwards because
        // none of the three forms writes it.
        switch (UnityEngine.Random.Range(0, 3))
        {
            case 0:
                Parenthesis_1();
                break;
            case 1:
                Parenthesis_2();
                break;
            case 2:
                Parenthesis_3();
                break;
        }
        topicName = "";
    }

    /// <summary>
    ///  带有小括号的（加法减法、加法加法、减法加法），类型一
    /// </summary>
    private void Parenthesis_1()
    {
        int num1 = UnityEngine.Random.Range(11, 60);
        int num2 = UnityEngine.Random.Range(11, 30);
        // Same operand ranges as EvenSub: num3 is above num1 + num2, so the bracketed sum is less
        // than num3 and the answer is at least 1.
        int num3 = UnityEngine.Random.Range(num1 + num2 + 1, 99);
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        // The bracket is shown around num2 + num1, while resultData subtracts the two separately,
        // which gives the same value.
        problem = i_num3 + " - ( " + i_num2 + " + " + i_num1 + " ) =";
        leftData = i_num3 + " - ( " + i_num2 + " + " + i_num1 + " ) =";
        rihgtData = "";
        resultData = (i_num3 - i_num2 - i_num1) + "";
    }
    /// <summary>
    ///  带有小括号的（加法减法、加法加法、减法加法），类型二
    /// </summary>
    private void Parenthesis_2()
    {
        int num1 = UnityEngine.Random.Range(11, 30);
        // num2 is at least num1, so the bracket num2 - num1 is 0 or more. num3 starts at that
        // bracket value, so the answer can be 0.
        int num2 = UnityEngine.Random.Range(num1, 100);
        // Example: num1 20 and num2 65 give a bracket of 45, so num3 runs from 45 to 99, and 70
        // gives '70 - ( 65 - 20 ) =' with 25.
        int num3 = UnityEngine.Random.Range(num2 - num1, 100);
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        problem = i_num3 + " - ( " + i_num2 + " - " + i_num1 + " ) =";
        leftData = i_num3 + " - ( " + i_num2 + " - " + i_num1 + " ) =";
        rihgtData = "";
        resultData = (i_num3 - (i_num2 - i_num1)) + "";
    }
    /// <summary>
    ///  带有小括号的（加法减法、加法加法、减法加法），类型三
    /// </summary>
    private void Parenthesis_3()
    {
        // Operands are drawn exactly as in Introduce_2, so the bracket is 1 to 88 and num3 plus
        // the bracket stays at most 99.
        int num1 = UnityEngine.Random.Range(50, 100);
        int num2 = UnityEngine.Random.Range(11, num1);
        int num3 = UnityEngine.Random.Range(11, 100 - (num1 - num2));
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        // num3 is printed first with the difference in brackets; resultData evaluates the same sum
        // in another order.
        problem = i_num3 + " + ( " + i_num1 + " - " + i_num2 + " ) =";
        leftData = i_num3 + " + ( " + i_num1 + " - " + i_num2 + " ) =";
        rihgtData = "";
        resultData = (i_num1 - i_num2 + i_num3) + "";
    }
    /// <summary>
    /// 20以内加减法单元练习
    /// </summary>
    /// <returns></returns>
    private void DanYuanLianxi()
    {
        // The literal must hold at least seven titles; each case below writes the title of the
        // section its generator belongs to.
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_0").Split('|');
        // Range(1, 12) gives 1 to 11, one value per generator, so sections with several generators
        // come up more often: the bracket title has 3 chances in 11, and the chained and inserted
        // titles 2 each.
        switch (UnityEngine.Random.Range(1, 12))
        {
            case 1:
                DontAddAndSub();
                // The title is set after the generator because several generators, such as
                // DontAddAndSub, clear topicName.
                topicName = topciTitleStr[0];
                break;
            case 2:
                AddAndSub();
                topicName = topciTitleStr[1];
                break;
            case 3:
                DontAbdicateSub();
                topicName = topciTitleStr[2];
                break;
            case 4:
                AbdicateSub();
                topicName = topciTitleStr[3];
                break;
            case 5:
                EvenAdd();
                topicName = topciTitleStr[4];
                break;
            case 6:
                EvenSub();
                topicName = topciTitleStr[4];
                break;
            case 7:
                Introduce_1();
                topicName = topciTitleStr[5];
                break;
            case 8:
                Introduce_2();
                topicName = topciTitleStr[5];
                break;
            case 9:
                Parenthesis_1();
                topicName = topciTitleStr[6];
                break;
            case 10:
                Parenthesis_2();
                topicName = topciTitleStr[6];
                break;
            case 11:
                Parenthesis_3();
                topicName = topciTitleStr[6];
                break;
        }
    }
    #endregion
    /// <summary>
    /// （几个数的乘法 1）
    /// </summary>
    private void Multiplication_I()
    {
        //乘1..5 之间的数字
        int num1 = UnityEngine.Random.Range(1, 6);
        // Both factors are 1 to 5, so products run from 1 to 25.
        int num2 = UnityEngine.Random.Range(1, 6);
        int i_num1 = num1;
        int i_num2 = num2;
        problem = i_num1 + " × " + i_num2 + " =";
        leftData = i_num1 + " × " + i_num2 + " =";
        rihgtData = "";
        resultData = (i_num1 * i_num2) + "";
        topicName = "";
    }
    /// <summary>
    ///几个数的乘法 2） 
    /// </summary>
    private void Multiplication_AddAndSub()
    {
        //随机选择
        if (UnityEngine.Random.Range(0, 2) > 0)
        {
            // Half chance each of the product-plus-number and number-minus-product forms;
            // topicName is cleared afterwards.
            MultiplicationAddAndSub_1();
        }
        else
        {
            MultiplicationAddAndSub_2();
        }
        topicName = "";
    }
    //几个数的乘法的加减混合运算①例：3×5+12=  
    private void MultiplicationAddAndSub_1()
    {
        int num1 = UnityEngine.Random.Range(1, 6);
        int num2 = UnityEngine.Random.Range(1, 6);
        // num3 is 1 to 49, so the answer is at most 5 × 5 + 49 = 74.
        int num3 = UnityEngine.Random.Range(1, 50);
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        problem = i_num1 + " × " + i_num2 + " + " + i_num3 + " =";
        leftData = i_num1 + " × " + i_num2 + " + " + i_num3 + " =";
        rihgtData = "";
        resultData = (i_num1 * i_num2 + i_num3) + "";
    }
    //几个数的乘法的加减混合运算②例：30-5×3=  
    private void MultiplicationAddAndSub_2()
    {
        int num1 = UnityEngine.Random.Range(1, 6);
        int num2 = UnityEngine.Random.Range(1, 6);
        int num3 = UnityEngine.Random.Range(1, 100);
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        // The order of the terms is chosen so the answer is not negative. A num3 at least as big
        // as the product comes first and the product is subtracted from it; otherwise the product
        // comes first. For 3 × 5, num3 40 gives '40 - 3 × 5 =' with 25, and num3 9 gives '3 × 5 -
        // 9 =' with 6.
        if (i_num3 >= i_num2 * i_num1)
        {
            problem = num3 + " - " + i_num1 + " × " + i_num2 + " =";
            leftData = num3 + " - " + i_num1 + " × " + i_num2 + " =";
            rihgtData = "";
            resultData = (i_num3 - i_num1 * i_num2) + "";
        }
        else
        {
            problem = i_num1 + " × " + i_num2 + " - " + i_num3 + " =";
            leftData = i_num1 + " × " + i_num2 + " - " + i_num3 + " =";
            rihgtData = "";
            resultData = (i_num1 * i_num2 - i_num3) + "";
        }
    }
    //乘法单元练习1
    private void ChengFaDanYuanLianXi_1()
    {
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_1").Split('|');
        // Range(1, 4) gives 1 to 3; because both mixed forms share a title, the mixed title comes
        // up in two of three draws.
        switch (UnityEngine.Random.Range(1, 4))
        {
            case 1:
                Multiplication_I();
                topicName = topciTitleStr[0];
                break;
            case 2:
                // Here the title is set before the generator, which works because
                // MultiplicationAddAndSub_1 and _2 do not write topicName.
                topicName = topciTitleStr[1];
                MultiplicationAddAndSub_1();
                break;
            case 3:
                topicName = topciTitleStr[1];
                MultiplicationAddAndSub_2();
                break;
        }
    }
    /// <summary>
    /// （几个数的乘法 1.） 
    /// </summary>
    private void Multiplication_II()
    {
        //乘7 8 9之间的数字
        int num1 = UnityEngine.Random.Range(7, 10);
        // One factor is 7 to 9 and the other 1 to 9, so products run from 7 to 81.
        int num2 = UnityEngine.Random.Range(1, 10);
        int i_num1 = num1;
        int i_num2 = num2;
        problem = i_num1 + " × " + i_num2 + " =";
        leftData = i_num1 + " × " + i_num2 + " =";
        rihgtData = "";
        resultData = (i_num1 * i_num2) + "";
        topicName = "";
    }


    /// <summary>
    /// 几个数的乘法的加减混合运算 2.）
    /// </summary>
    private void Multiplication_II_AddAndSub()
    {
        //随机选择
        if (UnityEngine.Random.Range(0, 2) > 0)
        {
            MultiplicationII_AddAndSub_1();
        }
        else
        {
            MultiplicationII_AddAndSub_2();
        }
        topicName = "";
    }

    //几个数的乘法的加减混合运算①例：3×5+12=
    private void MultiplicationII_AddAndSub_1()
    {
        int num1 = UnityEngine.Random.Range(7, 10);
        int num2 = UnityEngine.Random.Range(1, 10);
        // num3 is below 100 minus the product, so the sum is at most 99; 8 × 7 = 56 allows num3
        // from 1 to 43, and even the largest product, 81, still leaves 1 to 18.
        int num3 = UnityEngine.Random.Range(1, 100 - (num1 * num2));
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        problem = i_num1 + " × " + i_num2 + " + " + i_num3 + " =";
        leftData = i_num1 + " × " + i_num2 + " + " + i_num3 + " =";
        rihgtData = "";
        resultData = (i_num1 * i_num2 + i_num3) + "";
    }
    //几个数的乘法的加减混合运算②例：30-5×3=
    private void MultiplicationII_AddAndSub_2()
    {
        int num1 = UnityEngine.Random.Range(7, 10);
        int num2 = UnityEngine.Random.Range(1, 10);
        int num3 = UnityEngine.Random.Range(1, 100);
        int i_num1 = num1;
        int i_num2 = num2;
        int i_num3 = num3;
        // Same ordering rule as MultiplicationAddAndSub_2 keeps the answer from going negative:
        // the num3-first form is used whenever num3 reaches the product, which can be as large as
        // 81.
        if (i_num3 >= i_num2 * i_num1)
        {
            problem = num3 + " - " + i_num1 + " × " + i_num2 + " =";
            leftData = num3 + " - " + i_num1 + " × " + i_num2 + " =";
            rihgtData = "";
            resultData = (i_num3 - i_num1 * i_num2) + "";
        }
        else
        {
            problem = i_num1 + " × " + i_num2 + " - " + i_num3 + " =";
            leftData = i_num1 + " × " + i_num2 + " - " + i_num3 + " =";
            rihgtData = "";
            resultData = (i_num1 * i_num2 - i_num3) + "";
        }
    }
    //乘法单元练习2
    private void ChengFaDanYuanLianXi_2()
    {
        string[] topciTitleStr = LocaleManager.getLiteral("volumeText_2").Split('|');
        // Mirrors ChengFaDanYuanLianXi_1, using the 7-to-9 generators and the volumeText_2 titles.
        switch (UnityEngine.Random.Range(1, 4))
        {
            case 1:
                Multiplication_II();
                topicName = topciTitleStr[0];
                break;
            case 2:
                topicName = topciTitleStr[1];
                MultiplicationII_AddAndSub_1();
                break;
            case 3:
                topicName = topciTitleStr[1];
                MultiplicationII_AddAndSub_2();
                break;
        }
    }
    /// <summary>
    /// 期末测试一
    /// </summary>
    /// <returns></returns>
    private void FinalExamOne()
    {
        string[] topciTitleStr1 = LocaleManager.getLiteral("volumeText_0").Split('|');
        string[] topciTitleStr2 = LocaleManager.getLiteral("volumeText_1").Split('|');
        string[] topciTitleStr3 = LocaleManager.getLiteral("volumeText_2").Split('|');

        // Range(1, 18) picks one of 17 equally likely cases: 11 from the first volume and 3 from
        // each multiplication volume, so addition and subtraction make up 11 in 17 of the
        // problems.
        switch (UnityEngine.Random.Range(1, 18))
        {
            case 1:
                DontAddAndSub();
                topicName = topciTitleStr1[0];
                break;
            case 2:
                AddAndSub();
                topicName = topciTitleStr1[1];
                break;
            case 3:
                DontAbdicateSub();
                topicName = topciTitleStr1[2];
                break;
            case 4:
                AbdicateSub();
                topicName = topciTitleStr1[3];
                break;
            case 5:
                EvenAdd();
                topicName = topciTitleStr1[4];
                break;
            case 6:
                EvenSub();
                topicName = topciTitleStr1[4];
                break;
            case 7:
                Introduce_1();
                topicName = topciTitleStr1[5];
                break;
            case 8:
                Introduce_2();
                topicName = topciTitleStr1[5];
                break;
            case 9:
                Parenthesis_1();
                topicName = topciTitleStr1[6];
                break;
            case 10:
                Parenthesis_2();
                topicName = topciTitleStr1[6];
                break;
            case 11:
                Parenthesis_3();
                topicName = topciTitleStr1[6];
                break;
            case 12:
                Multiplication_I();
                topicName = topciTitleStr2[0];
                break;
            case 13:
                MultiplicationAddAndSub_1();
                topicName = topciTitleStr2[1];
                break;
            case 14:
                MultiplicationAddAndSub_2();
                topicName = topciTitleStr2[1];
                break;
            case 15:
                Multiplication_II();
                topicName = topciTitleStr3[0];
                break;
            case 16:
                MultiplicationII_AddAndSub_1();
                topicName = topciTitleStr3[1];
                break;
            case 17:
                MultiplicationII_AddAndSub_2();
                topicName = topciTitleStr3[1];
                break;
        }
    }

    /// <summary>
    /// 被除数为一位、两位数的不进位除法
    /// </summary>
    private void Division_I()
    {
        //分为两类  乘法和除法
        topicName = "";
        // One draw in three gives a plain product from Multiplication_I; otherwise the problem is
        // a division.
        if (UnityEngine.Random.Range(1, 4) == 1)
        {
            Multiplication_I();
        }
        else
        {
            //2 - 5之间
            int num3 = UnityEngine.Random.Range(2, 6);
            // The divisor num3 is 2 to 5 and the quotient num4 is 2 to 4.
            int num4 = UnityEngine.Random.Range(2, 5);
            // The dividend is built as divisor times quotient, so the division is exact: divisor 4
            // and quotient 3 give '12 ÷ 4 =' with 3.
            int i_num3 = num3 * num4;
            int i_num4 = num3;
            problem = i_num3 + " ÷ " + i_num4 + " =";
            leftData = i_num3 + " ÷ " + i_num4 + " =";
            rihgtData = "";
            resultData = (i_num3 / i_num4) + ""; ;
            return;
        }
    }
    /// <summary>
    /// 除法①
    /// </summary>
    private void Division_II()
    {
        // topicName is cleared before the branch; the multiplication branch clears it again
        // through Multiplication_II.
        topicName = "";
        //分为两类  例：18×3 和 12÷2
        if (UnityEngine.Random.Range(1, 4) == 1)
        {
            Multiplication_II();
        }
        else
        {
            // Divisor 7 or 8 and quotient 2 to 8, again multiplied first so the division leaves no
            // remainder: 8 and 6 give '48 ÷ 8 =' with 6.
            int num3 = UnityEngine.Random.Range(7, 9);
            int num4 = UnityEngine.Random.Range(2, 9);
            int i_num3 = num3 * num4;
            int i_num4 = num3;
            problem = i_num3 + " ÷ " + i_num4 + " =";
            leftData = i_num3 + " ÷ " + i_num4 + " =";
            rihgtData = "";
            resultData = (i_num3 / i_num4) + ""; ;
            return;
        }
    }


    /// <summary>
    /// 加减综合
    /// </summary>
    private void JiaJianHunHe()
    {
        // Chooses one of the three addition-and-subtraction families with a one-in-three chance
        // each, and each family then picks a form, so each chained form, for example, appears one
        // time in six.
        switch (UnityEngine.Random.Range(1, 4))
        {
            case 1:
                EvenAddAndSub();
                break;
            case 2:
                IntroduceAHybrid();
                break;
            case 3:
                MyAddAndSubParenthesis();
                break;
        }
        topicName = "";
    }

    /// <summary>
    /// 乘除混合
    /// </summary>
    private void ChengChuHunHe()
    {
        // group is 1 to 4, each with a quarter chance: chained product, chained division, product
        // then division, and division then product.
        int group = UnityEngine.Random.Range(1, 5);
        if (group == 1)
        {
            //连乘
            int a = UnityEngine.Random.Range(2, 10);
            int b = UnityEngine.Random.Range(2, 10);
            // temC bounds c so that a × b × c stays at most 99 and c at most 9. Because a × b is
            // at most 81, 99 / (a × b) is at least 1, so c always has at least one value. Example:
            // a 4 and b 5 give 99 / 20 = 4, so c is 1 to 4 and the largest product is 80.
            int temC = UnityEngine.Mathf.Min(99 / (a * b), 9) + 1;
            int c = UnityEngine.Random.Range(1, temC);
            int num1 = a;
            int num2 = b;
            int num3 = c;
            problem = num1 + " × " + num2 + " × " + num3 + " =";
            leftData = num1 + " × " + num2 + " × " + num3 + " =";
            rihgtData = "";
            resultData = (num1 * num2 * num3) + ""; ;
        }
        else if (group == 2)
        {
            //连除

            int a = UnityEngine.Random.Range(2, 10);
            int b = UnityEngine.Random.Range(2, 10);
            int temC = UnityEngine.Mathf.Min(99 / (a * b), 9) + 1;
            int c = UnityEngine.Random.Range(1, temC);

            // The dividend is the product a × b × c, so dividing by b and then by c returns a
            // exactly, with no remainder at either step. Example: a 3 and b 4 allow c 1 to 8, and
            // c 5 gives '60 ÷ 4 ÷ 5 =' with 3.
            int num1 = a * b * c; ;
            int num2 = b;
            int num3 = c;
            problem = num1 + " ÷ " + num2 + " ÷ " + num3 + " =";
            leftData = num1 + " ÷ " + num2 + " ÷ " + num3 + " =";
            rihgtData = "";
            resultData = (num1 / num2 / num3) + "";
        }
        else if (group == 3)
        {
            //乘除
            int num1;
            int num2;
            int num3;
            int a = UnityEngine.Random.Range(2, 10);
            int b = UnityEngine.Random.Range(1, 10);
            // Picks the smallest divisor of a × b from 2 to 9. Because a is itself 2 to 9 and
            // divides the product, the loop finds a divisor by i = a at the latest, so problem is
            // always set. Example: 3 × 5 = 15 gives '3 × 5 ÷ 3 =' with 5, and 7 × 4 = 28 gives '7
            // × 4 ÷ 2 =' with 14.
            for (int i = 2; i < 10; i++)
            {
                if ((a * b) % i == 0)
                {
                    num1 = a;
                    num2 = b;
                    num3 = i;
                    problem = num1 + " × " + num2 + " ÷ " + num3 + " =";
                    leftData = num1 + " × " + num2 + " ÷ " + num3 + " =";
                    rihgtData = "";
                    // Multiplying before dividing keeps the quotient exact, since i divides num1 ×
                    // num2.
                    resultData = (num1 * num2 / num3) + "";
                    break;
                }
            }
        }
        else
        {
            //除乘
            int a = UnityEngine.Random.Range(2, 10);
            int b = UnityEngine.Random.Range(2, 10);
            int c = UnityEngine.Random.Range(2, 10);
            // The dividend a × b divided by b gives a, then multiplying by c makes the answer a ×
            // c, at most 81: a 6, b 3 and c 4 give '18 ÷ 3 × 4 =' with 24.
            int num1 = a * b;
            int num2 = b;
            int num3 = c;
            problem = num1 + " ÷ " + num2 + " × " + num3 + " =";
            leftData = num1 + " ÷ " + num2 + " × " + num3 + " =";
            rihgtData = "";
            resultData = (num1 / num2 * num3) + "";
        }
        // topicName is cleared after all four groups.
        topicName = "";
    }
}
