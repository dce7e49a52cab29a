/*
 * Builds random arithmetic practice problems: number comparisons, conversions into the units 万
 * (10^4) and 亿 (10^8), rounding, multiplication and division. Each basic generator writes one
 * problem into the shared fields problem, leftData, rihgtData and resultData and clears topicName,
 * so callers must read those fields right after the call and before the next generator runs.
 * CerateTopicInfo either repeats one generator, chosen by CallTheCorrespondingMethod and the
 * current Utils.myCalTye mode, or runs a sectioned builder, and appends each problem to topics
 * with a ';' after it. Sectioned builders split the count into equal blocks, put a localized title
 * before each block's first problem and start each later block with '|'. The billing entry points
 * only dispatch by index to other routines.
 */
using UnityEngine;

public partial class QuestionMethod_4
{
    /// <summary>
    /// Accumulated output returned by both builders, for example "T0;p1;p2;|T1;p3;". Each problem
    /// ends in ';', a title precedes the first problem of its section, and '|' opens every section
    /// after the first. None of these methods clear it, so repeated calls keep appending.
    /// </summary>
    string topics = "";

    /// <summary>
    /// Display text of the most recently generated problem. Every generator overwrites it, so
    /// builders copy it into topics straight after each call.
    /// </summary>
    public string problem;

    /// <summary>
    /// Appends num problems for topic index to topics and returns the whole accumulated string.
    /// Indexes 7, 14 and 26, and 4 in Written mode, go to sectioned builders that mix several
    /// generators with titles. Any other index repeats the single generator that
    /// CallTheCorrespondingMethod picks.
    /// </summary>
    public string CerateTopicInfo(int index, int num)
    {
        switch (index)
        {
            case 4:
                // Index 4 skips the default loop. In Calculation mode it always uses the 亿-scale
                // comparison generator, in Written mode a four-section mixed set, and in any other
                // mode it appends nothing.
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    for (int i = 0; i < num; i++)
                    {
                        Within_100_million_4();
                        topics += problem + ";";
                    }
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DanYuanLianxi_print_write_0(num);
                }


                break;
            case 7:
                DanYuanLianxi_print_0(num);
                break;
            case 14:
                DanYuanLianxi_print_write_2(num);
                break;
            case 26:
                DanYuanLianxi_print_2(num);

                break;
            default:
                for (int i = 0; i < num; i++)
                {
                    // problem has to be copied in this same iteration, because the next
                    // iteration's generator overwrites it.
                    CallTheCorrespondingMethod(index);
                    topics += problem + ";";
                }

                break;
        }

