/*
 * Generates random addition, subtraction and money-unit conversion questions, one at a time, and
 * can also join many of them into one delimited string. Each generator draws its numbers with
 * UnityEngine.Random.Range, whose integer form includes the lower bound and excludes the upper
 * one, and picks the bounds so the answer stays in a set range. It then overwrites the shared
 * public fields: the question text, the text left and right of the answer slot, the answer as a
 * string, and the section title. CallTheCorrespondingMethod maps a selection index to one
 * generator, and CerateTopicInfo calls it repeatedly and collects each question into topics. The
 * fields hold only the latest question, so a caller must read them after each call and before the
 * next.
 */
using UnityEngine;

public class QuestionMethod_1
{
    /// <summary>
    /// Collected output: each question text is followed by ';', a section header is written as
    /// 'name;', and every section after the first is prefixed with '|'. Each writer appends and no
    /// member clears it. Because C# treats a null string operand of + as empty, the first append on
    /// a new instance starts from nothing.
    /// </summary>
    string topics;

    /// <summary>
    /// Text of the most recently generated question. Each generator overwrites it, so the builders
    /// append it to topics only after the generator call has run.
    /// </summary>
    string problem;

    /// <summary>
    /// 返回正确的结果
    /// </summary>
    public string resultData;

    /// <summary>
    /// 左边的表达式
    /// </summary>
    public string leftData;

    /// <summary>
    /// 中间填空时:拼接进去的数据
    /// </summary>
    public string middleData;

    /// <summary>
    /// 右边的表达式
    /// </summary>
    public string rihgtData;

    /// <summary>
    /// 题目所属的小标题
    /// </summary>
    public string topicName = "";

    /// <summary>
    /// 内容class
    /// </summary>
    /// <param name="topicNum">数量</param>
    private void DanYuanLianxi_print_0(int topicNum)
    {
        // The localized value is split on '|' into one title per section, and sections are indexed
        // from 0 in the order the branches below use them.
        string[] names = LocaleManager.getLiteral("volumeText_0").Split (char.Parse ("|"));

        // Integer division sets the size of the first two blocks, and the else branch takes the
        // rest, so any remainder falls to the last block. With topicNum 10, num is 3: items 0-2
        // come from Add_0, items 3-5 from Subtract_0, and items 6-9 from AddSubtract_0. When
        // topicNum is below 3, num is 0, both range tests fail and every item takes the last
        // branch.
        int num = topicNum / 3;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                Add_0();
                // Only the very first item gets a header without a leading '|'. The later section
                // headers are written by ShowTheSmallTitle with the separator in front, which
                // gives "title0;q;q;|title1;q;...".
                if (i == 0)
                {
                    topics += names[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i >= num && i < num * 2)
            {
                Subtract_0();
                // The block start passed here is num, so the '|' header is emitted on the first
                // item of this block. The call below passes num * 2 for the third block.
                ShowTheSmallTitle(i, num, names[1]);
            }
            else
            {
                AddSubtract_0();
                ShowTheSmallTitle(i, num * 2, names[2]);
            }
        }
    }

