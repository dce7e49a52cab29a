/*
 * Builds randomized word problems for three topic groups: clock angles and folded or stacked
 * figures, three-digit by two-digit multiplication with the rules for how a product changes, and
 * quantity relations such as speed, price and distance. Every generator writes the same shared
 * fields. leftData holds the prompt with circled blanks, rihgtData holds a tag, resultData holds
 * the answers joined by underscores, topicName is cleared, and problem holds the display text, an
 * '&', then a tag. Index dispatchers map a number to one generator. The Way helpers draw indices
 * from the shared topicList without repeats, and the Print methods append each resulting problem
 * plus ';' to topics. A generator must run before problem or resultData is read, because each call
 * overwrites them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class QuestionMethod_4
{
    #region 角的度量与分类
    /// <summary>
    /// Chooses one of three fixed clock faces. resultData pairs the hour and the angle as
    /// hour_degrees, for example "3_90", in the same order as blanks ① and ②.
    /// </summary>
    void AngleMeasurementAndClassification_12_0()
    {
        string str = "观察钟面上的时针、分针的位置， 按照十二时计时法，写出对应的时间以及时针、分针组成的角的度数:(①)时，(②)度。";
        leftData = str;
        topicName = "";

        // Random.Range with int bounds excludes the upper bound, so n is 0, 1 or 2.
        int n = Random.Range(0, 3);
        if (n == 0)
        {
            // leftData gets the uppercase tag, while problem carries the lowercase variant after
            // the '&'.
            rihgtData = "MA1x1&&AMC_12_0";
            var rihgtData1 = "MA1x1&&amc_12_0";
            resultData = "3_90";

            var right = "观察钟面上的时针、分针的位置，按照十二时计时法，写出对应的时间以及时针、分针组成的角的度数:(     )时，(      )度。";
            problem = right + "&" + rihgtData1;

        }
        else if (n == 1)
        {
            rihgtData = "MA1x1&&AMC_12_1";
            var rihgtData1 = "MA1x1&&amc_12_1";
            resultData = "1_30";

            var right = "观察钟面上的时针、分针的位置，按照十二时计时法，写出对应的时间以及时针、分针组成的角的度数:(     )时，(      )度。";
            problem = right + "&" + rihgtData1;

        }
        else
        {
            rihgtData = "MA1x1&&AMC_12_2";
            var rihgtData1 = "MA1x1&&amc_12_2";
            resultData = "6_180";

            var right = "观察钟面上的时针、分针的位置，按照十二时计时法，写出对应的时间以及时针、分针组成的角的度数:(     )时，(      )度。";
            problem = right + "&" + rihgtData1;

        }
    }
    /// <summary>
    /// Same clock pattern as the method above, with two more fixed faces chosen by a in {0, 1}.
    /// </summary>
    void AngleMeasurementAndClassification_12_1()
    {
        string str = "观察钟面上的时针、分针的位置， 按照十二时计时法，写出对应的时间以及时针、分针组成的角的度数:(①)时，(②)度。";
        leftData = str;
        topicName = "";

        int a = Random.Range(0, 2);
        if (a == 0)
        {
            rihgtData = "MA1x1&&AMC_12_3";
            var rihgtData1 = "MA1x1&&amc_12_3";
            resultData = "9_90";

            var right = "观察钟面上的时针、分针的位置，按照十二时计时法，写出对应的时间以及时针、分针组成的角的度数:(     )时，(      )度。";
            problem = right + "&" + rihgtData1;

        }
        else
        {
            rihgtData = "MA1x1&&AMC_12_4";
            var rihgtData1 = "MA1x1&&amc_12_4";
            resultData = "10_60";

            var right = "观察钟面上的时针、分针的位置，按照十二时计时法，写出对应的时间以及时针、分针组成的角的度数:(     )时，(      )度。";
            problem = right + "&" + rihgtData1;

        }
    }
    void AngleMeasurementAndClassification_13()
    {
        // rt is an even number from 26 to 36, so (180 - rt) / 2 below divides exactly. For
        // example, rt = 30 gives 75.
        int rt = Random.Range(13, 19) * 2;
        string str = "小明把一张长方形的纸折成下面的图形，已知∠1=" + rt + "°，求 ∠2=(①)°。";
        leftData = str;
        rihgtData = "MA3x2&&AMC_13_0";
        var rihgtData1 = "MA3x2&&amc_13_0";
        topicName = "";

        resultData = "" + (180 - rt) / 2;
        string right = "小明把一张长方形的纸折成下面的图形，已知∠1=" + rt + "°，求 ∠2=(     )°。";
        problem = right + "&" + rihgtData1;
    }
    /// <summary>
    /// The two stacked rectangles make ∠2 equal to ∠1, so the answer is rt itself, which ranges
    /// from 51 to 56.
    /// </summary>
    void AngleMeasurementAndClassification_14()
    {
        int rt = Random.Range(51, 57);
        string str = "如下图所示，两个完全相等的长方形叠放在一起，已知∠1=" + rt + "°，那么∠2=(①)°。";
        leftData = str;
        rihgtData = "MA1x1&&AMC_14_0";
        var rihgtData1 = "MA1x1&&amc_14_0";
        topicName = "";

        resultData = "" + rt;
        string right = "如下图所示，两个完全相等的长方形叠放在一起，已知∠1=" + rt + "°，那么∠2=(     )°。";
        problem = right + "&" + rihgtData1;
    }
    void AngleMeasurementAndClassification_15()
    {
        // rt ranges from 128 to 132, and the answer is its complement to a full turn. For example,
        // 130 gives 230.
        int rt = Random.Range(128, 133);
        string str = "如下图所示，已知∠1=" + rt + "°，那么∠2=(①)°。";
        leftData = str;
        rihgtData = "MA3x2&&AMC_15_0";
        var rihgtData1 = "MA3x2&&amc_15_0";
        topicName = "";

        resultData = "" + (360 - rt);
        string right = "如下图所示，已知∠1=" + rt + "°，那么∠2=(      )°。";
        problem = right + "&" + rihgtData1;
    }
    /// <summary>
    /// Fixed problem with the answer 360 - 90 = 270; nothing here is random.
    /// </summary>
    void AngleMeasurementAndClassification_16()
    {
        string str = "如下图所示，已知∠1=90°，那么∠2=(①)°。";
        leftData = str;
        rihgtData = "MA1x1&&AMC_16_0";
        var rihgtData1 = "MA1x1&&amc_16_0";
        topicName = "";

        resultData = "270";
        string right = "如下图所示，已知∠1=90°，那么∠2= (     )°。";
        problem = right + "&" + rihgtData1;
    }
    #endregion

    #region 两、三位数乘两位数
    /// <summary>
    /// Maps a slot number to a generator. When size is below 20, the slots split into two groups:
    /// the first x slots draw from pool offset 0 with size 6, and the rest draw from offset 6 with
    /// size 10. Each group's pool is refilled at its first slot, slot 1 or slot x+1. For example,
    /// size 10 gives x = 60/16 = 3, so slots 1 to 3 form the first group and slots 4 to 10 the
    /// second.
    /// </summary>
    void ThreeDigitsByTwoDigits(int num, int size)
    {
        if (size < 20)
        {
            // Integer division truncates, so a size of 2 gives x = 0 and every slot falls into the
            // second group.
            int x = 6 * size / 16;
            if (num <= x)
            {
                ThreeDigitsByTwoDigitsWay(num, 1, 6, 0);
            }
            else
            {
                ThreeDigitsByTwoDigitsWay(num, x + 1, 10, 6);
            }
        }
        else
        {
            // With 20 or more slots, num values below 16 map straight to the generator with that
            // index, and any higher num gets a random index from 0 to 15.
            if (num < 16)
            {
                ThreeDigitsByTwoDigits(num);
            }
            else
            {
                int x = Random.Range(0, 16);
                ThreeDigitsByTwoDigits(x);
            }
        }
    }
    void ThreeDigitsByTwoDigitsWay(int index, int startNum, int lengh, int num)
    {
        // The pool is refilled when the first slot of a group is reached, or when it runs empty.
        // Later slots keep drawing from what is left, so no topic repeats within a group until the next refill.
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        // Picking a random position and removing it after use samples without replacement from
        // what is left in the pool.
        int x = Random.Range(0, topicList.Count);
        ThreeDigitsByTwoDigits(num + topicList[x]);
        topicList.RemoveAt(x);
    }
    /// <summary>
    /// Builds a whole sheet into topics. Below 20 slots, x problems come from the six-entry first
    /// group and y = size - x from the ten-entry second group. For example, size 16 gives x = 6 and
    /// y = 10, which draws each pool down exactly once, so each of the 16 generators appears once.
    /// </summary>
    void ThreeDigitsByTwoDigitsPrint(int size)
    {
        if (size < 20)
        {
            int x = 6 * size / 16;
            int y = size - x;
            ThreeDigitsByTwoDigitsWay(0, 6, x);
            ThreeDigitsByTwoDigitsWay(6, 10, y);
        }
        else
        {
            // From 20 slots up, the first 16 entries are the generators in index order. Every
            // later slot adds a bare ';', so the number of ';'-terminated entries still equals
            // size.
            for (int i = 0; i < size; i++)
            {
                if (i < 16)
                {
                    ThreeDigitsByTwoDigits(i);
                    topics = topics + problem + ";";
                }
                else
                {
                    topics = topics + ";";
                }
            }
        }
    }
    /// <summary>
    /// Draws lengh topics from startNum .. startNum+num-1, without replacement until the pool runs
    /// empty, after which the pool is refilled.
    /// </summary>
    void ThreeDigitsByTwoDigitsWay(int startNum, int num, int lengh)
    {
        // The clear comes first so that leftovers from a previous call do not mix into this pool.
        // The refill inside the loop needs no clear because it only runs when the list is already
        // empty.
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int n = Random.Range(0, topicList.Count);
            // startNum shifts the drawn pool value into the right group of dispatcher indices: 0
            // for the first six, 6 for the other ten.
            ThreeDigitsByTwoDigits(startNum + topicList[n]);
            topics = topics + problem + ";";
            topicList.RemoveAt(n);
        }
    }
    /// <summary>
    /// Indices 0 to 5 form the first group and 6 to 15 the second, matching the offsets and pool
    /// sizes used above. Any other value matches no case and leaves every shared field as the
    /// previous generator left it.
    /// </summary>
    void ThreeDigitsByTwoDigits(int num)
    {
        switch (num)
        {
            case 0: ThreeDigitsByTwoDigits_0(); break;
            case 1: ThreeDigitsByTwoDigits_1(); break;
            case 2: ChangeLawOfProduct_0(); break;
            case 3: ChangeLawOfProduct_1(); break;
            case 4: ChangeLawOfProduct_2(); break;
            case 5: ChangeLawOfProduct_3(); break;
            case 6: ThreeDigitsByTwoDigits_2(); break;
            case 7: ThreeDigitsByTwoDigits_3(); break;
            case 8: ThreeDigitsByTwoDigits_4(); break;
            case 9: ThreeDigitsByTwoDigits_5(); break;
            case 10: ThreeDigitsByTwoDigits_6(); break;
            case 11: ThreeDigitsByTwoDigits_7(); break;
            case 12: ChangeLawOfProduct_4(); break;
            case 13: ChangeLawOfProduct_5(); break;
            case 14: ChangeLawOfProduct_6(); break;
            case 15: ChangeLawOfProduct_7(); break;
            default:
                break;
        }
    }

    void ThreeDigitsByTwoDigits_0()
    {
        // a ranges from 11 to 15. b is an odd multiple of 15, because 2k - 1 for k from 12 to 18
        // runs over the odd numbers 23 to 35, so b ranges from 345 to 525. For example, a = 12 and
        // b = 345 give 4140.
        int a = Random.Range(11, 16);
        int b = (2 * Random.Range(12, 19) - 1) * 15;
        string str = "刘叔叔从某城市坐火车去上海用了" + a + "小时，火车每小时行驶" + b + "公里。该城市到上海有(①)千米。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = a * b;
        resultData = "" + c;

        string right = "刘叔叔从某城市坐火车去上海用了" + a + "小时，火车每小时行驶" + b + "公里。该城市到上海有(       )千米。";
        problem = right + "&" + rihgtData;
    }
    void ThreeDigitsByTwoDigits_1()
    {
        // a ranges from 151 to 179. A multiple of 10 is bumped by one, so 160 becomes 161 and a
        // never ends in 0.
        int a = Random.Range(151, 180);
        if (a % 10 == 0)
        {
            a = a + 1;
        }
        int b = Random.Range(31, 39);
        string str = "王老师为初一年级" + a + "名同学每人购买一本单价为" + b + "元的教辅用书。需要花费(①)元钱。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = a * b;
        resultData = "" + c;

        string right = "王老师为初一年级" + a + "名同学每人购买一本单价为" + b + "元的教辅用书。需要花费(      )元钱。";
        problem = right + "&" + rihgtData;
    }
    void ThreeDigitsByTwoDigits_2()
    {
        // Draws five distinct digits from 1 to 9. The range 9 - i shrinks by one each round,
        // matching temp's count after each removal, so n always stays in bounds.
        List<int> temp = new List<int>();
        List<int> num = new List<int>();
        for (int i = 1; i < 10; i++)
        {
            temp.Add(i);
        }
        for (int i = 0; i < 5; i++)
        {
            int n = Random.Range(0, 9 - i);
            num.Add(temp[n]);
            temp.RemoveAt(n);
        }
        // After sorting ascending, num[4] is the largest digit and num[0] the smallest.
        num.Sort();

        string str = "用" + num[0] + "," + num[1] + "," + num[2] + "," + num[3] + "," + num[4] + "组成三位数乘两位数的乘法算式，写出积最大的值等于(①)。(最大值提示：两个因数尽可能大，两个数的最高位要取最大的数；并且两个因数的差要尽可能小。)";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        // The two-digit factor is num[4]num[1] and the three-digit factor is num[3]num[2]num[0].
        // For example, digits 1,2,3,4,5 give 52 × 431 = 22412.
        int a = (num[4] * 10 + num[1]) * (num[3] * 100 + num[2] * 10 + num[0]);
        resultData = "" + a;
        Debug.Log(resultData);

        string right = "用" + num[0] + "," + num[1] + "," + num[2] + "," + num[3] + "," + num[4] + "组成三位数乘两位数的乘法算式，写出积最大的值等于(       )。(最大值提示：两个因数尽可能大，两个数的最高位要取最大的数；并且两个因数的差要尽可能小。)";
        problem = right + "&" + rihgtData;
    }
    /// <summary>
    /// Fixed content with four answers joined by underscores. It uses the tag TDB_3 instead of
    /// usually, and its prompt and display text are the same string.
    /// </summary>
    void ThreeDigitsByTwoDigits_3()
    {
        string str = "根据提示，直接写出下列算式的结果\n我发现一个数乘以11的运算小技巧，如下图所示，这个运算技巧可概括为“两边拉，中间加。\n如：532×11=5852。";
        leftData = str;
        rihgtData = "TDB_3";
        topicName = "";
        resultData = "3795_6831_6028_8459";

        string right = "根据提示，直接写出下列算式的结果\n我发现一个数乘以11的运算小技巧，如下图所示，这个运算技巧可概括为“两边拉，中间加。\n如：532×11=5852。";
        problem = right + "&" + rihgtData;
    }
    void ThreeDigitsByTwoDigits_4()
    {
        List<int> num = new List<int>();
        for (int i = 0; i < 4; i++)
        {
            // Four two-digit numbers from 11 to 99. A multiple of 10 is lowered by one, so 20
            // becomes 19 and none ends in 0.
            int n = Random.Range(11, 100);
            if (n % 10 == 0)
            {
                n = n - 1;
            }
            num.Add(n);
        }

        string strTopic = "按照要求完成下面各题。\n规律：我发现一个两位数与101相乘，只要把这个两位数连续写两遍，\t得出的四位数就是它们的积\n计算下列各题\n";
        string str = strTopic + num[0] + "× 101 = (①);" + num[1] + "× 101 = (②);\n" + num[2] + "× 101 = (③);" + num[3] + "× 101 = (④)。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        // Each answer is the number written twice, which equals the number times 101. For example,
        // 37 gives "3737", and the four answers keep the order ① to ④.
        string a = "" + num[0] + num[0] + "_" + num[1] + num[1] + "_" + num[2] + num[2] + "_" + num[3] + num[3];
        resultData = "" + a;

        string right = "" + strTopic + num[0] + "×101=(         )；" + num[1] + "×101=(         )；" + num[2] + "×101=(         )；" + num[3] + "×101=(         )";
        problem = right + "&" + rihgtData;
    }
    /// <summary>
    /// Chooses one of two fixed variants by a. Each answer is a single digit string with no
    /// underscore separators, and the tag changes with the variant.
    /// </summary>
    void ThreeDigitsByTwoDigits_5()
    {
        int a = Random.Range(0, 2);
        string str = "在下面的方框中填入合适的数字。";
        leftData = str;
        if (a == 0)
        {
            rihgtData = "TDB_5_0";
            resultData = "26160887";
        }
        else
        {
            rihgtData = "TDB_5_1";
            resultData = "3746387";
        }
        topicName = "";

        string right = "在下面的方框中填入合适的数字。";
        problem = right + "&" + rihgtData;
    }
    /// <summary>
    /// Same fixed two-variant pattern as the method above, with its own tags and answer strings.
    /// </summary>
    void ThreeDigitsByTwoDigits_6()
    {
        int a = Random.Range(0, 2);
        string str = "在下面的方框中填入合适的数字。";
        leftData = str;
        if (a == 0)
        {
            rihgtData = "TDB_6_0";
            resultData = "8606608";
        }
        else
        {
            rihgtData = "TDB_6_1";
            resultData = "681146814";
        }
        topicName = "";

        string right = "在下面的方框中填入合适的数字。";
        problem = right + "&" + rihgtData;
    }
    void ThreeDigitsByTwoDigits_7()
    {
        // Reading 54 as 45 loses 9 times the other factor, so the stated shortfall is 9a and the
        // answer is 54a. For example, a = 120 gives a shortfall of 1080 and an answer of 6480.
        int a = Random.Range(112, 201);

        string str = "佳佳做一道乘法计算时，把其中一个因数54看成了45，结果得到的积比正确的积少了" + a * 9 + "。正确的积应该是(①)。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int b = 54 * a;
        resultData = "" + b;

        string right = "佳佳做一道乘法计算时，把其中一个因数54看成了45，结果得到的积比正确的积少了" + a * 9 + "。正确的积应该是(       )。";
        problem = right + "&" + rihgtData;
    }

    #endregion

    #region 积的变化规律
    /// <summary>
    /// Fixed problem with four blanks and no randomness. The prompt pieces each start with a line
    /// break, while the display pieces end with semicolons.
    /// </summary>
    void ChangeLawOfProduct_0()
    {
        string[] strArr = new string[4] {
            "\n24×15=(①)",
            "\n48×5=(②)",
            "\n48×25=(③)",
            "\n96×25=(④)。"
        };
        string s0 = "已知24×5=120，在括号里填上合适的数。";
        string[] strArrRight = new string[4] {
            "\n24×15=(       )；",
            "48×5=(       )；",
            "48×25=(       )；",
            "96×25=(       )"
        };


        leftData = s0 + strArr[0] + strArr[1] + strArr[2] + strArr[3];
        rihgtData = "usually";
        topicName = "";
        // Answers follow the blank order and come from scaling 24×5=120: ×3, ×2, ×10 and ×20.
        resultData = "360_240_1200_2400";


        string right = "" + s0 + strArrRight[0] + strArrRight[1] + strArrRight[2] + strArrRight[3];
        problem = right + "&" + rihgtData;
    }
    void ChangeLawOfProduct_1()
    {
        string[] strArr = new string[4] {
            "\n25×(①)=600",
            "\n(②)×12=1200",
            "\n50×(③)=2400",
            "\n(④)×24=4800。"
        };
        string s0 = "已知25×12=300，在括号里填上合适的数。";
        string[] strArrRight = new string[4] {
            "\n25×(      )=600；",
            "(      )×12=1200；",
            "50×(      )=2400；",
            "(      )×24=4800"
        };


        leftData = s0;
        leftData = leftData + strArr[0] + strArr[1] + strArr[2] + strArr[3];
        rihgtData = "usually";
        topicName = "";
        // Each answer is the missing factor, scaled from 25×12=300. For example, 600 is double
        // 300, so 12 doubles to 24.
        resultData = "24_100_48_200";

        string right = "" + s0 + strArrRight[0] + strArrRight[1] + strArrRight[2] + strArrRight[3];
        problem = right + "&" + rihgtData;
    }
    void ChangeLawOfProduct_2()
    {
        // Multiplying both factors by a multiplies the product by a squared, so a = 7 gives 49.
        int a = Random.Range(5, 10);
        string str = "一个算式中，两个因数（0除外）都乘" + a + "，积乘(①)。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int b = a * a;
        resultData = "" + b;

        string right = "一个算式中，两个因数（0除外）都乘" + a + "，积乘(     )。";
        problem = right + "&" + rihgtData;
    }
    void ChangeLawOfProduct_3()
    {
        // a is even, from 122 to 190, and b is a multiple of 4 from 12 to 36. Since b divides by
        // 4, a*b/4 is exact, and it evaluates left to right. For example, a = 130 and b = 20 give
        // 650.
        int a = Random.Range(61, 96) * 2;
        int b = Random.Range(3, 10) * 4;
        string str = "两个因数的积是" + a + "，一个因数乘以" + b + "，另一个因数除以4，现在的积等于(①)。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = a * b / 4;
        resultData = "" + c;

        string right = "两个因数的积是" + a + "，一个因数乘以" + b + "，另一个因数除以4，现在的积等于(      )。";
        problem = right + "&" + rihgtData;
    }
    void ChangeLawOfProduct_4()
    {
        int a = Random.Range(11, 17);
        string str = "某广场有一块边长为8米的正方形绿地，现计划把这个正方形绿地的边长增加到16米，这样正方形绿地的面积比原来增加了(①)平方米。如果每平米绿地所需的草坪价格为" + a + "元，那么这个新增的绿地需要花费(②)元。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        // 192 is 16² - 8² = 256 - 64. The second answer multiplies it by the unit price a.
        int b = 192;
        resultData = "" + b + "_" + b * a;

        string right = "某广场有一块边长为8米的正方形绿地，现计划把这个正方形绿地的边长增加到16米，这样正方形绿地的面积比原来增加了多少平方米。如果每平米绿地所需的草坪价格为" + a + "元，那么这个新增的绿地需要花费多少元?";
        // This problem ends with the literal tag answer, not rihgtData, and its display text asks
        // the question in words instead of showing blanks.
        problem = right + "&" + "answer";
    }
    void ChangeLawOfProduct_5()
    {
        // a is 3k - 1 for k from 105 to 115, so it ranges from 314 to 344. Thirty minutes is ten
        // 3-minute spans, so the answer is 10a.
        int a = Random.Range(105, 116) * 3 - 1;
        string str = "玲玲帮爷爷把手写的技术专著稿件录入电脑，每3分钟输入" + a + "个字。照这个速度，30分钟后，她大约能录入(①)个字。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int b = 10 * a;
        resultData = "" + b;

        string right = "玲玲帮爷爷把手写的技术专著稿件录入电脑，每3分钟输入" + a + "个字。照这个速度，30分钟后，她大约能录入多少个字？";
        problem = right + "&" + "answer";
    }
    void ChangeLawOfProduct_6()
    {
        string[] strArr = new string[6] {
            "3A×B = (     )",
            "A×2B = (    )",
            "A×3×(B÷3)= (     )",
            "A÷3×(B×3)= (     )",
            "2A×2B = (     )",
            "A÷3×(B×6)= (     )"
        };
        // Holds the product multiplier for each expression in strArr, in the same order. For
        // example, 3A×B gives 3 and 2A×2B gives 4.
        int[] num = new int[6] { 3, 2, 1, 1, 4, 2 };
        List<string> l = new List<string>();
        bool isExist = true;
        bool isExist2 = true;


        // a is a multiple of 10 from 310 to 590. Each answer is the expression's multiplier times
        // a.
        int a = Random.Range(31, 60) * 10;
        string s0 = "根据积的变化规律：一个因数不变，另一个因数乘几或除以几（0除外），积也乘（或除以）几。已知A×B=" + a + "，写出下列算式的值。";
        int n1 = Random.Range(0, 6);
        string str = "\n" + strArr[n1];
        resultData = "" + (num[n1] * a) + "_";

        int n2 = Random.Range(0, 6);
        // Redraws n2 until it differs from n1. n3 below is redrawn until it differs from both, so
        // the three picked expressions are distinct.
        while (isExist)
        {
            if (n2 == n1)
            {
                n2 = Random.Range(0, 6);
            }
            else
            {
                isExist = false;
            }
        }
        str = str + "\n" + strArr[n2];
        resultData = resultData + (num[n2] * a) + "_";

        int n3 = Random.Range(0, 6);
        while (isExist2)
        {
            if (n3 == n1 || n3 == n2)
            {
                n3 = Random.Range(0, 6);
            }
            else
            {
                isExist2 = false;
            }
        }
        str = str + "\n" + strArr[n3];
        // The last answer gets no trailing underscore, giving exactly three answers separated by
        // two underscores.
        resultData = resultData + (num[n3] * a);

        leftData = s0 + str;
        rihgtData = "usually";
        topicName = "";


        // The display text lists all six expressions, whichever three were picked for the prompt.
        string right = "" + s0 + "\n" + strArr[0] + "；" + strArr[1] + "；" + strArr[2] + "；\n" + strArr[3] + "；" + strArr[4] + "；" + strArr[5];
        problem = right + "&" + rihgtData;
    }
    void ChangeLawOfProduct_7()
    {
        // Adding 6 to A raises the product by 6B, so B = a/6; adding 5 to B gives A = b/5. The
        // product is a*b/5/6, which is exact because a is a multiple of 6 and b a multiple of 5.
        // For example, a = 66 and b = 505 give 1111.
        int a = Random.Range(11, 20) * 6;
        int b = Random.Range(101, 151) * 5;
        string str = "算式A×B，如果A增加6，B不变，那么A与B的积增加" + a + "；如果B增加5，A不变，那么A与B的积增加" + b + "。求A×B等于(①)";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = b * a / 5 / 6;
        resultData = "" + c;

        string right = "算式A×B，如果A增加6，B不变，那么A与B的积增加" + a + "；如果B增加5，A不变，那么A与B的积增加" + b + "。求A×B等于多少？";
        problem = right + "&" + "answer";
    }
    #endregion

    #region 数量关系
    /// <summary>
    /// Same slot-to-generator mapping as the multiplication group. Below 12 slots, the first x =
    /// 7*size/12 slots draw from offset 0 with a pool of 7, and the rest from offset 7 with a pool
    /// of 5. For example, size 6 gives x = 3.
    /// </summary>
    void QuantitativeRelationship(int num, int size)
    {
        if (size < 12)
        {
            int x = 7 * size / 12;
            if (num <= x)
            {
                QuantitativeRelationshipWay(num, 1, 7, 0);
            }
            else
            {
                QuantitativeRelationshipWay(num, x + 1, 5, 7);
            }
        }
        else
        {
            // With 12 or more slots, num below 12 maps directly, and anything higher picks a
            // random index from 0 to 11.
            if (num < 12)
            {
                QuantitativeRelationship(num);
            }
            else
            {
                int x = Random.Range(0, 12);
                QuantitativeRelationship(x);
            }
        }
    }
    void QuantitativeRelationshipWay(int index, int startNum, int lengh, int num)
    {
        // The pool is refilled only when a group's first slot is reached; later slots draw it down
        // one removal at a time.
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int x = Random.Range(0, topicList.Count);
        QuantitativeRelationship(num + topicList[x]);
        topicList.RemoveAt(x);
    }
    void QuantitativeRelationshipPrint(int size)
    {
        // The split is computed before the branch. For example, size 11 gives x = 77/11 = 7 and y
        // = 4.
        int x = 7 * size / 11;
        int y = size - x;
        if (size < 15)
        {
            QuantitativeRelationshipWay(0, 7, x);
            QuantitativeRelationshipWay(7, 5, y);
        }
        else
        {
            // From 15 slots up, the first 12 entries are the generators in index order, and each
            // later slot adds a bare ';'.
            for (int i = 0; i < size; i++)
            {
                if (i < 12)
                {
                    QuantitativeRelationship(i);
                    topics = topics + problem + ";";
                }
                else
                {
                    topics = topics + ";";
                }
            }
        }
    }
    void QuantitativeRelationshipWay(int startNum, int num, int lengh)
    {
        // Same without-replacement draw as the multiplication helper. The pool refills when it
        // runs empty partway through the loop.
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int n = Random.Range(0, topicList.Count);
            QuantitativeRelationship(startNum + topicList[n]);
            topics = topics + problem + ";";
            topicList.RemoveAt(n);
        }
    }
    /// <summary>
    /// Indices 0 to 6 form the first group and 7 to 11 the second. Any other value leaves the
    /// shared fields unchanged.
    /// </summary>
    void QuantitativeRelationship(int num)
    {
        switch (num)
        {
            case 0: QuantitativeRelationship_0(); break;
            case 1: QuantitativeRelationship_1(); break;
            case 2: QuantitativeRelationship_2(); break;
            case 3: QuantitativeRelationship_3(); break;
            case 4: QuantitativeRelationship_4(); break;
            case 5: QuantitativeRelationship_5(); break;
            case 6: QuantitativeRelationship_6(); break;
            case 7: QuantitativeRelationship_7(); break;
            case 8: QuantitativeRelationship_8(); break;
            case 9: QuantitativeRelationship_9(); break;
            case 10: QuantitativeRelationship_10(); break;
            case 11: QuantitativeRelationship_11(); break;
            default:
                break;
        }
    }
    void QuantitativeRelationship_0()
    {
        int a = Random.Range(151, 171);
        int b = Random.Range(13, 20);
        string str = "一台电话机" + a + "元，一部手机的价格比一台电话机的价格贵" + b + "倍还多50元，一部手机的价格是(①)元钱。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        // The phone costs b times the base price plus 50. For example, a = 160 and b = 15 give
        // 2450.
        int c = b * a + 50;
        resultData = "" + c;

        string right = "一台电话机" + a + "元，一部手机的价格比一台电话机的价格贵" + b + "倍还多50元，一部手机的价格是多少元钱？";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_1()
    {
        // Three sales counts from 150 to 289. If b equals a it becomes 1, and if c collides with
        // either it is bumped by 2.
        int a = Random.Range(150, 290);
        int b = Random.Range(150, 290);
        int c = Random.Range(150, 290);
        if (a == b)
        {
            b = 1;
        }
        if (c == a || c == b)
        {
            c = c + 2;
        }

        string str = "某书店9月份卖出几种同步练习册的情况如下表。";
        leftData = str;
        // The counts travel inside this tag after its own '&', so problem ends up containing two
        // '&' characters.
        rihgtData = "QR1&" + a + "_" + b + "_" + c;
        topicName = "";

        int d = 32 * a + 36 * b + 28 * c;
        // The per-row amounts use prices 32, 36 and 28, followed by their total d, all joined by
        // underscores.
        resultData = "" + 32 * a + "_" + 36 * b + "_" + 28 * c + "_" + d;


        string right = "某书店9月份卖出几种同步练习册的情况如下表。";
        problem = right + "&" + rihgtData;
    }
    void QuantitativeRelationship_2()
    {
        int a = Random.Range(16, 23);
        int b = Random.Range(11, 15);
        string str = "商店里5本练习本要" + a + "元，3支签字笔要" + b + "元，李老师要买50本练习本和60支签字笔，一共需要花(①)元钱。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        // 50 notebooks are ten lots of 5 and 60 pens are twenty lots of 3. For example, a = 18 and
        // b = 12 give 180 + 240 = 420.
        int c = 10 * a + 20 * b;
        resultData = "" + c;

        string right = "商店里5本练习本要" + a + "元，3支签字笔要" + b + "元，李老师要买50本练习本和60支签字笔，一共需要花多少元钱？";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_3()
    {
        // a is a multiple of 5 from 50 to 75. The distance is 6a, so the return speed 6a/5 is
        // exact. For example, 60 gives 72.
        int a = Random.Range(10, 16) * 5;
        string str = "一辆卡车从甲地开往乙地，去时的平均速度为" + a + "千米/小时，行驶了6小时到达目的地，返回时用了5个小时，那么返回时的速度是(①)千米/小时。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = 6 * a / 5;
        resultData = "" + c;

        string right = "一辆卡车从甲地开往乙地，去时的平均速度为" + a + "千米每小时，行驶了6小时到达目的地，返回时用了5个小时，那么返回时的速度是多少千米每小时？";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_4()
    {
        // The distance is 600 to 1500 km in steps of 300, so the trip takes a/300 whole hours. For
        // example, 1200 km means arrival at 7 + 4 = 11.
        int a = Random.Range(2, 6) * 300;
        string str = "国庆节，晨晨和爸爸、妈妈早上7点钟坐火车去看望爷爷、奶奶。晨晨家离爷爷奶奶家所在的城市距离" + a + "千米，火车平均每小时行驶300千米，晨晨在(①)点钟能到达爷爷奶奶所在的城市。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = 7 + a / 300;
        resultData = "" + c;

        string right = "国庆节，晨晨和爸爸、妈妈早上7点钟坐火车去看望爷爷、奶奶。晨晨家离爷爷奶奶家所在的城市距离" + a + "千米，火车平均每小时行驶300千米，晨晨在几点钟能到达爷爷奶奶所在的城市？";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_5()
    {
        // The combined walking speed is 52 + 54 = 106 metres per minute, and a is a multiple of
        // 106, so the meeting time a/106 is the whole number k from 8 to 12.
        int a = Random.Range(8, 13) * 106;
        string str = "强强和冰冰家在同一个小区居住，强强家在东门，冰冰家在西门，两家相距" + a + "米，他俩同时相向而行，强强每分钟走52米，冰冰每分钟走54米，(①)分钟后他俩相遇。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = a / 106;
        resultData = "" + c;

        string right = "强强和冰冰家在同一个小区居住，强强家在东门，冰冰家在西门，两家相距" + a + "米，他俩同时相向而行，强强每分钟走52米，冰冰每分钟走54米，多少分钟后他俩相遇？";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_6()
    {
        // The speed is 310 to 350 in steps of 10. For example, 330 leaves 2298 - 1980 = 318 km.
        int a = Random.Range(31, 36) * 10;
        string str = "截止2020年6月，京广高铁为世界上运营里程最长的高速铁路，京广高铁自北京西站至广州南站，全长2298千米。一列高速列车以每小时" + a + "千米的速度从北京西站出发，行驶6小时后，列车离广州南站还有(①)千米。";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = 2298 - 6 * a;
        resultData = "" + c;

        string right = "截止2020年6月，京广高铁为世界上运营里程最长的高速铁路，京广高铁自北京西站至广州南站，全长2298千米。一列高速列车以每小时" + a + "千米的速度从北京西站出发，行驶6小时后，列车离广州南站还有多少千米？";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_7()
    {
        string str = "某市出租车收费价格规定如下：起步价（不超过3千米）为10元，超起步里程后（即超过3千米）每千米2元。如果里程是10千米，应收费(①)元?";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        // The fare is 10 + (10 - 3) × 2 = 24; the expression 8 + 4*4 evaluates to the same 24.
        int c = 8 + 4 * 4;
        resultData = "" + c;

        string right = "某市出租车收费价格规定如下：起步价（不超过3千米）为10元，超起步里程后（即超过3千米）每千米2元。如果里程是10千米，应收费多少元?";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_8()
    {
        string str = "甲乙两车同时从A、B两地出发，相向而行，甲车平均每小时速度为110千米，乙车平均每小时速度为80千米，3小时后两车相遇，求A、B两地的距离为(①)千米?";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        // The distance is (110 + 80) × 3 = 570, which 380 + 190 also gives.
        int c = 380 + 190;
        resultData = "" + c;

        string right = "甲乙两车同时从A、B两地出发，相向而行，甲车平均每小时速度为110千米，乙车平均每小时速度为80千米，3小时后两车相遇，求A、B两地的距离为多少千米?";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_9()
    {
        string str = "甲乙两车同时从A地出发，甲车往东开，乙车向西开，甲车平均每小时速度为95千米，乙车平均每小时速度为85千米，经过3小时后，两车相距(①)千米?";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        // The cars head in opposite directions, so the gap is (95 + 85) × 3 = 540.
        int c = 540;
        resultData = "" + c;

        string right = "甲乙两车同时从A地出发，甲车往东开，乙车向西开，甲车平均每小时速度为95千米，乙车平均每小时速度为85千米，经过3小时后，两车相距多少千米?";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_10()
    {
        // a runs from 60 to 90 in steps of 10 and b = a - 10. Meeting 10 km past the midpoint
        // means the faster car went 20 km farther, which takes 2 hours at a 10 km/h speed gap, so
        // the distance is 2(a + b). For example, a = 70 gives 260.
        int a = Random.Range(6, 10) * 10;
        int b = a - 10;
        string str = "甲乙两车分别从A、B两地同时相向而行，甲车每小时行驶" + a + "千米，乙车每小时行驶" + b + "千米，两车在距离中点10千米处相遇，甲乙两地相距(①)千米?";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = (a + b) * 2;
        resultData = "" + c;

        string right = "甲乙两车分别从A、B两地同时相向而行，甲车每小时行驶" + a + "千米，乙车每小时行驶" + b + "千米，两车在距离中点10千米处相遇，甲乙两地相距多少千米?";
        problem = right + "&" + "answer";
    }
    void QuantitativeRelationship_11()
    {
        int a = Random.Range(30, 36);
        // The bridge length is set to 120a - 500, so the train's length, 120a minus the bridge, is
        // always 500.
        int b = 120 * a - 500;
        string str = "一座大桥长" + b + "米，一列火车通过大桥时每秒行驶" + a + "米，从车头上桥到车尾离开大桥共需120秒，这列火车长(①)米?";
        leftData = str;
        rihgtData = "usually";
        topicName = "";

        int c = 500;
        resultData = "" + c;

        string right = "一座大桥长" + b + "米，一列火车通过大桥时每秒行驶" + a + "米，从车头上桥到车尾离开大桥共需120秒，这列火车长多少米?";
        problem = right + "&" + "answer";
    }
    #endregion

}