        return topics;
    }

    /// <summary>
    /// Appends the indexes 0 to lengh - 1 to topicList; for example, lengh 3 adds 0, 1 and 2.
    /// Existing entries stay, and a length of zero or less adds nothing.
    /// </summary>
    public void TopicListInit(int lengh)
    {
        for (int i = 0; i < lengh; i++)
        {
            topicList.Add(i);
        }
    }

    /// <summary>
    /// Routes a billing topic index to its print routine and returns topics. An index with no case
    /// leaves topics as it was. The index set matches the one in
    /// CallTheCorrespondingMethod_Billing.
    /// </summary>
    public string CerateTopicInfoBiling(int index, int topicSize)
    {
        switch (index)
        {


            case 0:
                UnderstandTheNumberWithinABillionPrint( topicSize);
                break;
            case 1:
                NumberGenerationAndDecimalCalculationPrint( topicSize);
                break;
            case 2:
                AwarenessOfOver_100_Million_DanYuan_Print( topicSize);
                break;
            case 10:
                UnderstandingOfHectaresAndSquareKilometersPrint( topicSize);
                break;
            case 20:
                AngleMeasurementAndClassificationPrint( topicSize);
                break;
            case 30:
                ThreeDigitsByTwoDigitsPrint(topicSize);
                break;
            case 31:
                QuantitativeRelationshipPrint(topicSize);
                break;
            case 32:
                ThreeDigitsByTwoDigits_DY_Print(topicSize);
                break;
            case 40:
                ParallelogramAndTrapezoidPrint(topicSize);
                break;
            case 50:
                WrittenDivisionPrint(topicSize);
                break;
            case 51:
                QuotientChangesPrint(topicSize);
                break;
            case 52:
                QCDYPrint(topicSize);
                break;
            case 60:
                BarChartPrint(topicSize);
                break;
            case 70:
                MathWideAnglePrint(topicSize);
                break;
        }

        return topics;
    }

    /// <summary>
    /// Splits topicNum into seven blocks of v = topicNum / 7, one per Within_100_million generator
    /// in order, and the last block also takes the remainder. For example, 20 gives v = 2, so
    /// indexes 0–11 form six blocks of two and 12–19 are eight 亿-rounding problems. The
    /// '|'-separated volumeText_0 literal must hold at least seven titles. With fewer than 7
    /// problems v is 0, so every problem lands in the last block.
    /// </summary>
    void DanYuanLianxi_print_0(int topicNum)
    {
        var allTitleNameArr = LocaleManager.getLiteral("volumeText_0").Split('|');

        int v = topicNum / 7;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < v)
            {
                Within_100_million_0();
                // The first block's title has no leading '|', because '|' only separates a section
                // from the one before it.
                if (i == 0)
                {
                    topics += allTitleNameArr[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (v <= i && i < v * 2)
            {
                Within_100_million_1();
                // ShowTheSmallTitle reads problem, so it must run after the generator.
                ShowTheSmallTitle(i, v, allTitleNameArr[1]);
            }
            else if (v * 2 <= i && i < v * 3)
            {
                Within_100_million_2();
                ShowTheSmallTitle(i, v * 2, allTitleNameArr[2]);
            }
            else if (v * 3 <= i && i < v * 4)
            {
                Within_100_million_3();
                ShowTheSmallTitle(i, v * 3, allTitleNameArr[3]);

            }
            else if (v * 4 <= i && i < v * 5)
            {
                Within_100_million_4();
                ShowTheSmallTitle(i, v * 4, allTitleNameArr[4]);
            }
            else if (v * 5 <= i && i < v * 6)
            {
                Within_100_million_5();
                ShowTheSmallTitle(i, v * 5, allTitleNameArr[5]);
            }
            else
            {
                Within_100_million_6();
                ShowTheSmallTitle(i, v * 6, allTitleNameArr[6]);
            }

        }
    }

    /// <summary>
    /// Four blocks of v = topicNum / 4: two written multiplication generators, then two oral
    /// multiplication ones, with titles from writtenText_0. For example, 10 gives blocks 0–1, 2–3,
    /// 4–5 and 6–9.
    /// </summary>
    void DanYuanLianxi_print_write_0(int topicNum)
    {
        var allTitleNameArr = LocaleManager.getLiteral("writtenText_0").Split('|');

        int v = topicNum / 4;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < v)
            {
                ThreeNumMultiply_w_0();
                if (i == 0)
                {
                    topics += allTitleNameArr[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (v <= i && i < v * 2)
            {
                ThreeNumMultiply_w_1();
                ShowTheSmallTitle(i, v, allTitleNameArr[1]);
            }
            else if (v * 2 <= i && i < v * 3)
            {
                ThreeNumMultiply_0();
                ShowTheSmallTitle(i, v * 2, allTitleNameArr[2]);
            }
            else
            {
                ThreeNumMultiply_1();
                ShowTheSmallTitle(i, v * 3, allTitleNameArr[3]);
            }
        }
    }
    /// <summary>
    /// Appends the current problem. When index equals num, the block's first index, '|' and the
    /// block title come first. For example, with v = 3 the second block starts at 3, so index 3
    /// adds "|title;problem;" and indexes 4 and 5 add only "problem;".
    /// </summary>
    void ShowTheSmallTitle(int index, int num, string name)
    {
        if (index == num)
        {
            topics += "|" + name + ";" + problem + ";";
        }
        else
        {
            topics += problem + ";";
        }
    }

    /// <summary>
    /// Same four-block layout as DanYuanLianxi_print_write_0, but over the four written division
    /// generators with writtenText_1 titles. The title checks are written inline instead of calling
    /// ShowTheSmallTitle.
    /// </summary>
    void DanYuanLianxi_print_write_2(int topicNum)
    {
        var allTitleNameArr = LocaleManager.getLiteral("writtenText_1").Split('|');
        int v = topicNum / 4;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < v)
            {
                TwoNumDivision_w_0();
                if (i == 0)
                {
                    topics += allTitleNameArr[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < v * 2 && i >= v)
            {

                TwoNumDivision_w_1();
                if (i == v)
                {
                    topics += "|" + allTitleNameArr[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < v * 3 && i >= v * 2)
            {
                TwoNumDivision_w_2();

                if (i == v * 2)
                {
                    topics += "|" + allTitleNameArr[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else
            {
                TwoNumDivision_w_3();
                if (i == v * 3)
                {
                    topics += "|" + allTitleNameArr[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
        }
    }

    /// <summary>
    /// Six-block version over TwoNumDivision_0 to _5 with volumeText_2 titles, using v = topicNum /
    /// 6. The final block absorbs the remainder: 15 gives v = 2, and the last block is indexes
    /// 10–14.
    /// </summary>
    void DanYuanLianxi_print_2(int topicNum)
    {
        var allTitleNameArr = LocaleManager.getLiteral("volumeText_2").Split('|');
        int v = topicNum / 6;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < v)
            {
                TwoNumDivision_0();
                if (i == 0)
                {
                    topics += allTitleNameArr[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < v * 2 && i >= v)
            {

                TwoNumDivision_1();
                if (i == v)
                {
                    topics += "|" + allTitleNameArr[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < v * 3 && i >= v * 2)
            {
                TwoNumDivision_2();

                if (i == v * 2)
                {
                    topics += "|" + allTitleNameArr[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < v * 4 && i >= v * 3)
            {
                TwoNumDivision_3();

                if (i == v * 3)
                {
                    topics += "|" + allTitleNameArr[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < v * 5 && i >= v * 4)
            {
                TwoNumDivision_4();
                if (i == v * 4)
                {
                    topics += "|" + allTitleNameArr[4] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else
            {
                TwoNumDivision_5();
                if (i == v * 5)
                {
                    topics += "|" + allTitleNameArr[5] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
        }
    }

    /// <summary>
    /// Runs the one generator that matches titleIndex, choosing by Utils.myCalTye where the cases
    /// differ. Several cases act in only one mode. An index or mode with no branch calls nothing
    /// and leaves problem and the answer fields unchanged.
    /// </summary>
    public void CallTheCorrespondingMethod(int titleIndex)
    {
        switch (titleIndex)
        {
            case 0:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Within_100_million_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    ThreeNumMultiply_w_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    HectaresAndSquareKilometers_0();
                }

                break;
            case 1:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Within_100_million_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    ThreeNumMultiply_w_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    HectaresAndSquareKilometers_1();
                }

                break;
            case 2:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Within_100_million_2();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    ThreeNumMultiply_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    DanYuanLianxi_3();
                }
                break;
            case 3:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Within_100_million_3();

                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    ThreeNumMultiply_1();
                }
                break;
            case 4:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Within_100_million_4();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DanYuanLianxi_w_1();
                }
                break;
            case 5:
                Within_100_million_5();
                break;
            case 6:
                Within_100_million_6();
                break;
            // Case 7 picks one of the seven Within_100_million generators at random and also sets
            // topicName.
            case 7:
                DanYuanLianxi_0();
                break;
            case 10:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    ThreeNumMultiply_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    TwoNumDivision_w_0();
                }
                break;
            case 11:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    ThreeNumMultiply_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    TwoNumDivision_w_1();
                }
                break;
            case 12:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    TwoNumDivision_w_2();
                }
                break;
            case 13:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    TwoNumDivision_w_3();
                }
                break;
            case 14:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DanYuanLianxi_w_2();
                }
                break;
            case 20:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    TwoNumDivision_0();
                }
                break;
            case 21:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    TwoNumDivision_1();
                }
                break;
            case 22:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    TwoNumDivision_2();
                }
                break;
            case 23:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    TwoNumDivision_3();
                }
                break;
            case 24:
                TwoNumDivision_4();
                break;
            case 25:
                TwoNumDivision_5();
                break;
            // Case 26 is the random pick among the six division generators, with topicName set.
            case 26:
                DanYuanLianxi_2();
                break;
        }
    }

    /// <summary>
    /// Clears the four answer-text fields before dispatching, so text from an earlier problem is
    /// not carried into the next routine. remainNum and topicSize are passed through unchanged.
    /// </summary>
    public void CallTheCorrespondingMethod_Billing(int titleIndex, int remainNum, int topicSize)
    {
        resultData = "";
        leftData = "";
        middleData = "";
        rihgtData = "";
        switch (titleIndex)
        {
            case 0:
                UnderstandTheNumberWithinABillion(remainNum, topicSize);
                break;
            case 1:
                NumberGenerationAndDecimalCalculation(remainNum, topicSize);
                break;
            case 2:
                AwarenessOfOver_100_Million_DanYuan(remainNum, topicSize);
                break;
            case 10:
                UnderstandingOfHectaresAndSquareKilometers(remainNum, topicSize);
                break;
            case 20:
                AngleMeasurementAndClassification(remainNum, topicSize);
                break;
            case 30:
                ThreeDigitsByTwoDigits(remainNum, topicSize);
                break;
            case 31:
                QuantitativeRelationship(remainNum, topicSize);
                break;
            case 32:
                ThreeDigitsByTwoDigits_DY(remainNum, topicSize);
                break;
            case 40:
                ParallelogramAndTrapezoid(remainNum, topicSize);
                break;
            case 50:
                WrittenDivision(remainNum, topicSize);
                break;
            case 51:
                QuotientChanges(remainNum, topicSize);
                break;
            case 52:
                QCDY(remainNum, topicSize);
                break;
            case 60:
                BarChart(remainNum, topicSize);
                break;
            case 70:
                MathWideAngle(remainNum, topicSize);
                break;
        }
    }

    /// <summary>
    /// Comparison problem whose answer symbol comes from the actual values. Case 0 puts one number
    /// just below 100000 and the other just above it, in either order. Case 1 always puts part1
    /// below one million and part2 above it, so its answer is '&lt;'. Case 2 builds two v-digit
    /// round numbers that differ by a small multiple of 10^v2.
    /// </summary>
    void Within_100_million_0()
    {
        int num = Random.Range(0, 3);
        var num2 = Random.Range(0, 2);
        var num3 = Random.Range(0, 2);
        int part1 = 0;
        int part2 = 0;
        if (num == 0)
        {
            if (num2 == 0)
            {
                part1 = Random.Range(98701, 100000);
                part2 = Random.Range(101000, 101801);
            }
            else
            {
                part1 = Random.Range(101000, 101801);
                part2 = Random.Range(98701, 100000);
            }
        }
        else if (num == 1)
        {
            if (num2 == 0)
            {
                part1 = Random.Range(987001, 1000000);
                part2 = Random.Range(1010000, 1028001);
            }
            else
            {
                part1 = Random.Range(987001, 1000000);
                part2 = Random.Range(1010000, 1028001);
            }
        }
        else
        {
            int v = Random.Range(5, 9);
            // v2 is the count of trailing zeros. For v = 5, 6, 7, 8 the expression is 2.7, 3.2,
            // 3.7, 4.2, so v2 = 3, 3, 4, 4; the + 0.2 keeps these values away from .5.
            int v2 = Mathf.RoundToInt(v / 2f + 0.2f);
            // part3 to part4 bounds the leading digits so part1 has exactly v digits: for v = 5,
            // [11, 100) × 1000 gives 11000–99000. num4 to num5 sets the gap, [2, 5) × 1000 for v =
            // 5, so 45000 might be compared with 48000 or 42000.
            var part3 = (int)Mathf.Pow(10, v - (v2 + 1)) + 1;
            var part4 = (int)Mathf.Pow(10, v - v2);
            var num4 = (int)Mathf.Pow(10, v - (v2 + 2)) + 1;
            var num5 = (int)Mathf.Pow(10, v - (v2 + 2)) * 5;
            if (num2 == 0)
            {
                part1 = (int)(Random.Range(part3, part4) * Mathf.Pow(10, v2));
                var num6 = (int)(Random.Range(num4, num5) * Mathf.Pow(10, v2));
                if (num3 == 0)
                {
                    part2 = part1 + num6;
                }
                else
                {
                    part2 = part1 - num6;
                }
            }
            else
            {
                part2 = (int)(Random.Range(part3, part4) * Mathf.Pow(10, v2));
                var num7 = (int)(Random.Range(num4, num5) * Mathf.Pow(10, v2));
                if (num3 == 0)
                {
                    part1 = part2 + num7;
                }
                else
                {
                    part1 = part2 - num7;
                }
            }
        }

        // leftData and rihgtData are the text on each side of the answer blank, and resultData is
        // the symbol that fills it.
        problem = part1 + " (      ) " + part2;
        leftData = part1 + "( ";
        rihgtData = " )" + part2;
        if (part1 > part2)
        {
            resultData = ">";
        }
        else if (part1 == part2)
        {
            resultData = "=";
        }
        else
        {
            resultData = "<";
        }

        topicName = "";
    }

    void Within_100_million_1()
    {
        int num = Random.Range(0, 2);
        int part;
        int num2;
        
        int num3 = Random.Range(0, 2);
        int v = Random.Range(5, 9);
        if (num == 0)
        {
            part = Random.Range(2, 5);
            num2 = Random.Range(2, 5);
            // num4 has v - part digits, so num4 × 10^part has v digits ending in part zeros. For
            // example, v = 6 and part = 3 give 100–999 × 1000. Both sides have the same length but
            // may end in different numbers of zeros.
            var num4 = Random.Range((int)Mathf.Pow(10, v - part - 1), (int)Mathf.Pow(10, v - part));
            var num5 = Random.Range((int)Mathf.Pow(10, v - num2 - 1), (int)Mathf.Pow(10, v - num2));
            // part switches here from holding the exponent to holding the number itself.
            part = num4 * (int)Mathf.Pow(10, part);
            num2 = num5 * (int)Mathf.Pow(10, num2);
        }
        else
        {
            // For v = 5, 6, 7, 8, digits is 2, 3, 3, 4. For v = 5, part is [101, 1000) × 100 and
            // the offset is 2–15 hundreds, so 45600 is compared with 44900 or 46300.
            int digits = Mathf.RoundToInt((v - 1) / 2f + 0.2f);
            part = Random.Range((int)Mathf.Pow(10, v - digits - 1) + 1, (int)Mathf.Pow(10, v - digits)) *
                   (int)Mathf.Pow(10, digits);
            num2 = Random.Range(2, 16) * (int)Mathf.Pow(10, digits);
            if (num3 == 0)
            {
                num2 = part - num2;
            }
            else
            {
                num2 = part + num2;
            }

            UnityEngine.Debug.Log("n:" + part);
        }

        problem = part + " (      ) " + num2;
        leftData = part + "( ";
        rihgtData = " )" + num2;
        if (part > num2)
        {
            resultData = ">";
        }
        else if (part == num2)
        {
            resultData = "=";
        }
        else
        {
            resultData = "<";
        }

        topicName = "";
    }

    /// <summary>
    /// Asks how many 万 a v-digit multiple of 10000 is. The lower bound 10^(v-5)+1 keeps num2 at v -
    /// 4 digits; for example, v = 6 draws num2 from [11, 100), giving 370000 = (37)万.
    /// </summary>
    void Within_100_million_2()
    {
        int v = Random.Range(5, 9);
        int v2 = (int)Mathf.Pow(10, v - 5) + 1;
        int part = (int)Mathf.Pow(10, v - 4);
        var num2 = Random.Range(v2, part);
        var num = num2 * (int)Mathf.Pow(10, 4);
        problem = num + " = (     )万";
        leftData = num + " = (";
        rihgtData = ")万";
        resultData = num2 + "";
        topicName = "";
    }

    /// <summary>
    /// Rounds a 5- to 8-digit number ending in two or three zeros to the nearest 万. For example,
    /// num = 6 and num2 = 3 draw [101, 1000) × 1000, such as 456000, and RoundToInt_My gives the
    /// answer 46.
    /// </summary>
    void Within_100_million_3()
    {
        var num = Random.Range(5, 9);
        var num2 = Random.Range(2, 4);
        var num3 = (int)Mathf.Pow(10, num - (num2 + 1)) + 1;
        int part = (int)Mathf.Pow(10, num - num2);
        var num4 = Random.Range(num3, part) * (int)Mathf.Pow(10, num2);
        problem = num4 + " ≈ (      )万";
        leftData = num4 + " ≈ ( ";
        rihgtData = " )万";

        var num5 = RoundToInt_My(num4);
        resultData = num5 + "";
        topicName = "";
    }

    /// <summary>
    /// Rounds a non-negative integer to whole ten-thousands by checking its thousands digit, the
    /// fourth character from the end. 456000 has '6' there, which is above '4', so the result is 45
    /// + 1 = 46, while 454000 gives 45. The text needs at least four characters, or the index is
    /// out of range.
    /// </summary>
    int RoundToInt_My(int num)
    {
        var s = num + "";

        UnityEngine.Debug.Log(s[s.Length - 4]);
        int num2;
        if (s[s.Length - 4] > '4')
        {
            num2 = num / 10000 + 1;
        }
        else
        {
            num2 = num / 10000;
        }

        return num2;
    }

    /// <summary>
    /// 亿-scale comparison that uses long, because the numbers reach 12 digits and exceed int range.
    /// Case 0 puts one number just below 100000000 and the other just above it. Otherwise two
    /// v-digit round numbers, with v from 9 to 12, differ by 5–55 units of 10^v2.
    /// </summary>
    void Within_100_million_4()
    {
        int num = Random.Range(0, 2);
        int num2 = Random.Range(0, 2);
        int num3 = Random.Range(0, 2);
        long part1;
        long part2;
        if (num == 0)
        {
            if (num2 == 0)
            {
                part1 = Random.Range(98700000, 100000000);
                part2 = Random.Range(101000001, 101009002);
            }
            else
            {
                part1 = Random.Range(101000001, 101009002);
                part2 = Random.Range(98700000, 100000000);
            }
        }
        else
        {
            int v = Random.Range(9, 13);
            // For v = 9, 10, 11, 12 the expression is 5.2, 5.7, 6.2, 6.7, so v2 = 5, 6, 6, 7
            // trailing zeros. For example, v = 9 gives [1001, 10000) × 100000, such as 456700000.
            int v2 = Mathf.RoundToInt((v + 1) / 2f + 0.2f);
            var part3 = (int)Mathf.Pow(10, v - (v2 + 1)) + 1;
            var part4 = (int)Mathf.Pow(10, v - v2);
            if (num2 == 0)
            {
                part1 = Random.Range(part3, part4) * (long)Mathf.Pow(10, v2);
                if (num3 == 0)
                {
                    part2 = part1 + Random.Range(5, 56) * (long)Mathf.Pow(10, v2);
                }
                else
                {
                    part2 = part1 - Random.Range(5, 56) * (long)Mathf.Pow(10, v2);
                }
            }
            else
            {
                part2 = Random.Range(part3, part4) * (long)Mathf.Pow(10, v2);
                if (num3 == 0)
                {
                    part1 = part2 + Random.Range(5, 56) * (long)Mathf.Pow(10, v2);
                }
                else
                {
                    part1 = part2 - Random.Range(5, 56) * (long)Mathf.Pow(10, v2);
                }
            }
        }

        problem = part1 + "(      )" + part2;
        leftData = part1 + "( ";
        rihgtData = " )" + part2;
        if (part1 > part2)
        {
            resultData = ">";
        }
        else if (part1 == part2)
        {
            resultData = "=";
        }
        else
        {
            resultData = "<";
        }

        topicName = "";
    }

    /// <summary>
    /// Asks how many 亿 a multiple of 10^8 is; the answer is the multiplier num. The first branch
    /// draws num from 1 to 9999.
    /// </summary>
    void Within_100_million_5()
    {
        int v;
        long v2;
        int num;
        if (Random.Range(0, 2) == 0)
        {
            //亿
            num = Random.Range(1, 10000);
            v2 = num * (long)Mathf.Pow(10, 8);
        }
        else
        {
            // v is the digit count, so num2 to num3 gives num v - 8 digits. For example, v = 10
            // draws [11, 100), giving 4700000000 = (47)亿.
            v = Random.Range(9, 13);
            var num2 = (int)Mathf.Pow(10, v - 9) + 1;
            var num3 = (int)Mathf.Pow(10, v - 8);
            num = Random.Range(num2, num3);
            v2 = num * (long)Mathf.Pow(10, 8);
        }

        problem = v2 + " = (    )亿";
        leftData = v2 + " = (";
        rihgtData = ")亿";
        resultData = num + "";
        topicName = "";
    }

    /// <summary>
    /// Rounds a 9- to 12-digit number ending in five to seven zeros to the nearest 亿. num3 to num4
    /// fixes the leading digits so the result has exactly num digits.
    /// </summary>
    void Within_100_million_6()
    {
        var num = Random.Range(9, 13);
        var num2 = Random.Range(5, 8);
        var num3 = (int)Mathf.Pow(10, num - (num2 + 1)) + 1;
        var num4 = (int)Mathf.Pow(10, num - num2);
        long num5 = Random.Range(num3, num4) * (long)Mathf.Pow(10, num2);
        problem = num5 + " ≈ (      )亿";
        leftData = num5 + " ≈ (";
        rihgtData = ")亿";
        var s = num5 + "";
        // s[s.Length - 8] is the ten-millions digit. For 3456000000 it is '5', so the answer is 34
        // + 1 = 35; a digit of 4 or less truncates instead. num5 is reused to hold the answer.
        if (s[s.Length - 8] > '4')
        {
            num5 = num5 / 100000000 + 1;
        }
        else
        {
            num5 = num5 / 100000000;
        }

        resultData = num5 + "";
        topicName = "";
    }

    /// <summary>
    /// Produces one problem from a random Within_100_million generator and labels it with the
    /// matching volumeText_0 title. topicName must be set after the call, because every generator
    /// clears it.
    /// </summary>
    void DanYuanLianxi_0()
    {
        var num = Random.Range(0, 7);
        switch (num)
        {
            case 0:
                Within_100_million_0();
                break;
            case 1:
                Within_100_million_1();
                break;
            case 2:
                Within_100_million_2();
                break;
            case 3:
                Within_100_million_3();
                break;
            case 4:
                Within_100_million_4();
                break;
            case 5:
                Within_100_million_5();
                break;
            case 6:
                Within_100_million_6();
                break;
        }

        var allTitleNameArr = LocaleManager.getLiteral("volumeText_0").Split('|');
        topicName = allTitleNameArr[num];
    }

    /// <summary>
    /// Oral multiplication of two round numbers: a multiple of ten from 110 to 990 times one from
    /// 20 to 90, for example 340 × 60 = 20400.
    /// </summary>
    void ThreeNumMultiply_0()
    {
        var part1 = Random.Range(11, 100) * 10;
        var part2 = Random.Range(2, 10) * 10;
        problem = part1 + " × " + part2 + " = ";
        leftData = part1 + " × " + part2 + " = (";
        rihgtData = ")";
        var num = part1 * part2;
        resultData = num + "";
        topicName = "";
    }

    /// <summary>
    /// A three-digit number with a zero tens digit (num stays 0) times a multiple of ten, for
    /// example 305 × 40 = 12200.
    /// </summary>
    void ThreeNumMultiply_1()
    {
        var part1 = Random.Range(1, 10) * 100;
        var num = 0;
        var num2 = Random.Range(1, 10);
        var num3 = Random.Range(2, 10) * 10;
        var num4 = part1 + num * 10 + num2;
        problem = num4 + " × " + num3 + " =";
        leftData = num4 + " × " + num3 + " = (";
        rihgtData = ")";
        var num5 = num4 * num3;
        resultData = num5 + "";
        topicName = "";
    }

    /// <summary>
    /// Exact division by a round divisor. The dividend is built as divisor × quotient, so 60 and 7
    /// give 420 ÷ 60 = 7.
    /// </summary>
    void TwoNumDivision_0()
    {
        var num = Random.Range(2, 10) * 10;
        var num2 = Random.Range(2, 10);
        var part1 = num * num2;
        problem = part1 + " ÷ " + num + " = ";
        leftData = part1 + " ÷ " + num + " = (";
        rihgtData = ")";
        resultData = num2 + "";
        topicName = "";
    }

    /// <summary>
    /// Asks for the quotient rounded to a whole number. The dividend is the divisor (11–99) × 2–9,
    /// plus a remainder from 1 to divisor − 1; for example, 23 × 8 + 16 = 200.
    /// </summary>
    void TwoNumDivision_1()
    {
        int part1;
        var num = Random.Range(11, 100);
        var num2 = Random.Range(2, 10);
        part1 = num * num2 + Random.Range(1, num);
        problem = part1 + " ÷ " + num + " ≈ ";
        leftData = part1 + " ÷ " + num + " ≈ (";
        rihgtData = ")";
        var num3 = (part1 / (float) num).ToString(System.Globalization.CultureInfo.InvariantCulture);
        int num4;
        var v = num3.IndexOf('.');
        Debug.Log(v);
        // Rounds to the nearest whole by reading the first digit after the decimal point of the
        // float text, e.g. 200 ÷ 23 prints "8.695652", and '6' > '4' gives 9; this relies on the
        // float text always holding a '.' (written invariant, not in the device's culture), and
        // part1 is never an exact multiple of num because the added remainder is at least 1.
        if (num3[v + 1] > '4')
        {
            num4 = part1 / num + 1;
        }
        else
        {
            num4 = part1 / num;
        }

        resultData = num4 + "";

        Debug.Log("result:" + resultData);

        topicName = "";
    }

    /// <summary>
    /// Gives the quotient and asks for the remainder. The remainder is drawn from 1 to v − 1, so it
    /// is always less than the divisor. For example, 50 × 6 + 13 shows 313 ÷ 50 = 6······( ) with
    /// answer 13.
    /// </summary>
    void TwoNumDivision_2()
    {
        int part1;
        var v = Random.Range(2, 10) * 10;
        var num = Random.Range(2, 10);
        var num2 = Random.Range(1, v);
        part1 = v * num + num2;
        problem = part1 + " ÷ " + v + " = " + num + "······(     )";
        leftData = part1 + " ÷ " + v + " = " + num + "······(";
        rihgtData = ")";
        resultData = num2 + "";
        topicName = "";
    }

    /// <summary>
    /// Exact division by 30–90 or 300–900 with a quotient from 3 to 30; for example, 400 × 12 gives
    /// 4800 ÷ 400 = 12.
    /// </summary>
    void TwoNumDivision_3()
    {
        var v = Random.Range(1, 3);
        var part1 = Random.Range(3, 10) * (int)Mathf.Pow(10, v);
        var num = Random.Range(3, 31);
        var num2 = part1 * num;
        problem = num2 + " ÷ " + part1 + " = ";
        leftData = num2 + " ÷ " + part1 + " = (";
        rihgtData = ")";
        resultData = num + "";
        topicName = "";
    }

    /// <summary>
    /// Compares an exact product with the same product after rounding the first factor to the
    /// nearest ten.
    /// </summary>
    void TwoNumDivision_4()
    {
        var num = Random.Range(31, 100);
        var num2 = Random.Range(5, 10);
        // The + 0.1 pushes a ones digit of 5 upward: 45 gives 4.6, which rounds to 5, so 45 × 6 =
        // 270 is compared with 300 and the answer is '<'. '=' only happens when num is itself a
        // multiple of ten.
        var num3 = Mathf.RoundToInt(num / 10f + 0.1f) * 10 * num2;
        problem = num + " × " + num2 + "(     )" + num3;
        leftData = num + " × " + num2 + "( ";
        rihgtData = " )" + num3;
        var num4 = num * num2;
        if (num4 > num3)
        {
            resultData = ">";
        }
        else if (num4 == num3)
        {
            resultData = "=";
        }
        else
        {
            resultData = "<";
        }

        topicName = "";
    }

    /// <summary>
    /// The added amount is below num, so num × num2 &lt; num3 &lt; num × (num2 + 1), and num2 is
    /// the largest factor that fits. For example, 40 × ( ) &lt; 295 gives 7, since 280 &lt; 295
    /// &lt; 320.
    /// </summary>
    void TwoNumDivision_5()
    {
        var num = Random.Range(2, 10) * 10;
        var num2 = Random.Range(3, 10);
        var num3 = num * num2 + Random.Range(1, num);
        problem = num + " × (  ) < " + num3;
        leftData = num + " × ( ";
        rihgtData = " ) < " + num3;
        resultData = num2 + "";
        topicName = "";
    }

    /// <summary>
    /// Random pick among the six division generators. num runs from 1 to 6, so the volumeText_2
    /// title index is num − 1, set after the call.
    /// </summary>
    void DanYuanLianxi_2()
    {
        var num = Random.Range(1, 7);
        switch (num)
        {
            case 1:
                TwoNumDivision_0();
                break;
            case 2:
                TwoNumDivision_1();
                break;
            case 3:
                TwoNumDivision_2();
                break;
            case 4:
                TwoNumDivision_3();
                break;
            case 5:
                TwoNumDivision_4();
                break;
            case 6:
                TwoNumDivision_5();
                break;
        }

        var allTitleNameArr = LocaleManager.getLiteral("volumeText_2").Split('|');
        topicName = allTitleNameArr[num - 1];
    }

    /// <summary>
    /// Written multiplication of a three-digit number by a two-digit number, for example 456 × 37.
    /// </summary>
    void ThreeNumMultiply_w_0()
    {
        var part1 = Random.Range(101, 1000);
        var part2 = Random.Range(11, 100);
        problem = part1 + " × " + part2 + " =";
        leftData = part1 + " × " + part2 + " = (";
        rihgtData = ")";
        var num = part1 * part2;
        resultData = num + "";
        topicName = "";
    }

    /// <summary>
    /// Compares two products that share the digit part1 but place their powers of ten on different
    /// factors.
    /// </summary>
    void ThreeNumMultiply_w_1()
    {
        int part1, part2, c;
        int part3, part4, num, num2, num3, num4;
        bool v = true;
        part1 = Random.Range(2, 10);
        part2 = Random.Range(11, 30);
        c = Random.Range(11, 30);
        part3 = Random.Range(0, 3);
        part4 = Random.Range(0, 3);
        // Re-rolls part4 until it differs from part3, so the two sides put their zeros on
        // different factors.
        while (v)
        {
            if (part3 == part4)
            {
                part4 = Random.Range(0, 3);
            }
            else
            {
                v = false;
            }
        }

        // Each side's exponents add up to 2, so num × num3 = part1 × part2 × 100 and num2 × num4 =
        // part1 × c × 100. The answer therefore depends only on part2 against c. For example,
        // part1 = 4, part2 = 15, c = 23, part3 = 0 and part4 = 2 give 4 × 1500 against 400 × 23,
        // so 6000 < 9200.
        num = part1 * (int)Mathf.Pow(10, part3);
        num2 = part1 * (int)Mathf.Pow(10, part4);
        num3 = part2 * (int)Mathf.Pow(10, 2 - part3);
        num4 = c * (int)Mathf.Pow(10, 2 - part4);
        problem = num + " × " + num3 + "(      )" + num2 + " × " + num4;
        leftData = num + " × " + num3 + "( ";
        rihgtData = " )" + num2 + " × " + num4;
        if (num * num3 > num2 * num4)
        {
            resultData = ">";
        }
        else if (num * num3 == num2 * num4)
        {
            resultData = "=";
        }
        else
        {
            resultData = "<";
        }

        topicName = "";
    }
}