    //show小标题
    private void ShowTheSmallTitle(int index, int num, string name)
    {
        // Emits the '|' header only when the item index equals the block's starting index; every
        // other item adds just the question. It reads problem, so the generator for this item must
        // already have run.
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
    /// Works like the three-block builder, but over six sections of the second volume. With
    /// topicNum 14, num is 2: sections one to five get 2 items each and the final else gets the
    /// remaining 4.
    /// </summary>
    private void DanYuanLianxi_print_1(int topicNum)
    {
        string[] names = LocaleManager.getLiteral("volumeText_1").Split(char.Parse("|"));

        // Block k covers indexes num*k up to num*(k+1)-1. The chained tests check both ends,
        // although the earlier branches already rule out the lower one.
        int num = topicNum / 6;

        for (int i = 0; i < topicNum; i++)
        {

            if (i < num)
            {
                AddSubtract_1_0();
                if (i == 0)
                {
                    topics += names[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 2 && i >= num)
            {
                AddSubtract_1_1();
                // The header goes on the first item of the block, i == num. Checking equality with
                // the block start is what puts exactly one title per section.
                if (i == num)
                {
                    topics += "|" + names[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";

                }

            }
            else if (i < num * 3 && i >= num * 2)
            {
                AddSubtract_1_2();
                if (i == num * 2)
                {
                    topics += "|" + names[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 4 && i >= num * 3)
            {
                AddSubtract_1_3();
                if (i == num * 3)
                {
                    topics += "|" + names[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 5 && i >= num * 4)
            {
                AddSubtract_1_4();
                if (i == num * 4)
                {
                    topics += "|" + names[4] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else
            {
                AddSubtract_1_5();
                if (i == num * 5)
                {
                    topics += "|" + names[5] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }

        }

    }


    /// <summary>
    /// Five-section builder for the third volume. topicNum / 5 sets the block size, so 12 items
    /// give 2 each to the first four sections and 4 to the last.
    /// </summary>
    private void DanYuanLianxi_print_2(int topicNum)
    {
        string[] names = LocaleManager.getLiteral("volumeText_2").Split(char.Parse("|"));

        int num = topicNum / 5;
        for (int i = 0; i < topicNum; i++)
        {

            if (i < num)
            {
                AddSubtract_2_0();
                if (i == 0)
                {
                    topics += names[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 2 && i >= num)
            {
                AddSubtract_2_1();
                if (i == num)
                {
                    topics += "|" + names[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }


            }
            else if (i < num * 3 && i >= num * 2)
            {
                AddSubtract_2_2();
                if (i == num * 2)
                {
                    topics += "|" + names[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 4 && i >= num * 3)
            {
                AddSubtract_2_3();
                if (i == num * 3)
                {
                    topics += "|" + names[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else
            {
                AddSubtract_2_4();

                if (i == num * 4)
                {
                    topics += "|" + names[4] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }

        }
    }


    /// <summary>
    /// Three-section builder for the fourth volume. Its layout matches the first volume's builder,
    /// but it writes the headers inline instead of through ShowTheSmallTitle.
    /// </summary>
    private void DanYuanLianxi_print_3(int topicNum)
    {
        string[] names = LocaleManager.getLiteral("volumeText_3").Split(char.Parse("|"));

        int num = topicNum / 3;
        for (int i = 0; i < topicNum; i++)
        {

            if (i < num)
            {
                AddSubtract_3_0();
                if (i == 0)
                {
                    topics += names[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 2 && i >= num)
            {
                AddSubtract_3_1();
                if (i == num)
                {
                    topics += "|" + names[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }


            }
            else
            {
                AddSubtract_3_2();
                if (i == num * 2)
                {
                    topics += "|" + names[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }

        }

    }

    /// <summary>
    /// 期末测试1
    /// </summary>
    private void FinalExamOne_print(int topicNum)
    {
        //加减法一
        string[] names_0 = LocaleManager.getLiteral("volumeText_0").Split(char.Parse("|"));

        //加减法二
        string[] names_1 = LocaleManager.getLiteral("volumeText_1").Split(char.Parse("|"));

        //加减法三
        string[] names_2 = LocaleManager.getLiteral("volumeText_2").Split(char.Parse("|"));

        //加减法四
        string[] names_3 = LocaleManager.getLiteral("volumeText_3").Split(char.Parse("|"));

        // Seventeen blocks span all four volumes: three from the first, six from the second, five
        // from the third and three from the fourth, each titled from its own volume's list. With
        // topicNum 34 every block gets 2 items. Below 17 items num is 0, every range test fails
        // and all items come from the final else branch, whose header test i == 0 matches the
        // first item.
        int num = topicNum / 17;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                Add_0();
                if (i == 0)
                {
                    topics += names_0[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 2 && i >= num)
            {
                Subtract_0();
                if (i == num)
                {
                    topics += "|" + names_0[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 3 && i >= num * 2)
            {
                AddSubtract_0();
                if (i == num * 2)
                {
                    topics += "|" + names_0[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 4 && i >= num * 3)
            {
                AddSubtract_1_0();
                if (i == num * 3)
                {
                    topics += "|" + names_1[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 5 && i >= num * 4)
            {
                AddSubtract_1_1();
                if (i == num * 4)
                {
                    topics += "|" + names_1[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 6 && i >= num * 5)
            {
                AddSubtract_1_2();
                if (i == num * 5)
                {
                    topics += "|" + names_1[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 7 && i >= num * 6)
            {
                AddSubtract_1_3();
                if (i == num * 6)
                {
                    topics += "|" + names_1[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 8 && i >= num * 7)
            {
                AddSubtract_1_4();
                if (i == num * 7)
                {
                    topics += "|" + names_1[4] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 9 && i >= num * 8)
            {
                AddSubtract_1_5();
                if (i == num * 8)
                {
                    topics += "|" + names_1[5] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 10 && i >= num * 9)
            {
                AddSubtract_2_0();
                if (i == num * 9)
                {
                    topics += "|" + names_2[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 11 && i >= num * 10)
            {
                AddSubtract_2_1();
                if (i == num * 10)
                {
                    topics += "|" + names_2[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 12 && i >= num * 11)
            {
                AddSubtract_2_2();
                if (i == num * 11)
                {
                    topics += "|" + names_2[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 13 && i >= num * 12)
            {
                AddSubtract_2_3();
                if (i == num * 12)
                {
                    topics += "|" + names_2[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 14 && i >= num * 13)
            {
                AddSubtract_2_4();
                if (i == num * 13)
                {
                    topics += "|" + names_2[4] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 15 && i >= num * 14)
            {
                AddSubtract_3_0();
                if (i == num * 14)
                {
                    topics += "|" + names_3[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 16 && i >= num * 15)
            {
                AddSubtract_3_1();
                if (i == num * 15)
                {
                    topics += "|" + names_3[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else
            {
                AddSubtract_3_2();
                if (i == num * 16)
                {
                    topics += "|" + names_3[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
        }
    }



    /// <summary>
    /// Four-section builder for the fifth volume. The sections subtract 9, 8, 6 or 7, and 5 to 2
    /// from a teen number, and the remainder of topicNum / 4 goes to the last one.
    /// </summary>
    private void DanYuanLianxi_print_5(int topicNum)
    {
        string[] names = LocaleManager.getLiteral("volumeText_5").Split(char.Parse("|"));

        int num = topicNum / 4;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                Subtract_5_0();
                if (i == 0)
                {
                    topics += names[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 2 && i >= num)
            {
                Subtract_5_1();
                if (i == num)
                {
                    topics += "|" + names[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 3 && i >= num * 2)
            {
                Subtract_5_2();
                if (i == num * 2)
                {
                    topics += "|" + names[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else
            {
                Subtract_5_3();
                if (i == num * 3)
                {
                    topics += "|" + names[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }

        }

    }

    /// <summary>
    /// Two-section builder. An odd count puts the extra item in the second half: with topicNum 5,
    /// num is 2, so Add items fill indexes 0-1 and the second generator fills 2-4.
    /// </summary>
    private void DanYuanLianxi_print_6(int topicNum)
    {

        string[] names = LocaleManager.getLiteral("volumeText_6").Split(char.Parse("|"));

        int num = topicNum / 2;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                AddSubtract_6_0();
                if (i == 0)
                {
                    topics += names[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else
            {
                AddSubtract_6_1();

                if (i == num)
                {
                    topics += "|" + names[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
        }
    }


    /// <summary>
    /// Nine-section builder for the seventh volume, in the same order as cases 70 to 78 of the
    /// dispatcher. With 20 items, num is 2 and the last section gets 4.
    /// </summary>
    private void DanYuanLianxi_print_7(int topicNum)
    {

        string[] names = LocaleManager.getLiteral("volumeText_7").Split(char.Parse("|"));

        int num = topicNum / 9;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < num)
            {
                Add_7();
                if (i == 0)
                {
                    topics += names[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 2 && i >= num)
            {
                Sub_7();
                if (i == num)
                {
                    topics += "|" + names[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 3 && i >= num * 2)
            {
                AddSubtract_7();
                if (i == num * 2)
                {
                    topics += "|" + names[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 4 && i >= num * 3)
            {
                TwoAdd_7_0();
                if (i == num * 3)
                {
                    topics += "|" + names[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 5 && i >= num * 4)
            {
                TwoAdd_7_1();
                if (i == num * 4)
                {
                    topics += "|" + names[4] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 6 && i >= num * 5)
            {
                TwoAddTwo_7();
                if (i == num * 5)
                {
                    topics += "|" + names[5] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 7 && i >= num * 6)
            {
                TwoSub_7_0();
                if (i == num * 6)
                {
                    topics += "|" + names[6] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else if (i < num * 8 && i >= num * 7)
            {
                TwoSub_7_1();
                if (i == num * 7)
                {
                    topics += "|" + names[7] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
            else
            {
                TwoSubTwo_7();
                if (i == num * 8)
                {
                    topics += "|" + names[8] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }

            }
        }
    }

    /// <summary>
    /// 制造试题信息
    /// </summary>
    public string CerateTopicInfo(int index, int num)
    {
        // Each pass produces one question through the dispatcher and appends its text plus ';'. No
        // headers or titles are added. The return value is the whole topics string, including
        // anything appended by earlier calls on this instance. An index with no matching case
        // leaves problem unchanged, so the previous text is appended again.
        for (int i = 0; i < num; i++)
        {
            CallTheCorrespondingMethod(index);

            topics += problem + ";";
        }
        return topics;
    }

    /// <summary>
    /// 调用对应的方法
    /// </summary>
    /// <param name="titleIndex">toggles的索引</param>
    public void CallTheCorrespondingMethod(int titleIndex)
    {
        // Indexes group by tens: 0-3 are the first volume, 10-16 the second, 20-25 the third,
        // 30-33 the fourth, 40 the final exam, 50-54 the fifth, 60-62 the sixth, 70-79 the seventh
        // and 80-85 the eighth. The last index of each group is its mixed practice, which also
        // sets topicName. The other cases leave topicName empty.
        switch (titleIndex)
        {
            //加减法一
            case 0:
                // Only indexes 0 to 2 look at the global calculation mode: Calculation picks the
                // arithmetic generator and Conversion the money generator. Any other mode value
                // matches neither branch, so no field changes.
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Add_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    UnitConversion_0();
                }
                break;

            case 1:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    Subtract_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    UnitConversion_1();
                }
                break;
            case 2:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    AddSubtract_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    UnitConversion_2();
                }
                break;
            case 3:
                // The mixed practice for this volume does not check the mode, so it always gives
                // arithmetic even in Conversion mode.
                DanYuanLianxi_0();
                break;


                //加减法二
            case 10:
                AddSubtract_1_0();
                break;
            case 11:
                AddSubtract_1_1();
                break;
            case 12:
                AddSubtract_1_2();
                break;
            case 13:
                AddSubtract_1_3();
                break;
            case 14:
                AddSubtract_1_4();
                break;
            case 15:
                AddSubtract_1_5();
                break;
            case 16:
                DanYuanLianxi_1();
                break;




            //加减法三
            case 20:
                AddSubtract_2_0();
                break;
            case 21:
                AddSubtract_2_1();
                break;
            case 22:
                AddSubtract_2_2();
                break;
            case 23:
                AddSubtract_2_3();
                break;
            case 24:
                AddSubtract_2_4();
                break;
            case 25:
                DanYuanLianxi_2();
                break;


            //加减法四
            case 30:
                AddSubtract_3_0();
                break;
            case 31:
                AddSubtract_3_1();
                break;
            case 32:
                AddSubtract_3_2();
                break;
            case 33:
                DanYuanLianxi_3();
                break;

            //期末
            case 40:
                // The exam case draws from all seventeen sections of the first four volumes and
                // labels the result with that section's localized title.
                FinalExamOne();
                break;



            //不进位加法
            case 50:
                Subtract_5_0();
                break;
            case 51:
                Subtract_5_1();
                break;
            case 52:
                Subtract_5_2();
                break;
            case 53:
                Subtract_5_3();
                break;
            case 54:
                DanYuanLianxi_5();
                break;

            //进位加法
            case 60:
                AddSubtract_6_0();
                break;
            case 61:
                AddSubtract_6_1();
                break;
            case 62:
                DanYuanLianxi_6();
                break;

            //整十加减法
            case 70:
                Add_7();
                break;
            case 71:
                Sub_7();
                break;
            case 72:
                AddSubtract_7();
                break;
            case 73:
                TwoAdd_7_0();
                break;
            case 74:
                TwoAdd_7_1();
                break;
            case 75:
                TwoAddTwo_7();
                break;
            case 76:
                TwoSub_7_0();
                break;
            case 77:
                TwoSub_7_1();
                break;
            case 78:
                TwoSubTwo_7();
                break;
            case 79:
                DanYuanLianxi_7();
                break;

            //进退位加减法
            case 80:
                Add_8_0();
                break;
            case 81:
                Add_8_1();
                break;
            case 82:
                Sub_8_0();
                break;
            case 83:
                Sub_8_1();
                break;
            case 84:
                AddSubtract_8_0();
                break;
            case 85:
                AddSubtract_8_1();
                break;
        }

    }






    /// <summary>
    /// 同一个数位相加法
    /// </summary>
    private void Add_0()
    {
        //加法的第一个数
        int a = UnityEngine.Random.Range(1, 5);

        //第二个数只能是10以内和为前提的
        int b = UnityEngine.Random.Range(1, 6 - a);

        // a is 1 to 4 and b is 1 to 5 - a, so the sum is never above 5. For example, a = 4 allows
        // only b = 1, which gives "4 + 1 =" with answer 5.
        problem = a + " + " + b + " =";

        // For arithmetic, the left part is the whole question and the right part is empty, because
        // the answer slot comes after '='.
        leftData = a + " + " + b + " =";

        // The fields keep their values between calls, so the title and right part are cleared
        // here. A mixed-practice caller then sets topicName after this method returns.
        topicName = "";

        rihgtData = "";

        //返回正确结果
        resultData = (a + b).ToString();


    }

    /// <summary>
    /// 同一数位相减法
    /// </summary>
    private void Subtract_0()
    {
        //被减数
        int a = UnityEngine.Random.Range(2, 6);

        //减数
        int b = UnityEngine.Random.Range(1, a);

        // a is 2 to 5 and b is 1 to a - 1, so the answer is 1 to 4 and never negative. For
        // example, a = 3 gives "3 - 1 =" or "3 - 2 =".
        problem = a + " - " + b + " =";

        leftData = a + " - " + b + " =";

        rihgtData = "";

        topicName = "";

        //返回正确结果
        resultData = (a - b).ToString();

        topicName = "";
    }
    /// <summary>
    /// 同一个数位相加减
    /// </summary>
    private void AddSubtract_0()
    {

        //和
        int a = UnityEngine.Random.Range(0, 6);

        //要置为0
        int b = 0;

        // The second operand is always 0, and c only picks the form, so "0 + a" and "a - 0" both
        // have the answer a, which is 0 to 5.
        int c = UnityEngine.Random.Range(0, 2);
        if (c == 0)
        {
            problem = b + " + " + a + " =";

            leftData = b + " + " + a + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (a + b).ToString();

        }
        else
        {
            problem = a + " - " + b + " =";

            leftData = a + " - " + b + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (a - b).ToString();
        }
        topicName = "";

    }

    /// <summary>
    /// 单元练习题
    /// </summary>
    private void DanYuanLianxi_0()
    {
        // The title list is loaded before the draw, and the chosen section's title is stored only
        // after its generator has run and cleared topicName.
        string[] names = LocaleManager.getLiteral("volumeText_0").Split(char.Parse("|"));

        // The draw is 1 to 3 because the upper bound is excluded, and the three cases map to title
        // indexes 0 to 2.
        int num = UnityEngine.Random.Range(1, 4);
        switch (num)
        {
            case 1:

                Add_0();
                topicName = names[0];
                break;
            case 2:
                Subtract_0();
                topicName = names[1];
                break;
            case 3:
                AddSubtract_0();
                topicName = names[2];
                break;
        }
    }



    #region 加减法二
    /// <summary>
    /// 三项和6~7
    /// </summary>
    private void AddSubtract_1_0()
    {
        //和
        int sum = UnityEngine.Random.Range(6, 8);

        // sum is 6 or 7 and a is 0 to sum - 1. The addition form shows a + (sum - a) and always
        // gives sum. The subtraction form gives 1 to sum. For example, sum 7 and a 3 gives "3 + 4
        // =" with 7, or "7 - 3 =" with 4.
        int c = UnityEngine.Random.Range(0, 2);

        //第一个加数
        int a = UnityEngine.Random.Range(0, sum);

        if (c == 0)
        {
            //第二个加数
            int b = sum - a;
            problem = a + " + " + b + " =";

            leftData = a + " + " + b + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (b + a).ToString();

        }
        else
        {
            problem = sum + " - " + a + " =";

            leftData = sum + " - " + a + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (sum - a).ToString();
        }

        topicName = "";

    }

    /// <summary>
    /// 三项和8~9
    /// </summary>
    private void AddSubtract_1_1()
    {
        //和
        int sum = UnityEngine.Random.Range(8, 10);

        // Same scheme with sum 8 or 9. For example, sum 9 and a 0 gives "0 + 9 =" or "9 - 0 =",
        // both with answer 9.
        int c = UnityEngine.Random.Range(0, 2);
        //第一个加数
        int a = UnityEngine.Random.Range(0, sum);
        if (c == 0)
        {

            //第二个加数
            int b = sum - a;
            problem = a + " + " + b + " =";

            leftData = a + " + " + b + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (b + a).ToString();

        }
        else
        {

            problem = sum + " - " + a + " =";

            leftData = sum + " - " + a + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (sum - a).ToString();
        }

        topicName = "";

    }

    /// <summary>
    /// 三项和10   先随机选择
    /// </summary>
    private void AddSubtract_1_2()
    {
        // Both forms center on 10: the addition splits 10 into a and 10 - a, with a from 0 to 10,
        // and the subtraction takes b from 0 to 10 away from 10, giving 0 to 10.
        int num = UnityEngine.Random.Range(0, 2);
        if (num == 0)
        {
            //第一个加数
            int a = UnityEngine.Random.Range(0, 11);
            //第二个加数
            int b = 10 - a;
            problem = a + " + " + b + " =";

            leftData = a + " + " + b + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (b + a).ToString();

        }
        else
        {
            //被减数
            int a = 10;
            //减数
            int b = UnityEngine.Random.Range(0, 11);
            problem = a + " - " + b + " =";

            leftData = a + " - " + b + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (a - b).ToString();

        }

        topicName = "";
    }

    /// <summary>
    /// 加减混合
    /// </summary>
    private void AddSubtract_1_3()
    {
        // Delegates to one of the three previous generators at random. Each of them already clears
        // topicName, so clearing it again here only keeps the result the same whichever one ran.
        int num = UnityEngine.Random.Range(1, 4);
        switch (num)
        {
            case 1:
                AddSubtract_1_0();
                break;
            case 2:
                AddSubtract_1_1();
                break;
            case 3:
                AddSubtract_1_2();
                break;
        }

        topicName = "";
    }

    /// <summary>
    /// 一加一减带2
    /// </summary>
    private void AddSubtract_1_4()
    {

        // Addition branch: a and b are each 0 to 5, and c is below 11 - a - b, so the total is at
        // most 10. For example, a = 5 and b = 5 allow only c = 0, total 10. Subtraction branch: b
        // < a and c < a - b, so a - b - c is at least 1. For example, a = 7 and b = 3 give c from
        // 0 to 3 and answers 1 to 4.
        int num = UnityEngine.Random.Range(0, 2);
        if (num == 0)
        {
            //第一个数
            int a = UnityEngine.Random.Range(0, 6);

            //第二个数
            int b = UnityEngine.Random.Range(0, 6);

            //第三个数
            int c = UnityEngine.Random.Range(0, 11 - a - b);

            problem = a + " + " + b + " + " + c + " =";

            leftData = a + " + " + b + " + " + c + " =";

            //返回正确结果
            resultData = (a + b + c).ToString();
        }
        else
        {
            //第一个数
            int a = UnityEngine.Random.Range(0, 11);


            //第二个数
            int b = UnityEngine.Random.Range(0, a);

            //第三个数
            int c = UnityEngine.Random.Range(0, a - b);

            problem = a + " - " + b + " - " + c + " =";


            leftData = a + " - " + b + " - " + c + " =";
            //返回正确结果
            resultData = (a - b - c).ToString();

        }
        // Cleared after the branch so both forms leave the same empty right part and title.
        rihgtData = "";
        topicName = "";
    }

    /// <summary>
    /// 加减不进位
    /// </summary>
    private void AddSubtract_1_5()
    {
        // a + b - c: a is 0 to 10 and b is at most 10 - a, so a + b is at most 10, and c < a + b
        // keeps the answer at least 1. a - b + c: b < a, and c < 11 - a + b caps the answer at 10.
        // For example, a = 8 and b = 3 give c from 0 to 5 and answers 5 to 10.
        int num = UnityEngine.Random.Range(0, 2);
        if (num == 0)
        {
            //第一个数
            int a = UnityEngine.Random.Range(0, 11);

            //第二个数
            int b = UnityEngine.Random.Range(0, 11 - a);

            //第三个数
            int c = UnityEngine.Random.Range(0, a + b);

            problem = a + " + " + b + " - " + c + " =";

            leftData = a + " + " + b + " - " + c + " =";
            //返回正确结果
            resultData = (a + b - c).ToString();
        }
        else
        {
            //第一个数
            int a = UnityEngine.Random.Range(0, 11);

            //第二个数
            int b = UnityEngine.Random.Range(0, a);

            //第三个数
            int c = UnityEngine.Random.Range(0, 11 - a + b);

            problem = a + " - " + b + " + " + c + " =";

            leftData = a + " - " + b + " + " + c + " =";
            //返回正确结果
            resultData = (a - b + c).ToString();

        }
        topicName = "";
        rihgtData = "";
    }


    /// <summary>
    /// The draw is 1 to 6 and case k uses title index k - 1. The title is set after the generator,
    /// which clears it.
    /// </summary>
    private void DanYuanLianxi_1()
    {

        string[] names = LocaleManager.getLiteral("volumeText_1").Split(char.Parse("|"));

        int num = UnityEngine.Random.Range(1, 7);
        switch (num)
        {
            case 1:
                AddSubtract_1_0();
                topicName = names[0];
                break;
            case 2:
                AddSubtract_1_1();
                topicName = names[1];
                break;
            case 3:
                AddSubtract_1_2();
                topicName = names[2];
                break;
            case 4:
                AddSubtract_1_3();
                topicName = names[3];
                break;
            case 5:
                AddSubtract_1_4();
                topicName = names[4];
                break;
            case 6:
                AddSubtract_1_5();
                topicName = names[5];
                break;
        }
    }

    #endregion


    #region 加减法三




    /// <summary>
    /// 10位加一位,个位随机
    /// </summary>
    private void AddSubtract_2_0()
    {
        //被加数
        int a = UnityEngine.Random.Range(11, 20);
        // a is 11 to 19 and b is below 20 - a, so the sum stays at most 19 without a second carry.
        // For example, a = 15 gives b from 0 to 4 and sums 15 to 19.
        int b = UnityEngine.Random.Range(0, 20 - a);

        problem = a + " + " + b + " =";

        leftData = a + " + " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a + b).ToString();
        topicName = "";

    }

    /// <summary>
    /// 10位加一位,个位确定
    /// </summary>
    private void AddSubtract_2_1()
    {
        //被加数
        int a = 9;

        // The first addend is fixed at 9 and b is 2 to 10, so every sum crosses ten and lands
        // between 11 and 19. For example, 9 + 4 = 13.
        int b = UnityEngine.Random.Range(2, 11);

        problem = a + " + " + b + " =";

        leftData = a + " + " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a + b).ToString();

        topicName = "";
    }

    /// <summary>
    /// 10位加一位,和在10~19之间
    /// </summary>
    private void AddSubtract_2_2()
    {
        // For each first addend the range of b is shifted so the sum is always 11 to 19: 6 takes 5
        // to 13, 7 takes 4 to 12, and 8 takes 3 to 11. b is assigned only in the cases, which
        // together cover every value the draw can produce.
        int a = UnityEngine.Random.Range(6, 9);
        int b;
        switch (a)
        {
            case 6:
                //被加数
                a = 6;
                b = UnityEngine.Random.Range(5, 14);

                problem = a + " + " + b + " =";

                leftData = a + " + " + b + " =";
                rihgtData = "";

                //返回正确结果
                resultData = (a + b).ToString();
                break;
            case 7:
                //被加数
                a = 7;
                b = UnityEngine.Random.Range(4, 13);

                problem = a + " + " + b + " =";

                leftData = a + " + " + b + " =";
                rihgtData = "";

                //返回正确结果
                resultData = (a + b).ToString();
                break;
            case 8:
                //被加数
                a = 8;
                b = UnityEngine.Random.Range(3, 12);

                problem = a + " + " + b + " =";

                leftData = a + " + " + b + " =";
                rihgtData = "";

                //返回正确结果
                resultData = (a + b).ToString();
                break;
        }


        topicName = "";
    }

    /// <summary>
    /// 10位加一位,和在20以内
    /// </summary>
    private void AddSubtract_2_3()
    {
        // Same pattern with first addends 2 to 5: 2 takes 9 to 17, 3 takes 8 to 16, 4 takes 7 to
        // 15, and 5 takes 6 to 14. Every sum lands between 11 and 19.
        int a = UnityEngine.Random.Range(2, 6);
        int b;
        switch (a)
        {
            case 2:
                //被加数
                a = 2;
                b = UnityEngine.Random.Range(9, 18);

                problem = a + " + " + b + " =";

                leftData = a + " + " + b + " =";
                rihgtData = "";

                //返回正确结果
                resultData = (a + b).ToString();
                break;
            case 3:

                //被加数
                a = 3;
                b = UnityEngine.Random.Range(8, 17);

                problem = a + " + " + b + " =";

                leftData = a + " + " + b + " =";
                rihgtData = "";

                //返回正确结果
                resultData = (a + b).ToString();
                break;
            case 4:

                //被加数
                a = 4;
                b = UnityEngine.Random.Range(7, 16);

                problem = a + " + " + b + " =";

                leftData = a + " + " + b + " =";
                rihgtData = "";

                //返回正确结果
                resultData = (a + b).ToString();
                break;
            case 5:
                //被加数
                a = 5;
                b = UnityEngine.Random.Range(6, 15);

                problem = a + " + " + b + " =";

                leftData = a + " + " + b + " =";
                rihgtData = "";

                //返回正确结果
                resultData = (a + b).ToString();
                break;
        }


        topicName = "";
    }




    /// <summary>
    /// 20以内两位数减一位数
    /// </summary>
    private void AddSubtract_2_4()
    {

        //被减数的个位
        int a = UnityEngine.Random.Range(1, 10);

        //减数
        int b = UnityEngine.Random.Range(0, a);

        // C# evaluates 10 + a as integer addition before joining the string, so the minuend is
        // shown as one number from 11 to 19. b is below a, so no borrowing is needed. For example,
        // a = 6 gives "16 - b =" with b from 0 to 5 and answers 11 to 16.
        problem = 10 + a + " - " + b + " =";

        leftData = 10 + a + " - " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (10 + a - b).ToString();


        topicName = "";
    }



    /// <summary>
    /// Unlike the first two volumes' mixed practices, the draw is 0-based here, so num indexes the
    /// title list directly after the generator runs.
    /// </summary>
    private void DanYuanLianxi_2()
    {

        int num = UnityEngine.Random.Range(0, 5);
        switch (num)
        {
            case 0:
                AddSubtract_2_0();
                break;
            case 1:
                AddSubtract_2_1();
                break;
            case 2:
                AddSubtract_2_2();
                break;
            case 3:
                AddSubtract_2_3();
                break;
            case 4:
                AddSubtract_2_4();
                break;
        }

        string[] names = LocaleManager.getLiteral("volumeText_2").Split(char.Parse("|"));

        // Assigned last because every generator above clears topicName.
        topicName = names[num];
    }


    #endregion



    #region 加减法四

    /// <summary>
    /// 三个数连加
    /// </summary>
    private void AddSubtract_3_0()
    {
        //第一个数 5~10
        int a = UnityEngine.Random.Range(5, 11);

        //第二个数 6~10
        int b = UnityEngine.Random.Range(6, 11);
        //第三个数
        int c = UnityEngine.Random.Range(0, 21 - a - b);

        // a is 5 to 10 and b is 6 to 10, and c is below 21 - a - b, so the total is at most 20.
        // For example, a = 10 and b = 10 allow only c = 0, while a = 5 and b = 6 give c from 0 to
        // 9 and totals 11 to 20.
        problem = a + " + " + b + " + " + c + " =";

        leftData = a + " + " + b + " + " + c + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a + b + c).ToString();

        topicName = "";
    }

    /// <summary>
    /// 三个数连减在20内
    /// </summary>
    private void AddSubtract_3_1()
    {
        //第一个数 1~10
        int a = UnityEngine.Random.Range(1, 11);

        //第二个数 0~a
        int b = UnityEngine.Random.Range(0, a);
        //第三个数 0~a-b
        int c = UnityEngine.Random.Range(0, a - b);

        // The minuend is 10 + a, from 11 to 20, shown as one number for the same reason as the
        // teen subtraction. Because b < a and c < a - b, the answer is at least 11. For example, a
        // = 8 and b = 3 give c from 0 to 4 and answers 11 to 15.
        problem = 10 + a + " - " + b + " - " + c + " =";

        leftData = 10 + a + " - " + b + " - " + c + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (10 + a - b - c).ToString();


        topicName = "";
    }

    /// <summary>
    /// 20以内加减混合
    /// </summary>
    private void AddSubtract_3_2()
    {
        // Add-then-subtract: a is 11 to 19 and b is below 20 - a, so a + b is at most 19, and c is
        // below a + b - 10, so the answer is at least 11. For example, a = 14 and b = 3 give c
        // from 0 to 6 and answers 11 to 17.
        int num = UnityEngine.Random.Range(0, 2);
        if (num == 0)
        {
            //第一个数 11-19
            int a = UnityEngine.Random.Range(11, 20);

            //第二个数 0~20-a
            int b = UnityEngine.Random.Range(0, 20 - a);
            //第三个数 0~a+b-10
            int c = UnityEngine.Random.Range(0, a + b - 10);

            problem = a + " + " + b + " - " + c + " =";

            leftData = a + " + " + b + " - " + c + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (a + b - c).ToString();
        }
        else
        {
            //第一个数 11-19
            int a = UnityEngine.Random.Range(11, 20);


            //第二个数
            int b;
            // b is either a one-digit value below a's ones digit (0 to a - 11) or a teen below a
            // (11 to a - 1). Either way a - b is at least 1. Then c is below 20 - a + b, which
            // keeps a - b + c at most 19. For example, a = 16 and b = 2 give c from 0 to 5 and
            // answers 14 to 19.
            int n = UnityEngine.Random.Range(0, 2);
            if (n == 0)
            {
                b = UnityEngine.Random.Range(0, a - 10);
            }
            else
            {
                b = UnityEngine.Random.Range(11, a);
            }

            //第三个数 0~20-a+b
            int c = UnityEngine.Random.Range(0, 20 - a + b);

            problem = a + " - " + b + " + " + c + " =";

            leftData = a + " - " + b + " + " + c + " =";
            rihgtData = "";

            //返回正确结果
            resultData = (a - b + c).ToString();


        }

        topicName = "";
    }


    /// <summary>
    /// 0-based draw over the three sections, used directly as the title index once the generator
    /// has cleared topicName.
    /// </summary>
    private void DanYuanLianxi_3()
    {
        int num = UnityEngine.Random.Range(0, 3);
        switch (num)
        {
            case 0:
                AddSubtract_3_0();
                break;
            case 1:
                AddSubtract_3_1();
                break;
            case 2:
                AddSubtract_3_2();
                break;
        }
        string[] names = LocaleManager.getLiteral("volumeText_3").Split(char.Parse("|"));

        topicName = names[num];

    }
    #endregion





    #region 期末测试1

    /// <summary>
    /// Picks one of the seventeen sections of the first four volumes uniformly. The case order
    /// matches the exam builder's block order, and each title comes from the list of the volume
    /// that owns the section.
    /// </summary>
    private void FinalExamOne()
    {
        //加减法一
        string[] names_0 = LocaleManager.getLiteral("volumeText_0").Split(char.Parse("|"));

        //加减法二
        string[] names_1 = LocaleManager.getLiteral("volumeText_1").Split(char.Parse("|"));

        //加减法三
        string[] names_2 = LocaleManager.getLiteral("volumeText_2").Split(char.Parse("|"));

        //加减法四
        string[] names_3 = LocaleManager.getLiteral("volumeText_3").Split(char.Parse("|"));

        // The upper bound 18 is excluded, so the draw covers cases 1 to 17 exactly.
        int num_1 = UnityEngine.Random.Range(1, 18);

        switch (num_1)
        {
            case 1:
                Add_0();
                topicName = names_0[0];
                break;
            case 2:
                Subtract_0();
                topicName = names_0[1];
                break;
            case 3:
                AddSubtract_0();
                topicName = names_0[2];
                break;
            case 4:
                AddSubtract_1_0();
                topicName = names_1[0];
                break;
            case 5:
                AddSubtract_1_1();
                topicName = names_1[1];
                break;
            case 6:
                AddSubtract_1_2();
                topicName = names_1[2];
                break;
            case 7:
                AddSubtract_1_3();
                topicName = names_1[3];
                break;
            case 8:
                AddSubtract_1_4();
                topicName = names_1[4];
                break;
            case 9:
                AddSubtract_1_5();
                topicName = names_1[5];
                break;
            case 10:
                AddSubtract_2_0();
                topicName = names_2[0];
                break;
            case 11:
                AddSubtract_2_1();
                topicName = names_2[1];
                break;
            case 12:
                AddSubtract_2_2();
                topicName = names_2[2];
                break;
            case 13:
                AddSubtract_2_3();
                topicName = names_2[3];
                break;
            case 14:
                AddSubtract_2_4();
                topicName = names_2[4];
                break;
            case 15:
                AddSubtract_3_0();
                topicName = names_3[0];
                break;
            case 16:
                AddSubtract_3_1();
                topicName = names_3[1];
                break;
            case 17:
                AddSubtract_3_2();
                topicName = names_3[2];
                break;
        }
    }
    #endregion



    #region 不进位加法

    /// <summary>
    /// 十几减9
    /// </summary>
    private void Subtract_5_0()
    {
        //被减数

        int num = UnityEngine.Random.Range(11, 20);

        //固定的第二个数
        int b = 9;

        // The minuend is 11 to 19 and the subtrahend is fixed at 9, so the answers are 2 to 10.
        // For example, 14 - 9 = 5.
        problem = num + " - " + b + " =";

        leftData = num + " - " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (num - b).ToString();

        topicName = "";
    }

    /// <summary>
    /// 十几减8
    /// </summary>
    private void Subtract_5_1()
    {
        //被减数

        int num = UnityEngine.Random.Range(11, 20);

        //固定的第二个数
        int b = 8;

        // Same teen minuend with a fixed 8, so the answers are 3 to 11.
        problem = num + " - " + b + " =";

        leftData = num + " - " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (num - b).ToString();

        topicName = "";
    }

    /// <summary>
    /// 十几减6或者7的算式
    /// </summary>
    private void Subtract_5_2()
    {
        //被减数

        int num = UnityEngine.Random.Range(11, 20);

        //第二个数
        int b;
        // c is 1 or 2, so the subtrahend is 6 or 7 with equal chance, and the answers run from 4
        // to 13.
        int c = UnityEngine.Random.Range(1, 3);
        if (c == 1)
        {
            b = 6;
        }
        else
        {
            b = 7;
        }

        problem = num + " - " + b + " =";

        leftData = num + " - " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (num - b).ToString();

        topicName = "";
    }

    /// <summary>
    /// 十几减5或者4或者3或者2的算式
    /// </summary>
    private void Subtract_5_3()
    {
        //被减数

        int num = UnityEngine.Random.Range(11, 20);

        //第二个数
        int b;
        // ci is 1 to 4 and maps to subtrahends 5, 4, 3 and 2, so the answers run from 6 to 17.
        int ci = UnityEngine.Random.Range(1, 5);
        if (ci == 1)
        {
            b = 5;
        }
        else if (ci == 2)
        {
            b = 4;
        }
        else if (ci == 3)
        {
            b = 3;
        }
        else
        {
            b = 2;
        }

        problem = num + " - " + b + " =";

        leftData = num + " - " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (num - b).ToString();

        topicName = "";
    }

    /// <summary>
    /// 单元练习题
    /// </summary>
    private void DanYuanLianxi_5()
    {
        //19-9     19-8       19-7~6     19-3   19-5  19-4  19-2
        int num = UnityEngine.Random.Range(1, 5);//1~4
        // The draw is 1-based, which is why the title lookup below subtracts one.
        switch (num)
        {
            case 1:
                Subtract_5_0();
                break;
            case 2:
                Subtract_5_1();
                break;
            case 3:
                Subtract_5_2();
                break;
            case 4:
                Subtract_5_3();
                break;

        }

        string[] names = LocaleManager.getLiteral("volumeText_5").Split(char.Parse("|"));

        // Set after the generator, since each of the four clears topicName.
        topicName = names[num - 1];

    }
    #endregion


    #region 进位加法
    /// <summary>
    /// 整十数加一位数
    /// </summary>
    private void AddSubtract_6_0()
    {

        //十位数
        int a = 10 * UnityEngine.Random.Range(1, 10);


        // a is a multiple of ten from 10 to 90 and b is 1 to 9, so the ones digit is just b and
        // nothing carries. For example, 40 + 7 = 47.
        int b = UnityEngine.Random.Range(1, 10);

        problem = a + " + " + b + " =";

        leftData = a + " + " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a + b).ToString();
        topicName = "";
    }

    /// <summary>
    /// 两位数减去它的个位数
    /// </summary>
    private void AddSubtract_6_1()
    {

        //两位数
        int a = UnityEngine.Random.Range(10, 100);

        //个位
        int b = a % 10;

        // b is a's own ones digit, so the answer is always a multiple of ten. For example, 57 - 7
        // = 50. When a is already a multiple of ten, b is 0, as in "30 - 0 =".
        problem = a + " - " + b + " =";

        leftData = a + " - " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a - b).ToString();

        topicName = "";
    }






    /// <summary>
    /// 单元练习题
    /// </summary>
    private void DanYuanLianxi_6()
    {

        // 1-based draw over two sections, and the title index below is num - 1.
        int num = UnityEngine.Random.Range(1, 3);
        switch (num)
        {
            case 1:
                AddSubtract_6_0();
                break;
            case 2:
                AddSubtract_6_1();
                break;

        }
        string[] names = LocaleManager.getLiteral("volumeText_6").Split(char.Parse("|"));

        topicName = names[num - 1];

    }
    #endregion

    #region 整十数加减法

    /// <summary>
    /// 两个几十数相加
    /// </summary>
    private void Add_7()
    {
        // The tens digits are a = 1 to 4 and b = 1 to 9 - a, so a + b is at most 9 and the sum at
        // most 90. For example, a = 4 gives 40 + 10 up to 40 + 50.
        int a = UnityEngine.Random.Range(1, 5);
        int b = UnityEngine.Random.Range(1, 10 - a);

        problem = a * 10 + " + " + b * 10 + " =";

        leftData = a * 10 + " + " + b * 10 + " =";
        rihgtData = "";
        //返回正确结果
        resultData = (a * 10 + b * 10).ToString();

        topicName = "";
    }

    /// <summary>
    /// 两个几十数相减
    /// </summary>
    private void Sub_7()
    {
        // a is declared first but drawn after b, because its lower bound depends on b.
        int a;
        int b = UnityEngine.Random.Range(1, 5);

        // a is at least 9 - b, and with b at most 4 that makes a at least 5, so a > b and the
        // difference is positive. For example, b = 3 gives a from 6 to 9 and answers 30 to 60.
        a = UnityEngine.Random.Range(9 - b, 10);
        problem = a * 10 + " - " + b * 10 + " =";
        leftData = a * 10 + " - " + b * 10 + " =";
        rihgtData = "";
        //返回正确结果

        resultData = (a * 10 - b * 10).ToString();

        topicName = "";

    }


    /// <summary>
    /// 三个数相加减
    /// </summary>
    private void AddSubtract_7()
    {
        // Picks one of four three-term forms. None of them sets topicName, so it is cleared here
        // after the call.
        int num = UnityEngine.Random.Range(1, 5);
        switch (num)
        {
            case 1:
                AddSubtract_7_0();
                break;

            case 2:

                AddSubtract_7_1();
                break;
            case 3:
                AddSubtract_7_2();
                break;
            case 4:
                AddSubtract_7_3();
                break;
        }


        topicName = "";
    }


    private void AddSubtract_7_0()
    {
        // The tens digits a and b are 1 to 3 and c is 1 to 9 - a - b, so the total is at most 90.
        // For example, a = 3 and b = 3 give c from 1 to 3 and totals 70 to 90.
        int a = UnityEngine.Random.Range(1, 4);
        int b = UnityEngine.Random.Range(1, 4);
        int c = UnityEngine.Random.Range(1, 10 - a - b);

        problem = a * 10 + " + " + b * 10 + " + " + c * 10 + " =";
        leftData = a * 10 + " + " + b * 10 + " + " + c * 10 + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a * 10 + b * 10 + c * 10).ToString();

    }

    private void AddSubtract_7_1()
    {
        // c is drawn last but shown first as the minuend: c is at least 10 - a - b, and since a +
        // b is at most 5, c - b - a is never negative. For example, a = 2 and b = 3 give c from 5
        // to 9 and answers 0 to 40.
        int a = UnityEngine.Random.Range(1, 3);

        int b = UnityEngine.Random.Range(1, 4);

        int c = UnityEngine.Random.Range(10 - a - b, 10);

        problem = c * 10 + " - " + b * 10 + " - " + a * 10 + " =";
        leftData = c * 10 + " - " + b * 10 + " - " + a * 10 + " =";
        rihgtData = "";
        //返回正确结果
        resultData = (c * 10 - b * 10 - a * 10).ToString();


    }

    private void AddSubtract_7_2()
    {
        // c runs from 1 to a + b, so (a + b - c) × 10 is 0 to 80. For example, a = 4 and b = 5
        // give c from 1 to 9.
        int a = UnityEngine.Random.Range(1, 5);
        int b = UnityEngine.Random.Range(1, 6);
        int c = UnityEngine.Random.Range(1, a + b + 1);

        problem = a * 10 + " + " + b * 10 + " - " + c * 10 + " =";
        leftData = a * 10 + " + " + b * 10 + " - " + c * 10 + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a * 10 + b * 10 - c * 10).ToString();
    }

    private void AddSubtract_7_3()
    {
        // b runs from 1 to a, so a - b is never negative, and c is below 10 - a + b, so the answer
        // is at most 90. For example, a = 9 and b = 1 allow only c = 1, giving 90 - 10 + 10 = 90.
        int a = UnityEngine.Random.Range(5, 10);
        int b = UnityEngine.Random.Range(1, a + 1);
        int c = UnityEngine.Random.Range(1, 10 - a + b);

        problem = a * 10 + " - " + b * 10 + " + " + c * 10 + " =";
        leftData = a * 10 + " - " + b * 10 + "+ " + c * 10 + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a * 10 - b * 10 + c * 10).ToString();
    }

    /// <summary>
    /// 几十几加一位数,不进位
    /// </summary>
    private void TwoAdd_7_0()
    {

        // a is the tens digit and c the ones digit of the first addend. b is below 10 - c, so c +
        // b is at most 9 and nothing carries. For example, a = 4 and c = 6 give "46 + b =" with b
        // from 0 to 3.
        int a = UnityEngine.Random.Range(1, 10);
        int b;
        int c = UnityEngine.Random.Range(0, 10);
        b = UnityEngine.Random.Range(0, 10 - c);

        problem = a * 10 + c + " + " + b + " =";
        leftData = a * 10 + c + " + " + b + " =";
        rihgtData = "";
        //返回正确结果
        resultData = (a * 10 + c + b).ToString();

        topicName = "";
    }


    /// <summary>
    /// 几十几加一位数,进位
    /// </summary>
    private void TwoAdd_7_1()
    {

        // b is at least 10 - c, so the ones always carry. The tens digit stops at 8 and the ones
        // at 9, so the largest sum is 89 + 9 = 98. For example, a = 3 and c = 7 give b from 3 to 9
        // and sums 40 to 46.
        int a = UnityEngine.Random.Range(1, 9);
        int b;
        int c = UnityEngine.Random.Range(1, 10);
        b = UnityEngine.Random.Range(10 - c, 10);

        problem = a * 10 + c + " + " + b + " =";

        leftData = a * 10 + c + " + " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a * 10 + c + b).ToString();

        topicName = "";
    }
    /// <summary>
    /// 几十几加几十
    /// </summary>
    private void TwoAddTwo_7()
    {

        // b is a tens count from 1 to 9 - a, so the tens digits add to at most 9 and the result
        // stays below 100. For example, 52 with b from 1 to 4 gives 62 to 92.
        int a = UnityEngine.Random.Range(1, 9);
        int b;
        int c = UnityEngine.Random.Range(0, 10);
        b = UnityEngine.Random.Range(1, 10 - a);

        problem = a * 10 + c + " + " + b * 10 + " =";

        leftData = a * 10 + c + " + " + b * 10 + " =";
        rihgtData = "";
        //返回正确结果
        resultData = (a * 10 + c + b * 10).ToString();

        topicName = "";
    }


    /// <summary>
    /// 几十几减一位数,不退位
    /// </summary>
    private void TwoSub_7_0()
    {


        // c is 1 to 9 and b is below c, so the ones digit never borrows. For example, 47 - b with
        // b from 0 to 6 gives 41 to 47.
        int a = UnityEngine.Random.Range(1, 10);
        int b;
        int c = UnityEngine.Random.Range(1, 10);
        b = UnityEngine.Random.Range(0, c);

        problem = a * 10 + c + " - " + b + " =";
        leftData = a * 10 + c + " - " + b + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a * 10 + c - b).ToString();

        topicName = "";
    }

    /// <summary>
    /// 几十几减一位数,退位
    /// </summary>
    private void TwoSub_7_1()
    {
        // c is 0 to 8 and b is c + 1 to 9, so b is always greater than the ones digit and the
        // subtraction borrows. The smallest minuend, 10, minus 9 gives 1, so answers stay
        // positive. For example, 53 - b with b from 4 to 9 gives 44 to 49.
        int a = UnityEngine.Random.Range(1, 10);
        int b;
        int c = UnityEngine.Random.Range(0, 9);
        b = UnityEngine.Random.Range(c + 1, 10);

        problem = a * 10 + c + " - " + b + " =";

        leftData = a * 10 + c + " - " + b + " =";
        rihgtData = "";
        //返回正确结果
        resultData = (a * 10 + c - b).ToString();

        topicName = "";
    }
    /// <summary>
    /// 几十几减几十
    /// </summary>
    private void TwoSubTwo_7()
    {
        // b runs from 1 to a tens, so the answer (a - b) × 10 + c is never negative. For example,
        // 73 minus 10 to 70 gives 63 down to 3.
        int a = UnityEngine.Random.Range(1, 10);
        int b;
        int c = UnityEngine.Random.Range(0, 10);
        b = UnityEngine.Random.Range(1, a + 1);

        problem = a * 10 + c + " - " + b * 10 + " =";
        leftData = a * 10 + c + " - " + b * 10 + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a * 10 + c - b * 10).ToString();

        topicName = "";
    }
    private void DanYuanLianxi_7()
    {

        // 1-based draw in the same order as cases 70 to 78 of the dispatcher, and the title index
        // below is num_1 - 1.
        int num_1 = UnityEngine.Random.Range(1, 10);

        switch (num_1)
        {
            case 1:
                Add_7();
                break;
            case 2:
                Sub_7();
                break;
            case 3:
                AddSubtract_7();
                break;
            case 4:
                TwoAdd_7_0();
                break;
            case 5:
                TwoAdd_7_1();
                break;
            case 6:
                TwoAddTwo_7();
                break;
            case 7:
                TwoSub_7_0();
                break;
            case 8:
                TwoSub_7_1();
                break;
            case 9:
                TwoSubTwo_7();
                break;

        }
        string[] names = LocaleManager.getLiteral("volumeText_7").Split(char.Parse("|"));

        topicName = names[num_1 - 1];
    }
    #endregion


    #region 进退位加减法

    /// <summary>
    /// 三个数相加
    /// </summary>
    private void Add_8_0()
    {

        // a is 1 to 69 and b is 1 to 29, so a + b is at most 97 and c's range from 1 to 99 - a - b
        // is never empty. The total is at most 99. For example, a = 60 and b = 25 give c from 1 to
        // 14 and totals 86 to 99.
        int a = UnityEngine.Random.Range(1, 70);
        int b = UnityEngine.Random.Range(1, 30);
        int c = UnityEngine.Random.Range(1, 100 - a - b);

        problem = a + " + " + b + " + " + c + " =";
        leftData = a + " + " + b + " + " + c + " =";
        rihgtData = "";

        //返回正确结果
        resultData = (a + b + c).ToString();
        topicName = "";
    }

    /// <summary>
    /// 加法4
    /// </summary>
    private void Add_8_1()
    {
        // The operands are drawn as in the plain three-term sum, with a total of at most 99. num
        // only picks which pair is in parentheses, so resultData is the same plain sum in both
        // forms.
        int num = UnityEngine.Random.Range(1, 3);

        int a = UnityEngine.Random.Range(1, 60);
        int b = UnityEngine.Random.Range(1, 40);
        int c = UnityEngine.Random.Range(1, 100 - a - b);

        if (num == 1)
        {
            problem = "(" + a + " + " + b + ") + " + c + " =";
            leftData = "(" + a + " + " + b + ") + " + c + " =";
            rihgtData = "";
            resultData = (a + b + c).ToString();

        }
        else
        {
            problem = a + "+ (" + b + " + " + c + ") =";
            leftData = a + "+ (" + b + " + " + c + ") =";
            rihgtData = "";
            resultData = (a + b + c).ToString();
        }
        topicName = "";
    }

    /// <summary>
    /// 三个数连减
    /// </summary>
    private void Sub_8_0()
    {
        // Both subtrahends are drawn first, and the minuend is built from their sum in the next
        // step.
        int a = UnityEngine.Random.Range(1, 50);
        int b = UnityEngine.Random.Range(1, 40);
        // c is at least a + b and below 100. For example, a=30, b=20 gives c in 50..99 and
        // results 0..49.
        int c = UnityEngine.Random.Range(a + b, 100);

        // The display order is c - b - a, so the larger draw, c, leads and a is taken away last.
        problem = c + " - " + b + " - " + a + " =";

        leftData = c + " - " + b + " - " + a + " =";
        rihgtData = "";
        //返回正确结果
        resultData = (c - b - a).ToString();

        topicName = "";
    }


    /// <summary>
    /// 连减
    /// </summary>
    private void Sub_8_1()
    {
        int a;
        int b;
        int c;

        // num picks the grouping: 1 gives (c - b) - a with the same bounds as the plain chain, and
        // 2 gives a - (b - c).
        int num = UnityEngine.Random.Range(1, 3);

        if (num == 1)
        {
            a = UnityEngine.Random.Range(1, 50);
            b = UnityEngine.Random.Range(1, 40);
            c = UnityEngine.Random.Range(a + b, 100);

            problem = "(" + c + " - " + b + ") -" + a + " =";
            leftData = "(" + c + " - " + b + ") -" + a + " =";
            rihgtData = "";
            resultData = (c - b - a).ToString();
        }
        else
        {
            // b is 11 to 99 and c runs from max(10, b - 49) to b - 1, so c is at least 10 and d =
            // b - c is 1 to 49. Capping d at 49 keeps a's lower bound, d + 1 (at most 50), below
            // its upper bound, 100 - d (at least 51), so the next range is never empty.
            b = UnityEngine.Random.Range(11, 100);
            c = UnityEngine.Random.Range(Mathf.Max(10, b - 49), b);


            // a is d + 1 to 99 - d, so a - d is at least 1 and a stays below 100. For example, b =
            // 60 and c = 45 give d = 15, a from 16 to 84, and answers 1 to 69.
            a = UnityEngine.Random.Range(b - c + 1, 100 - b + c);

            problem = a + "- (" + b + " - " + c + ") =";
            leftData = a + "- (" + b + " - " + c + ") =";
            rihgtData = "";

            resultData = (a - (b - c)).ToString();

        }
        topicName = "";
    }

    /// <summary>
    /// 先加后减或先减后加
    /// </summary>
    private void AddSubtract_8_0()
    {
        int a;
        int b;
        int c;

        // First form: a is 1 to 98 and b is 1 to 99 - a, so a + b is at most 99, and c is below a
        // + b, so a + b - c is at least 1. For example, a = 40 and b = 30 give c from 1 to 69.
        // Second form: a is at least b and c is below 100 - a + b, so a - b + c is at most 99.
        int num = UnityEngine.Random.Range(1, 3);
        if (num == 1)
        {
            a = UnityEngine.Random.Range(1, 99);
            b = UnityEngine.Random.Range(1, 100 - a);
            c = UnityEngine.Random.Range(1, a + b);

            problem = a + " + " + b + " - " + c + " =";
            leftData = a + " + " + b + " - " + c + " =";
            rihgtData = "";
            resultData = (a + b - c).ToString();
        }
        else
        {
            // b is drawn before a because a's lower bound is b. For example, b = 20 and a = 70
            // give c from 1 to 49 and answers 51 to 99.
            b = UnityEngine.Random.Range(1, 51);

            a = UnityEngine.Random.Range(b, 100);

            c = UnityEngine.Random.Range(1, 100 - a + b);

            problem = a + " - " + b + " + " + c + " =";

            leftData = a + " - " + b + " + " + c + " =";
            rihgtData = "";
            resultData = (a - b + c).ToString();
        }
        topicName = "";
    }


    /// <summary>
    /// 加减法特殊运算
    /// </summary>
    private void AddSubtract_8_1()
    {
        int a;
        int b;
        int c;
        // num is 1 to 4 and picks one of four bracketed forms. The inline notes next to each
        // branch name the form.
        int num = UnityEngine.Random.Range(1, 5);

        if (num == 1)  // (a+b)-c
        {
            // a is 1 to 99 and b is 0 to 100 - a, so a + b is at most 100, and c is below a + b,
            // so the answer is at least 1. For example, a = 70 and b = 20 give c from 0 to 89.
            a = UnityEngine.Random.Range(1, 100);
            b = UnityEngine.Random.Range(0, 101 - a);
            c = UnityEngine.Random.Range(0, a + b);

            problem = "(" + a + " + " + b + ") -" + c + " =";
            leftData = "(" + a + " + " + b + ") -" + c + " =";
            rihgtData = "";

            resultData = (a + b - c).ToString();
        }
        else if (num == 2)  //a+(b-c)
        {
            // c is at most b, so the bracket is never negative, and a is at most 100 - (b - c), so
            // the answer is at most 100. resultData is written as a + b - c, which equals a + (b -
            // c).
            b = UnityEngine.Random.Range(0, 100);
            c = UnityEngine.Random.Range(0, b + 1);
            a = UnityEngine.Random.Range(0, 101 - b + c);

            problem = a + "+ (" + b + " - " + c + ") =";
            leftData = a + "+ (" + b + " - " + c + ") =";
            rihgtData = "";
            //返回正确结果
            resultData = (a + b - c).ToString();
        }
        else if (num == 3) //（a-b）+c
        {
            // b is at most a, so the bracket is never negative, and c is at most 100 - (a - b), so
            // the answer stays at most 100. For example, a = 50 and b = 20 give c from 0 to 70.
            a = UnityEngine.Random.Range(0, 100);
            b = UnityEngine.Random.Range(0, a + 1);
            c = UnityEngine.Random.Range(0, 101 - a + b);

            problem = "(" + a + " - " + b + ") +" + c + " =";
            leftData = "(" + a + " - " + b + ") +" + c + " =";
            rihgtData = "";
            resultData = (a - b + c).ToString();
        }
        else //a-（b-c）
        {
            // Same construction as the bracketed subtraction form earlier: b - c is 1 to 49, which
            // keeps a's range non-empty and the answer positive.
            b = UnityEngine.Random.Range(11, 100);
            c = UnityEngine.Random.Range(Mathf.Max(10, b - 49), b);


            a = UnityEngine.Random.Range(b - c + 1, 100 - b + c);

            problem = a + "- (" + b + " - " + c + ") =";
            leftData = a + "- (" + b + " - " + c + ") =";
            rihgtData = "";
            //返回正确结果
            resultData = (a - (b - c)).ToString();

        }


        topicName = "";
    }

    #endregion



    #region Unit conversion
    /// <summary>
    /// 元与角,角与分之间的转换
    /// </summary>
    private void UnitConversion_0()
    {
        int a;
        // type 1 to 4 picks the direction. Since 1 yuan is 10 jiao and 1 jiao is 10 fen,
        // converting to the smaller unit multiplies by 10. Dividing back is exact because types 3
        // and 4 show a × 10 and expect a.
        int type = UnityEngine.Random.Range(1, 5);

        a = UnityEngine.Random.Range(1, 10);
        if (type == 1)
        {
            problem = a + "元=(       )角";
            // The question text shows the blank as empty parentheses. leftData and rihgtData split
            // the same question around that blank, putting the number before it and the target
            // unit after. For example, type 3 with a = 3 gives left "30角=", right "元" and answer
            // "3".
            leftData = a + "元=";
            rihgtData = "角";

            resultData = (a * 10).ToString();
        }
        else if (type == 2)
        {
            problem = a + "角=(       )分";
            leftData = a + "角=";
            rihgtData = "分";

            resultData = (a * 10).ToString();
        }
        else if (type == 3)
        {
            problem = a * 10 + "角=(       )元";
            leftData = a * 10 + "角=";
            rihgtData = "元";

            resultData = a.ToString();
        }
        else
        {
            problem = a * 10 + "分=(       )角";
            leftData = a * 10 + "分=";
            rihgtData = "角";

            resultData = a.ToString();
        }

        topicName = "";
    }

    /// <summary>
    /// 元角、角分混合换算
    /// </summary>
    private void UnitConversion_1()
    {
        // Mixed amounts are converted to the smaller unit by taking a × 10 + b. For example, 4元7角
        // gives 47 角, and 2角5分 gives 25 分. a and b are each 1 to 9, so neither part is zero.
        int type = UnityEngine.Random.Range(1, 3);

        int a = UnityEngine.Random.Range(1, 10);
        int b = UnityEngine.Random.Range(1, 10);

        if (type == 1)
        {
            problem = a + "元" + b + "角=(       )角";
            leftData = a + "元" + b + "角=";
            rihgtData = "角";

            resultData = (a * 10 + b).ToString();
        }
        else
        {
            problem = a + "角" + b + "分=(       )分";
            leftData = a + "角" + b + "分=";
            rihgtData = "分";
            resultData = (a * 10 + b).ToString();
        }
        topicName = "";
    }

    /// <summary>
    /// 加两位数
    /// </summary>
    private void UnitConversion_2()
    {
        int a;
        int b;
        int type = UnityEngine.Random.Range(1, 4);

        a = UnityEngine.Random.Range(1, 100);
        // a is 1 to 99 and b is 1 to 99 - a, so the sum is at most 99. Both amounts share one
        // unit, picked by type, and no conversion is involved. For example, 35角 + 20角 gives 55.
        b = UnityEngine.Random.Range(1, 100 - a);

        if (type == 1)
        {
            problem = a + "元+" + b + "元=(       )元";
            leftData = a + "元+" + b + "元=";
            rihgtData = "元";

            resultData = (a + b).ToString();

        }
        else if (type == 2)
        {
            problem = a + "角+" + b + "角=(       )角";
            leftData = a + "角+" + b + "角=";
            rihgtData = "角";
            resultData = (a + b).ToString();

        }
        else
        {
            problem = a + "分+" + b + "分=(       )分";
            leftData = a + "分+" + b + "分=";
            rihgtData = "分";
            resultData = (a + b).ToString();
        }
        topicName = "";
    }

    #endregion
}
