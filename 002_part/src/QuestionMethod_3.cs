/*
 * Builds random arithmetic exercises as text. Generator methods such as AddAndSubtract_0 draw
 * numbers with Random.Range and write the prompt into problem, a display form ending in "_0" into
 * leftData and the answer into resultData, then clear topicName. CallTheCorrespondingMethod maps a
 * topic index to one generator, and for several indices the choice also depends on Utils.myCalTye.
 * CerateTopicInfo calls generators repeatedly and appends each problem plus ";" to the shared
 * topics string. For unit-practice and exam indices it instead uses *_print methods, which split
 * the requested count into equal blocks, one per exercise kind, each headed by a localized title.
 * CerateTopicInfoBiling and CallTheCorrespondingMethod_Billing dispatch a separate index set to
 * print and single-question methods, so callers read the shared fields right after each generator
 * call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class QuestionMethod_3
{
    /// <summary>
    /// Accumulates generated text across calls. Each problem is followed by ";", a heading goes
    /// before the first problem of a block, and every heading after the first starts with "|". Code
    /// here only appends to it, so a returned string includes whatever it already held.
    /// </summary>
    private string topics = "";

    /// <summary>
    /// The most recent prompt written by a generator, for example "36 + 27 =". The print methods
    /// and the default loop copy it into topics right after each generator call.
    /// </summary>
    public string problem;//题目

    /// <summary>
    /// Appends the indices 0 to lengh - 1 to topicList, so lengh 3 adds 0, 1 and 2. The list is not
    /// cleared first, so a second call adds the same indices again. Zero or a negative lengh adds
    /// nothing.
    /// </summary>
    public void TopicListInit(int lengh)//初始化所选题目列表
    {
        for (int i = 0; i < lengh; i++)
        {
            topicList.Add(i);
        }
    }
    //生成题目信息  index:题目索引  topicSize：按照个数进行分类，没有传-1
    public string CerateTopicInfoBiling(int index, int topicSize)
    {
        // Each case passes topicSize to a print method. An index outside the listed cases calls
        // nothing, and topics comes back unchanged.
        switch (index)
        {
            case 0://1、时分秒的认识"0':': a<10,3个空(a,-,-) 或者 1个空() , 2个空() "
                UnderstandingOfHoursMinutesAndSecondsPrint(topicSize);
                break;
            case 10://3、十进制加减法1:0≤a<9,b<10 ," 1个空()，2个空() "
                AdditionAndSubtractionWithinTenThousandOnePrint(topicSize);
                break;
            case 11://6、百以加减法4:21≤a<89,b<10,2个空(a,b)
                HundredDozensPlusPrint(topicSize);
                break;
            case 20://7、测量:索引是0 ,选择项是 "厘米的认识","分米的认识","测量"
                MeasurementPrint(topicSize);
                break;
            case 30://12、竖式:
                ThreeDigitPlusThreeDigitPrint(topicSize);
                break;
            case 31://13、竖式:
                ThreeDigitMinusThreeDigitPrint(topicSize);
                break;
            case 40:
                FoldRecognitionPrint(topicSize);
                break;
            case 50:
                TenHundredThousandOneDigitPrint(topicSize);
                break;
            case 51:
                MultipleDigitsByOneDigitPrint(topicSize);
                break;
            case 60://14、几何:矩形和正方形
                RectanglesAndSquaresPrint(topicSize);
                break;
            case 70://15、分数:分数的认识
                ScorePrint(topicSize);
                break;
            case 80://16、几何:角的认识、角的计算
                MathWideAngleSetPrint(topicSize);
                break;
        }

        // Returns the whole accumulated string, not only the text added by this call.
        return topics;
    }
    //根据题目索引对相应方法进行调用
    public void CallTheCorrespondingMethod_Billing(int titleIndex, int remainNum, int topicSize)
    {
        // Clearing the four output fields first means an index with no case below leaves them
        // empty instead of holding the previous question's data.
        resultData = "";
        leftData = "";
        middleData = "";
        rihgtData = "";
        // Uses the same index keys as CerateTopicInfoBiling and passes remainNum and topicSize
        // through to the single-question method.
        switch (titleIndex)
        {
            case 0:
                UnderstandingOfHoursMinutesAndSeconds(remainNum, topicSize);//1、时分秒的认识
                break;
            case 10:
                AdditionAndSubtractionWithinTenThousandOne(remainNum, topicSize);//3、十进制加减法1
                break;
            case 11:
                HundredDozensPlus(remainNum, topicSize);//6、百以加减法4
                break;
            case 20:
                Measurement(remainNum, topicSize);//7、测量
                break;
            case 30:
                ThreeDigitPlusThreeDigit(remainNum, topicSize);//12、竖式:三位数加三位数
                break;
            case 31:
                ThreeDigitMinusThreeDigit(remainNum, topicSize);//13、竖式:三位数减三位数
                break;
            case 40:
                FoldRecognition(remainNum, topicSize);//14、几何:折线的认识
                break;
            case 50:
                TenHundredThousandOneDigit(remainNum, topicSize);//财会:万以内加法及验算
                break;
            case 51:
                MultipleDigitsByOneDigit(remainNum, topicSize);//财会:两位数乘以一位数及验算
                break;
            case 60:
                RectanglesAndSquares(remainNum, topicSize);//14、几何:矩形和正方形
                break;
            case 70:
                Score(remainNum, topicSize);//15、分数:分数的认识
                break;
            case 80:
                MathWideAngleSet(remainNum, topicSize);//16、几何:角的认识、角的计算

                break;
        }
    }

    //根据第几级题目生成相应数量的题目并连接到字符串返回
    public string CerateTopicInfo(int index, int num)//根据题目索引对相应方法进行调用
    {
        // Indices 4, 15, 24, 40, 52, 64, 73 and 80 need sectioned output and go to print methods
        // or special loops. Every other index falls to the default loop.
        switch (index)
        {
            case 4:
                DanYuanLianxi_print_0(num);
                break;
            case 15:
                // Index 15 depends on the calculation type. Calculation builds the five-block unit
                // list, Conversion repeats MmDecimeterMeter_5 with no headings, and any other type
                // appends nothing.
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    DanYuanLianxi_print_1(num);
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    for (int i = 0; i < num; i++)
                    {
                        MmDecimeterMeter_5();
                        // Conversion entries are appended the same way as in the default loop:
                        // prompt, then ";".
                        topics += problem + ";";
                    }
                }
                break;
            case 24:
                DanYuanLianxi_print_2(num);
                break;
            case 40:
                // Index 40 under Calculation builds the thirteen-block exam list, and under
                // Written it repeats MultiplyTwoDigits_w_1. Any other type appends nothing.
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    FinalExamOne_print(num);
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    for (int i = 0; i < num; i++)
                    {
                        MultiplyTwoDigits_w_1();
                        topics += problem + ";";
                    }
                }
                break;
            case 52:
                DanYuanLianxi_print_5(num);
                break;
            case 64:
                DanYuanLianxi_print_6(num);
                break;
            case 73:
                DanYuanLianxi_print_7(num);
                break;
            case 80:
                FinalExamTwo_print(num);
                break;
            default:
                // One generator call per entry through CallTheCorrespondingMethod. Each entry is
                // whatever problem holds after that call, so num = 3 yields three ";"-terminated
                // prompts with no headings.
                for (int i = 0; i < num; i++)//随机生成指定数量的指定题目
                {
                    CallTheCorrespondingMethod(index);
                    topics += problem + ";";
                }
                break;
        }
        return topics;
    }
    //单元练习1
    private void DanYuanLianxi_print_0(int topicNum)
    {
        // Heading list for the four blocks. Indices 0 to 3 are read, so the split on "|" must give
        // at least four entries.
        string[] bigNameData = LocaleManager.getLiteral("volumeText_0").Split('|');
        // Block size comes from integer division, and the last block takes the remainder. For
        // topicNum 10, nn = 2: indices 0-1, 2-3 and 4-5 form the first three blocks, and 6-9 form
        // the fourth. Below 4, nn = 0, so every index lands in the fourth block, whose heading
        // then carries a leading "|".
        int nn = topicNum / 4;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < nn)//第一种
            {
                AddAndSubtract_0();
                // The first heading has no "|" prefix. Later ones get it from ShowTheSmallTitle,
                // so "|" separates sections inside topics.
                if (i == 0)
                {
                    topics += bigNameData[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i >= nn && i < nn * 2)//第二种
            {
                AddAndSubtract_1();
                // The second block starts at nn, so ShowTheSmallTitle adds the heading only when i
                // == nn.
                ShowTheSmallTitle(i, nn, bigNameData[1]);
            }
            else if (i >= nn * 2 && i < nn * 3)//第三种
            {
                AddAndSubtract_2();
                ShowTheSmallTitle(i, nn * 2, bigNameData[2]);
            }
            else//第四种
            {
                AddAndSubtract_3();
                ShowTheSmallTitle(i, nn * 3, bigNameData[3]);
            }
        }
    }

    //显示小标题
    private void ShowTheSmallTitle(int index, int num, string name)
    {
        // index == num marks the first item of a block, where num is that block's start (nn, nn *
        // 2, ...). Only then does the "|"-prefixed heading go in front of the problem.
        if (index == num)
        {
            topics += "|" + name + ";" + problem + ";";
        }
        else
            topics += problem + ";";
    }

    //单元练习2
    private void DanYuanLianxi_print_1(int topicNum)
    {
        string[] bigNameData = LocaleManager.getLiteral("volumeText_1").Split('|');
        // Five blocks. topicNum 12 gives nn = 2, so the fifth block (ThreeNumAddSubtract_4) gets
        // indices 8 to 11.
        int nn = topicNum / 5;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < nn)//第一种
            {
                ThreeNumAddSubtract_0();
                if (i == 0)
                {
                    topics += bigNameData[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 2 && i >= nn)//第二种
            {
                ThreeNumAddSubtract_1();
                // Same heading rule as ShowTheSmallTitle, written inline: "|" plus the heading
                // only at i == nn.
                if (i == nn)
                {
                    topics += "|" + bigNameData[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 3 && i >= nn * 2)//第三种
            {
                ThreeNumAddSubtract_2();
                if (i == nn * 2)
                {
                    topics += "|" + bigNameData[2] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 4 && i >= nn * 3)//第四种
            {
                ThreeNumAddSubtract_3();
                if (i == nn * 3)
                {
                    topics += "|" + bigNameData[3] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else//第五种
            {
                ThreeNumAddSubtract_4();
                if (i == nn * 4)
                {
                    topics += "|" + bigNameData[4] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }

        }
    }
    //单元练习3
    private void DanYuanLianxi_print_2(int topicNum)
    {
        string[] bigNameData = LocaleManager.getLiteral("volumeText_2").Split('|');
        // Same four-block split as the first unit list, using the MultiplyOneDigit generators and
        // the volumeText_2 headings. For example, topicNum 9 gives blocks of 2, 2, 2 and 3.
        int nn = topicNum / 4;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < nn)//第一种
            {
                MultiplyOneDigit_0();
                if (i == 0)
                {
                    topics += bigNameData[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 2 && i >= nn)//第二种
            {
                MultiplyOneDigit_1();
                if (i == nn)
                {
                    topics += "|" + bigNameData[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 3 && i >= nn * 2)//第三种
            {
                MultiplyOneDigit_2();
                if (i == nn * 2)
                {
                    topics += "|" + bigNameData[2] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else//第四种
            {
                MultiplyOneDigit_3();
                if (i == nn * 3)
                {
                    topics += "|" + bigNameData[3] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }

        }
    }

    //期中考试一
    private void FinalExamOne_print(int topicNum)
    {
        // Headings come from volumeText_0 for blocks one to four, volumeText_1 for blocks five to
        // nine, and volumeText_2 for blocks ten to thirteen.
        string[] bigNameData0 = LocaleManager.getLiteral("volumeText_0").Split('|');
        string[] bigNameData1 = LocaleManager.getLiteral("volumeText_1").Split('|');
        string[] bigNameData2 = LocaleManager.getLiteral("volumeText_2").Split('|');
        string[] bigNameData3 = LocaleManager.getLiteral("volumeText_3").Split('|');
        // Thirteen blocks of nn = topicNum / 13 draw on three heading lists. Everything from nn * 12
        // onward lands in the thirteenth, MultiplyOneDigit_3 block. For example, 30 gives nn = 2:
        // twelve blocks of 2, then 6 in the last.
        int nn = topicNum / 13;
        for (int i = 0; i < topicNum; i++)
        {
            // The generators run in the same order as in the first three unit lists, each block
            // headed by the matching unit heading.
            if (i < nn)//第一种
            {
                AddAndSubtract_0();
                if (i == 0)
                {
                    topics += bigNameData0[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i >= nn && i < nn * 2)//第二种
            {
                AddAndSubtract_1();
                ShowTheSmallTitle(i, nn, bigNameData0[1]);
            }
            else if (i >= nn * 2 && i < nn * 3)//第三种
            {
                AddAndSubtract_2();
                ShowTheSmallTitle(i, nn * 2, bigNameData0[2]);
            }
            else if (i >= nn * 3 && i < nn * 4)//第四种
            {
                AddAndSubtract_3();
                ShowTheSmallTitle(i, nn * 3, bigNameData0[3]);
            }
            else if (i >= nn * 4 && i < nn * 5)//第五种
            {
                ThreeNumAddSubtract_0();
                // Block five restarts at entry 0 because volumeText_1 is indexed from its own
                // start.
                ShowTheSmallTitle(i, nn * 4, bigNameData1[0]);
            }

            else if (i >= nn * 5 && i < nn * 6)//第六种
            {
                ThreeNumAddSubtract_1();
                ShowTheSmallTitle(i, nn * 5, bigNameData1[1]);
            }
            else if (i < nn * 7 && i >= nn * 6)//第七种
            {
                ThreeNumAddSubtract_2();
                ShowTheSmallTitle(i, nn * 6, bigNameData1[2]);
            }
            else if (i < nn * 8 && i >= nn * 7)//第八种
            {
                ThreeNumAddSubtract_3();
                if (i == nn * 7)
                {
                    topics += "|" + bigNameData1[3] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 9 && i >= nn * 8)//第九种
            {
                ThreeNumAddSubtract_4();
                if (i == nn * 8)
                {
                    topics += "|" + bigNameData1[4] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 10 && i >= nn * 9)//第十种
            {
                MultiplyOneDigit_0();
                if (i == nn * 9)
                {
                    topics += "|" + bigNameData2[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 11 && i >= nn * 10)//第11种
            {
                MultiplyOneDigit_1();
                if (i == nn * 10)
                {
                    topics += "|" + bigNameData2[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 12 && i >= nn * 11)//第12种
            {
                MultiplyOneDigit_2();
                if (i == nn * 11)
                {
                    topics += "|" + bigNameData2[2] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else//第13种
            {
                // The thirteenth block also takes the remainder, so its heading test is i == nn *
                // 12.
                MultiplyOneDigit_3();
                if (i == nn * 12)
                {
                    topics += "|" + bigNameData2[3] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
        }
    }

    //单元练习7
    private void DanYuanLianxi_print_5(int topicNum)
    {
        string[] bigNameData = LocaleManager.getLiteral("volumeText_5").Split('|');
        // Two blocks, and an odd count gives the extra item to the second. For topicNum 7, nn = 3:
        // indices 0-2 use Division_0 and 3-6 use Division_1. For topicNum 1, nn = 0, so the single
        // item is Division_1 with a "|"-prefixed heading.
        int nn = topicNum / 2;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < nn)//第一种
            {
                Division_0();
                if (i == 0)
                {
                    topics += bigNameData[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else//第二种
            {
                // This branch covers every i from nn upward, remainder included.
                Division_1();
                if (i == nn)
                {
                    topics += "|" + bigNameData[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }

        }
    }
    //单元练习8
    private void DanYuanLianxi_print_6(int topicNum)
    {
        string[] bigNameData = LocaleManager.getLiteral("volumeText_6").Split('|');
        // Four blocks built from the MultiplyTwoDigits generators with volumeText_6 headings.
        // topicNum 6 gives nn = 1, so blocks one to three hold one item each and the fourth holds
        // three.
        int nn = topicNum / 4;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < nn)//第一种
            {
                MultiplyTwoDigits_0();
                if (i == 0)
                {
                    topics += bigNameData[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 2 && i >= nn)//第二种
            {
                MultiplyTwoDigits_1();
                if (i == nn)
                {
                    topics += "|" + bigNameData[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 3 && i >= nn * 2)//第三种
            {
                MultiplyTwoDigits_2();
                if (i == nn * 2)
                {
                    topics += "|" + bigNameData[2] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else//第四种
            {
                MultiplyTwoDigits_3();
                if (i == nn * 3)
                {
                    topics += "|" + bigNameData[3] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }

        }
    }
    //单元练习9
    private void DanYuanLianxi_print_7(int topicNum)
    {
        string[] bigNameData = LocaleManager.getLiteral("volumeText_7").Split('|');
        // Three blocks. topicNum 10 gives nn = 3, with indices 6 to 9 in the third
        // (UnderstandingOfDecimals_2) block.
        int nn = topicNum / 3;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < nn)//第一种
            {
                UnderstandingOfDecimals_0();
                if (i == 0)
                {
                    topics += bigNameData[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 2 && i >= nn)//第二种
            {
                UnderstandingOfDecimals_1();
                if (i == nn)
                {
                    topics += "|" + bigNameData[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else//第三种
            {
                UnderstandingOfDecimals_2();
                if (i == nn * 2)
                {
                    topics += "|" + bigNameData[2] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }

        }
    }
    //期中考试二
    private void FinalExamTwo_print(int topicNum)
    {
        // Headings come from volumeText_5 for the Division blocks, volumeText_6 for the
        // MultiplyTwoDigits blocks and volumeText_7 for the UnderstandingOfDecimals blocks.
        string[] bigNameData0 = LocaleManager.getLiteral("volumeText_5").Split('|');
        string[] bigNameData1 = LocaleManager.getLiteral("volumeText_6").Split('|');
        string[] bigNameData2 = LocaleManager.getLiteral("volumeText_7").Split('|');
        // Nine blocks. topicNum 20 gives nn = 2, so there are eight blocks of two and indices 16
        // to 19 fall in the last.
        int nn = topicNum / 9;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < nn)//第一种
            {
                Division_0();
                if (i == 0)
                {
                    topics += bigNameData0[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 2 && i >= nn)//第二种
            {
                Division_1();
                if (i == nn)
                {
                    topics += "|" + bigNameData0[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 3 && i >= nn * 2)//第三种
            {
                MultiplyTwoDigits_0();
                if (i == nn * 2)
                {
                    topics += "|" + bigNameData1[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 4 && i >= nn * 3)//第四种
            {
                MultiplyTwoDigits_1();
                if (i == nn * 3)
                {
                    topics += "|" + bigNameData1[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 5 && i >= nn * 4)//第五种
            {
                MultiplyTwoDigits_2();
                if (i == nn * 4)
                {
                    topics += "|" + bigNameData1[2] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";

            }
            else if (i < nn * 6 && i >= nn * 5)//第六种
            {
                MultiplyTwoDigits_3();
                if (i == nn * 5)
                {
                    topics += "|" + bigNameData1[3] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 7 && i >= nn * 6)//第七种
            {
                UnderstandingOfDecimals_0();
                if (i == nn * 6)
                {
                    topics += "|" + bigNameData2[0] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else if (i < nn * 8 && i >= nn * 7)//第八种
            {
                UnderstandingOfDecimals_1();
                if (i == nn * 7)
                {
                    topics += "|" + bigNameData2[1] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }
            else//第九种
            {
                UnderstandingOfDecimals_2();
                if (i == nn * 8)
                {
                    topics += "|" + bigNameData2[2] + ";" + problem + ";";
                }
                else
                    topics += problem + ";";
            }

        }
    }
    //根据题目索引对相应方法进行调用
    public void CallTheCorrespondingMethod(int titleIndex)
    {
        // Indices are grouped in tens. Where a case tests Utils.myCalTye and the current type has
        // no branch, no generator runs, so problem and the output fields keep their previous
        // values.
        switch (titleIndex)
        {
            case 0:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    AddAndSubtract_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    AddAndSubtract_w();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    HourMinuteSecond_0();
                }
                break;
            case 1:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    AddAndSubtract_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    HourMinuteSecond_1();
                }
                break;
            case 2:
                AddAndSubtract_2();
                break;
            case 3:
                AddAndSubtract_3();
                break;
            case 4:
                // DanYuanLianxi_0 picks one of the four AddAndSubtract kinds at random and sets
                // topicName to that kind's heading.
                DanYuanLianxi_0();
                break;
            case 10:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    ThreeNumAddSubtract_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    ThreeNumAddSubtract_w_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    MmDecimeterMeter_0();
                }
                break;
            case 11:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    ThreeNumAddSubtract_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    ThreeNumAddSubtract_w_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    MmDecimeterMeter_1();
                }
                break;
            case 12:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    ThreeNumAddSubtract_2();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    MmDecimeterMeter_2();
                }
                break;
            case 13:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    ThreeNumAddSubtract_3();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    MmDecimeterMeter_3();
                }
                break;
            case 14:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    ThreeNumAddSubtract_4();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    MmDecimeterMeter_4();
                }
                break;
            case 15:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    DanYuanLianxi_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    MmDecimeterMeter_5();
                }
                break;
            case 16:
                DanYuanLianxi_4();
                break;
            case 20:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    MultiplyOneDigit_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    MultiplyOneDigit_w();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    Area_0();
                }
                break;
            case 21:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    MultiplyOneDigit_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    Area_1();
                }
                break;
            case 22:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    MultiplyOneDigit_2();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    Area_2();
                }

                break;
            case 23:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    MultiplyOneDigit_3();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    DanYuanLianxi_8();
                }
                break;
            case 24:
                DanYuanLianxi_2();
                break;
            case 30:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    RecognitionOfScores_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    Division_w();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    YuanJiaoFen_0();
                }

                break;
            case 31:
                RecognitionOfScores_1();
                break;
            case 40:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    // Under Calculation, CallTheCorrespondingMethod handles index 40 with
                    // FinalExamOne, while CerateTopicInfo sends the same index to
                    // FinalExamOne_print for a full sectioned list.
                    FinalExamOne();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    MultiplyTwoDigits_w_1();
                }

                break;
            case 41:
                MultiplyTwoDigits_w_2();
                break;
            case 42:
                MultiplyTwoDigits_w_3();
                break;
            case 50:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Division_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    UnderstandingOfDecimals_w();
                }

                break;
            case 51:
                Division_1();
                break;
            case 52:
                DanYuanLianxi_5();
                break;

            case 60:
                MultiplyTwoDigits_0();
                break;
            case 61:
                MultiplyTwoDigits_1();
                break;
            case 62:
                MultiplyTwoDigits_2();
                break;
            case 63:
                MultiplyTwoDigits_3();
                break;
            case 64:
                DanYuanLianxi_6();
                break;
            case 70:
                UnderstandingOfDecimals_0();

                break;
            case 71:
                UnderstandingOfDecimals_1();
                break;
            case 72:
                UnderstandingOfDecimals_2();
                break;
            case 73:
                DanYuanLianxi_7();
                break;
            case 80:
                // The same split applies to index 80: a single question here, and
                // FinalExamTwo_print in CerateTopicInfo.
                FinalExamTwo();
                break;
        }
    }

    //方法：相同数字框数相连
    private void AddAndSubtract_0()//1-8加法
    {
        // Integer Random.Range excludes its upper bound, so aa is 1 to 7 and bb is 1 to 9.
        int aa = Random.Range(1, 8);
        int bb = Random.Range(1, 10);
        // cc stays below 9 - aa, so the tens digits add to at most 8 and, even with the carry, the
        // sum stays below 100.
        int cc = Random.Range(0, 9 - aa);
        // ff is at least 10 - bb, so the units always carry. For example, aa = 3, bb = 6, cc = 2,
        // ff = 7 gives 36 + 27 = 63.
        int ff = Random.Range(10 - bb, 10);
        int n1 = aa * 10 + bb;
        int n2 = cc * 10 + ff;
        problem = n1 + " + " + n2 + " =";
        // leftData holds the same expression with a trailing "_0". rihgtData is cleared, and
        // resultData holds the answer as text.
        leftData = n1 + " + " + n2 + " =" + "_0";
        rihgtData = "";
        int sum = n1 + n2;
        resultData = "" + sum;
        // Clears topicName. DanYuanLianxi_0 and DanYuanLianxi_1 therefore assign their heading
        // only after calling a generator.
        topicName = "";
    }
    private void AddAndSubtract_1()
    {
        int aa = Random.Range(1, 10);
        int bb = Random.Range(0, 9);
        int cc = Random.Range(0, aa);
        // ff is drawn above bb, so the units column must borrow, and cc below aa keeps n1 above
        // n2. For example, aa = 5, bb = 2, cc = 3, ff = 8 gives 52 - 38 = 14.
        int ff = Random.Range(bb + 1, 10);
        int n1 = aa * 10 + bb;
        int n2 = cc * 10 + ff;
        problem = n1 + " - " + n2 + " =";
        leftData = n1 + " - " + n2 + " =" + "_0";
        rihgtData = "";
        // sum holds the difference here, stored as text in resultData.
        int sum = n1 - n2;
        resultData = "" + sum;
        topicName = "";

    }
    private void AddAndSubtract_2()
    {
        // Both operands are whole tens, and aa's upper bound of 99 - n3 limits the combined count
        // of tens. For example, n3 = 40 and aa = 25 give 400 + 250 = 650.
        int n3 = Random.Range(21, 89);
        int aa = Random.Range(11, 99 - n3);
        int n1 = n3 * 10;
        int n2 = aa * 10;
        problem = n1 + " + " + n2 + " =";
        leftData = n1 + " + " + n2 + " =" + "_0";
        rihgtData = "";
        int sum = n1 + n2;
        resultData = "" + sum;
        topicName = "";

    }
    private void AddAndSubtract_3()
    {
        // n1 runs from 280 to 990 in tens. The second factor is drawn from 11 to n3 - 2, so n2 is
        // always smaller and the difference is at least 20. For example, n3 = 50 with 23 gives 500
        // - 230 = 270.
        int n3 = Random.Range(28, 100);
        int n1 = n3 * 10;
        int n2 = Random.Range(11, n3 - 1) * 10;
        problem = n1 + " - " + n2 + " =";
        leftData = n1 + " - " + n2 + " =" + "_0";
        rihgtData = "";
        int sum = n1 - n2;
        resultData = "" + sum;
        topicName = "";

    }

    private void DanYuanLianxi_0()//8以内加法;10等于几的加法;百几十几的加法;百几十几的减法
    {
        string[] bigNameData = LocaleManager.getLiteral("volumeText_0").Split('|');
        // index 0 to 3 selects both the generator and the heading entry.
        int index = Random.Range(0, 4);
        switch (index)
        {
            case 0:
                AddAndSubtract_0();
                break;
            case 1:
                AddAndSubtract_1();
                break;
            case 2:
                AddAndSubtract_2();
                break;
            case 3:
                AddAndSubtract_3();
                break;
        }

        // Assigned after the generator runs because every generator clears topicName.
        topicName = bigNameData[index];
    }

    //1、万以内加法
    private void ThreeNumAddSubtract_0()
    {
        // First-addend digits are 1 to 8, and second-addend digits are 1 to 9 minus the matching
        // digit. Each column therefore sums to at most 9 and nothing carries: 345 + 231 = 576.
        int n1_0 = Random.Range(1, 9);
        int n1_1 = Random.Range(1, 9);
        int n1_2 = Random.Range(1, 9);

        int n2_0 = Random.Range(1, 10 - n1_0);
        int n2_1 = Random.Range(1, 10 - n1_1);
        int n2_2 = Random.Range(1, 10 - n1_2);

        int ThreeNum1 = n1_0 * 100 + n1_1 * 10 + n1_2;
        int ThreeNum2 = n2_0 * 100 + n2_1 * 10 + n2_2;
        problem = ThreeNum1 + " + " + ThreeNum2 + " =";
        leftData = ThreeNum1 + " + " + ThreeNum2 + " =" + "_0";
        rihgtData = "";
        int sum = ThreeNum1 + ThreeNum2;
        resultData = "" + sum;
        topicName = "";
    }
    //2、万以内加法
    private void ThreeNumAddSubtract_1()
    {
        int n1_0 = Random.Range(1, 8);
        int n1_1 = Random.Range(1, 10);
        int n1_2 = Random.Range(1, 9);

        // The second hundreds digit may be 0, so the second addend can have only two digits.
        int n2_0 = Random.Range(0, 10 - n1_0);
        // The tens column always carries (n2_1 ≥ 10 - n1_1) while the units never do: 352 + 185 =
        // 537. When the hundreds digits total 9, the carry makes a four-digit sum, e.g. 752 + 285
        // = 1037.
        int n2_1 = Random.Range(10 - n1_1, 10);
        int n2_2 = Random.Range(1, 10 - n1_2);

        int ThreeNum1 = n1_0 * 100 + n1_1 * 10 + n1_2;
        int ThreeNum2 = n2_0 * 100 + n2_1 * 10 + n2_2;
        problem = ThreeNum1 + " + " + ThreeNum2 + " =";
        leftData = ThreeNum1 + " + " + ThreeNum2 + " =" + "_0";
        rihgtData = "";
        int sum = ThreeNum1 + ThreeNum2;
        resultData = "" + sum;
        topicName = "";
    }

    //3、万以内减法
    private void ThreeNumAddSubtract_2()
    {
        int n1_0 = Random.Range(2, 10);
        int n1_1 = Random.Range(2, 10);
        int n1_2 = Random.Range(2, 10);

        // Every subtrahend digit is drawn below the matching minuend digit, so no column borrows.
        // The hundreds digit of the result is at least 1: 764 - 352 = 412.
        int n2_0 = Random.Range(1, n1_0);
        int n2_1 = Random.Range(0, n1_1);
        int n2_2 = Random.Range(0, n1_2);

        int ThreeNum1 = n1_0 * 100 + n1_1 * 10 + n1_2;
        int ThreeNum2 = n2_0 * 100 + n2_1 * 10 + n2_2;
        problem = ThreeNum1 + " - " + ThreeNum2 + " =";
        leftData = ThreeNum1 + " - " + ThreeNum2 + " =" + "_0";
        rihgtData = "";
        int sum = ThreeNum1 - ThreeNum2;
        resultData = "" + sum;
        topicName = "";
    }

    //4、万以内减法
    private void ThreeNumAddSubtract_3()
    {
        int n1_0 = Random.Range(2, 10);
        // The minuend's tens digit is 0 and the subtrahend's units digit is larger, which forces
        // borrowing across the zero. n2_0 < n1_0 keeps the result positive: 503 - 267 = 236.
        int n1_1 = 0;
        int n1_2 = Random.Range(1, 9);

        int n2_0 = Random.Range(1, n1_0);
        int n2_1 = Random.Range(1, 10);
        int n2_2 = Random.Range(n1_2 + 1, 10);

        int ThreeNum1 = n1_0 * 100 + n1_1 * 10 + n1_2;
        int ThreeNum2 = n2_0 * 100 + n2_1 * 10 + n2_2;
        problem = ThreeNum1 + " - " + ThreeNum2 + " =";
        leftData = ThreeNum1 + " - " + ThreeNum2 + " =" + "_0";
        rihgtData = "";
        int sum = ThreeNum1 - ThreeNum2;
        resultData = "" + sum;
        topicName = "";
    }

    //5、万以内减法
    private void ThreeNumAddSubtract_4()
    {
        // The subtrahend runs from 1 to 999 with a non-zero units digit and is taken from 1000:
        // 1000 - 407 = 593.
        int n2_0 = Random.Range(0, 10);
        int n2_1 = Random.Range(0, 10);
        int n2_2 = Random.Range(1, 10);

        int ThreeNum1 = 1000;
        int ThreeNum2 = n2_0 * 100 + n2_1 * 10 + n2_2;
        problem = ThreeNum1 + " - " + ThreeNum2 + " =";
        leftData = ThreeNum1 + " - " + ThreeNum2 + " =" + "_0";
        rihgtData = "";
        int sum = ThreeNum1 - ThreeNum2;
        resultData = "" + sum;
        topicName = "";
    }

    //单元练习第二部分
    private void DanYuanLianxi_1()
    {
        // index 0 to 4 selects the generator and, after it runs, the matching volumeText_1
        // heading. The heading is set last because each generator clears topicName.
        int index = Random.Range(0, 5);
        switch (index)
        {
            case 0:
                ThreeNumAddSubtract_0();
                break;
            case 1:
                ThreeNumAddSubtract_1();
                break;
            case 2:
                ThreeNumAddSubtract_2();
                break;
            case 3:
                ThreeNumAddSubtract_3();
                break;
            case 4:
                ThreeNumAddSubtract_4();
                break;
        }
        string[] bigNameData = LocaleManager.getLiteral("volumeText_1").Split('|');
        topicName = bigNameData[index];
    }

    //一位数乘整十、整百、整千数
    private void MultiplyOneDigit_0()
    {
        int n2 = Random.Range(2, 10);
        int n1 = Random.Range(3, 10);
        int p = Random.Range(1, 4);

        // Num1 is n2 times 10, 100 or 1000 (p is 1 to 3), so it ranges from 20 to 9000. Mathf.Pow
        // returns a float, which is cast back to int. For example, p = 2, n2 = 7, n1 = 4 gives 700
        // × 4 = 2800.
        int Num1 = (int)(Mathf.Pow(10, p) * n2);
        int Num2 = n1;
        problem = Num1 + " × " + Num2 + " =";
        leftData = Num1 + " × " + Num2 + " =" + "_0";
        rihgtData = "";
        // sum holds the product here, stored as text in resultData.
        int sum = Num1 * Num2;
        resultData = "" + sum;
        topicName = "";
    }

    //一位数乘整十、整百、整千把几数
    private void MultiplyOneDigit_1()
    {

        // Digits are at most 4, and the multiplier is 2 when any digit is 4, otherwise 2 or 3.
        // This keeps every digit product at most 9 (4 × 2 = 8, 3 × 3 = 9), so nothing carries: 231
        // × 3 = 693. n1 = 0 makes num1 a two-digit number.
        int n1 = Random.Range(0, 5);
        int n2 = Random.Range(1, 5);
        int n3 = Random.Range(1, 5);
        int n4;
        // The single "|" evaluates both comparisons. With bool operands it gives the same result
        // as "||".
        if (n1 == 4 || n2 == 4 | n3 == 4)
        {
            n4 = 2;
        }
        else
            n4 = Random.Range(2, 4);
        int num1 = n1 * 100 + n2 * 10 + n3;
        int num2 = n4;
        problem = num1 + " × " + num2 + " =";
        leftData = num1 + " × " + num2 + " =" + "_0";
        rihgtData = "";
        int sum = num1 * num2;
        resultData = "" + sum;
        topicName = "";
    }

    //一位数乘整十、整百、整千把几数
    private void MultiplyOneDigit_2()
    {
        // The middle digit is fixed at 0, with n1 from 2 to 9, n3 from 1 to 9 and a multiplier
        // from 3 to 9, e.g. 208 × 4 = 832.
        int n1 = Random.Range(2, 10);
        int n2 = 0;
        int n3 = Random.Range(1, 10);
        int n4 = Random.Range(3, 10);

        int num1 = n1 * 100 + n2 * 10 + n3;
        int num2 = n4;
        problem = num1 + " × " + num2 + " =";
        leftData = num1 + " × " + num2 + " =" + "_0";
        rihgtData = "";
        int sum = num1 * num2;
        resultData = "" + sum;
        topicName = "";
    }
}
