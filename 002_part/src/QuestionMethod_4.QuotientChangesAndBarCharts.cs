/*
 * Generates randomized Chinese arithmetic problems on written division, quotient-change rules and
 * a bar chart, and collects them into an export string. Each generator writes the shared fields
 * leftData (question with circled blanks), resultData (answers joined by '_'), rihgtData,
 * topicName and problem (printable text, then '&' and a tag). The QuotientChanges, QCDY and
 * BarChart families each have four parts: a switch from index to generator, a size-aware router
 * that splits requested indices into groups, a pool helper that draws from the shared topicList,
 * and a Print method that appends each problem plus ';' to topics. Pool entries come from
 * TopicListInit and are removed once drawn, so a group's draws do not repeat until the pool is
 * refilled.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class QuestionMethod_4
{
    private void WrittenDivision_12()
    {
        // Speed is drawn first (28–32, since int Random.Range excludes the upper bound) and the
        // remaining distance is derived from it, so (780 − dis) / 24 is always the whole number
        // max; e.g. max 30 gives dis 60 and 720 / 24 = 30.
        int max = Random.Range(28, 33);
        int dis = 780 - max * 24;
        leftData = "小明和爸爸妈妈在上海坐游轮去日本旅游，上海到日本某港口城市" +
            "距离780千米，他们坐游轮24小时后，距离目的地还有" + dis + "千米。" +
            "游轮每小时的速度是(①)千米。";
        rihgtData = "usually";
        topicName = "";
        resultData = max + "";

        string t = "小明和爸爸妈妈在上海坐游轮去日本旅游，上海到日本某港口城市" +
            "距离780千米，他们坐游轮24小时后，距离目的地还有" + dis + "千米。" +
            "游轮每小时的速度是多少千米？";
        problem = t + "&answer";
    }

    private void WrittenDivision_13()
    {
        // For every i in 95–99, 650 buys exactly 6 pairs (6 × 95 = 570, 7 × 95 = 665) and leaves
        // 56 to 80, so one more single ball at 55 always fits: 13 balls, change 650 % i − 55; e.g.
        // i = 99 leaves 56, change 1.
        int i = Random.Range(95, 100);
        int num = 650 % i - (11 * 5);
        leftData = "华联超市文化体育用品优惠销售，李老师带了650元钱去买排球，超市标价排球" +
           "每1个55元，每2个" + i + "元，李老师最多可以买(①)个排球，还剩(②)元?";
        rihgtData = "usually";
        topicName = "";
        resultData = 13 + "_" + num;
        string t = "华联超市文化体育用品优惠销售，李老师带了650元钱去买排球，超市标价排球" +
           "每1个55元，每2个" + i + "元，李老师最多可以买多少个排球，还剩多少元?";
        problem = t + "&answer";
    }

    private void WrittenDivision_14()
    {
        // num lands in 50–68 because the int upper bound is excluded before subtracting 1.
        int num = Random.Range(51, 70) - 1;
        // Both ends are planted, so num flowers leave num - 1 gaps of 5 metres.
        int div = 5 * (num - 1);
        leftData = "一条街道长" + div + "米，在它的一侧从头到尾等距离地种上花，" +
            "两端都种上，一共种了" + num + "棵花，那么相邻两棵花之间的距离是(①)米?";
        rihgtData = "usually";
        topicName = "";
        // Answer is fixed at 5 because the length is built from it; e.g. 50 flowers give 245 m
        // over 49 gaps.
        resultData = 5 + "";

        string t = "一条街道长" + div + "米，在它的一侧从头到尾等距离地种上花，" +
            "两端都种上，一共种了" + num + "棵花，那么相邻两棵花之间的距离是多少米?";
        problem = t + "&answer";
    }

    private void WrittenDivision_15()
    {
        // 0 hides the dividend, 1 hides the divisor; num1 and num2 swap roles between the two
        // branches.
        int remainder = Random.Range(0, 2);
        int num1 = 0, num2 = 0, num5 = 0, num6 = 0;
        leftData = "在下面的(\u00A0)里填上适当的数" + "\n";
        rihgtData = "usually";
        topicName = "";
        string str2, str4;
        if (remainder == 0)
        {
            // Divisor is a multiple of 10 from 20 to 90 and the remainder is drawn from 11 up to
            // one below it, so the equation is always a valid division with remainder; e.g. 30, 7,
            // 20 gives dividend 230.
            num2 = Random.Range(2, 10) * 10;
            num5 = Random.Range(5, 10);
            num6 = Random.Range(11, num2);
            str2 = "(①)" + "÷" + num2 + "=" + num5 + "······" + num6;
            // str4 is the printable form, with a blank of spaces in place of the circled mark.
            str4 = "(     ) ÷ " + num2 + " = " + num5 + "······" + num6;
            leftData = "在下面的(\u00A0)里填上适当的数" + "\n" + str2;
            num1 = num2 * num5 + num6;
            resultData = num1 + "";
        }
        else
        {
            num1 = Random.Range(2, 10) * 10;
            num5 = Random.Range(5, 10);//商
            num6 = Random.Range(11, num1);//余数
            // Here num2 is the dividend and the divisor num1 is the answer; e.g. 40 × 6 + 25 = 265
            // asks for 40.
            num2 = num1 * num5 + num6;//被除数
            str2 = num2 + "÷" + "(①) =" + num5 + "······" + num6;
            str4 = num2 + " ÷ " + "(     ) = " + num5 + "······" + num6;
            leftData = "在下面的(\u00A0)里填上适当的数" + "\n" + str2;
            resultData = num1 + "";
        }

        string str3 = "在下面的(  )里填上适当的数" + "\n" + str4;
        problem = str3 + "&" + rihgtData;
    }

    private void WrittenDivision_16()
    {
        int num2 = Random.Range(2, 10) * 10;
        int num1 = Random.Range(5, 10);//商
        // A remainder must stay below the divisor, so the largest is num2 − 1; e.g. divisor 40,
        // quotient 6 gives 6 × 40 + 39 = 279.
        int num6 = num1 * num2 + (num2 - 1);//被除数
        leftData = "在有余数的除法算式(①)÷" + num2 + "=" + num1 + "······(②)，" +
            "当余数最大时，被除数是多少?余数是多少?";
        rihgtData = "usually";
        topicName = "";
        resultData = num6 + "_" + (num2 - 1);
        string t = "在有余数的除法算式(     ) ÷ " + num2 + " = " + num1 + "······(     )，" +
            "当余数最大时，被除数是多少?余数是多少?";
        problem = t + "&answer";
    }

    private void WrittenDivision_17()
    {
        int num2 = Random.Range(2, 10) * 10;
        int num1 = Random.Range(5, 10);//商
        // The smallest nonzero remainder is 1; e.g. divisor 30, quotient 8 gives 241.
        int num6 = num1 * num2 + 1;
        leftData = "在有余数的除法算式(①)÷" + num2 + "=" + num1 + "······(②)，" +
            "当余数最小时，余数是多少?被除数是多少?";
        rihgtData = "usually";
        topicName = "";
        // Remainder comes first and dividend second, the order in which the sentence asks for
        // them.
        resultData = 1 + "_" + num6;
        string t = "在有余数的除法算式(      ) ÷ " + num2 + " = " + num1 + "······(      )，" +
            "当余数最小时，余数是多少?被除数是多少?";
        problem = t + "&answer";
    }

    private void WrittenDivision_18()
    {
        string leftDataStr = "两个数相除，商是7，余数是59，被除数最小是 (①)。";
        leftData = leftDataStr;
        rihgtData = "usually";
        topicName = "";
        // The divisor must exceed the remainder 59, so it is at least 60 and the dividend 7 × 60 +
        // 59 = 479.
        resultData = "479";
        string t = "两个数相除，商是7，余数是59，被除数最小是多少？";
        problem = t + "&answer";
    }

    private void WrittenDivision_19()
    {
        int num2 = Random.Range(25, 30);
        int num1 = Random.Range(31, 35);
        // The bridge is built backwards so that bridge + 260, the distance from the front entering
        // to the tail leaving, equals num1 × num2 and the time is exactly num1; e.g. 25 m/s and 32
        // s give bridge 540 and 800 / 25 = 32.
        int bridge = num1 * num2 - 260;

        leftData = "一座大桥长" + bridge + "米，一列火车长260米，通过大桥时" +
            "每秒行驶" + num2 + "米，从车头上桥到车尾离开大桥共需(①)秒?";
        rihgtData = "usually";
        topicName = "";
        resultData = num1 + "";
        string t = "一座大桥长" + bridge + "米，一列火车长260米，通过大桥时" +
            "每秒行驶" + num2 + "米，从车头上桥到车尾离开大桥共需多少秒?";
        problem = t + "&answer";
    }

    private void WrittenDivision_20()
    {
        int num2 = Random.Range(4, 9);//商
        int num1 = Random.Range(51, 60);//除数
        // With dividend = quotient × divisor, the three-number sum is (quotient + 1) × divisor +
        // quotient; e.g. quotient 5, divisor 52: 6 × 52 + 5 = 317 = 260 + 52 + 5.
        int num6 = (num2 + 1) * num1 + num2;//被除数、除数与商之和
        leftData = "在一道能够整除的除法算式中，被除数、除数和商三个数的和为" + num6 + "，" +
            "商是" + num2 + "，求被除数是(①)，除数是(②)。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num2 * num1) + "_" + (num1);
        string t = "在一道能够整除的除法算式中，被除数、除数和商三个数的和为" + num6 + "，" +
            "商是" + num2 + "，求被除数是多少，除数是多少？";
        problem = t + "&answer";
    }

    private void WrittenDivision_21()
    {
        int num2 = Random.Range(4, 9);//商
        int num1 = Random.Range(61, 70);//除数
        // e.g. quotient 4, divisor 61: 5 × 61 = 305 = 244 + 61.
        int num6 = (num2 + 1) * num1;//被除数与除数之和
        leftData = "在一道没有余数的除法算式中，被除数、除数的和为" + num6 + "，" +
            "商是" + num2 + "，求被除数是(①)，除数是(②)。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num2 * num1) + "_" + (num1);
        string t = "在一道没有余数的除法算式中，被除数、除数的和为" + num6 + "，" +
            "商是" + num2 + "，求被除数是多少，除数是多少？";
        problem = t + "&answer";
    }

    private void WrittenDivision_22()
    {
        int num2 = Random.Range(11, 16);//商
        int num1 = Random.Range(41, 50);//除数
        int num5 = Random.Range(11, 20);//余数
        // Remainders 11–19 always stay below divisors 41–49, so the division is valid.
        int num6 = (num2 * num1) + (num1) + num5;//被除数与除数之和
        int num7;
        leftData = "在一道有余数的除法算式中，被除数、除数的和为" + num6 + "，" +
            "商是" + num2 + "，余数是" + num5 + "，求被除数是(①)，除数是(②)。";
        rihgtData = "usually";
        topicName = "";
        // num6 − remainder equals (quotient + 1) × divisor, so the division is exact and yields
        // the divisor, and × quotient + remainder rebuilds the dividend; e.g. 12, 45, 15: num6
        // 600, 585 / 13 = 45, 45 × 12 + 15 = 555.
        num7 = (num6 - num5) / (num2 + 1) * num2 + num5;
        resultData = (num7) + "_" + (num1);
        string t = "在一道有余数的除法算式中，被除数、除数的和为" + num6 + "，" +
            "商是" + num2 + "，余数是" + num5 + "，求被除数是多少，除数是多少？";
        problem = t + "&answer";
    }

    private void WrittenDivision_23()
    {
        int num2 = Random.Range(11, 16);//商
        int num1 = Random.Range(41, 50);//除数
        int num5 = Random.Range(11, 20);//余数
        int num6 = (num2 * num1) + (num1) + num5;//被除数与除数之和
        int num7;
        // Adding remainder and quotient to num6 gives the sum of all four numbers.
        int sum = num6 + num5 + num2;
        leftData = "在一道有余数的除法算式中，被除数、除数、商和余数四个数的和为" + sum + "，" +
            "商是" + num2 + "，余数是" + num5 + "，求被除数是(①)，除数是(②)。";
        rihgtData = "usually";
        topicName = "";
        // Removing the quotient and the remainder twice, once alone and once inside the dividend,
        // leaves (quotient + 1) × divisor; e.g. 627 − 30 − 12 = 585, 585 / 13 = 45, dividend 555.
        num7 = (sum - num5 * 2 - num2) / (num2 + 1) * num2 + num5;
        resultData = (num7) + "_" + (num1);
        string t = "在一道有余数的除法算式中，被除数、除数、商和余数四个数的和为" + sum + "，" +
            "商是" + num2 + "，余数是" + num5 + "，求被除数是多少，除数是多少？";
        problem = t + "&answer";
    }

    private void WrittenDivision_24()
    {
        // Possible amounts are 404, 468, 532 and 596.
        int num = Random.Range(6, 10) * 64 + 20;
        string numStr = num.ToString();
        int num3 = num / 10;
        // Rounds to the nearest ten by the last digit: 404 → 400, 468 → 470, 532 → 530, 596 → 600.
        if(numStr[numStr.Length - 1] <= '4')
        {
            num3 *= 10;
        }
        else
        {
            num3 = (num3 + 1) * 10;
        }
        
        leftData = "文具店搞活动促销，笔记本16元一本，买4本笔记本送一本。" +
            "小明带了" + num3 + "元钱，他最多能买(①)本这样的笔记本?";
        rihgtData = "usually";
        topicName = "";
        // Dividing by 4 then 16 equals dividing by 64, the price of one buy-4-get-1 set worth 5
        // books, and num3 % 64 buys single books at 16 each; e.g. 470: 7 sets give 35 books, 22
        // left buys 1, total 36.
        int num2 = (num3 / 4 / 16) * 5 + (num3 % (4 * 16)) / (16);
        resultData = (num2) + "";
        string t = "文具店搞活动促销，笔记本16元一本，买4本笔记本送一本。" +
           "小明带了" + num3 + "元钱，他最多能买多少本这样的笔记本?";
        problem = t + "&answer";
    }

    private void QuotientChanges(int num, int size)
    {
        // Below 14 the indices split 8:2:4 into groups at offsets 0, 8 and 10, each entered at its
        // startNum 1, a + 1 or b + 1; e.g. size 7 gives a = 4, b = 5, so 1–4, 5 and 6–7.
        if (size < 14)
        {
            // For size 1 both a and b are 0, so index 1 lands in the last group.
            int a = 8 * size / 14, b = a + 2 * size / 14;
            if (num <= a)
            {
                QuotientChangesWay(num, 1, 8, 0);
            }
            else if (num > a && num <= b)
            {
                QuotientChangesWay(num, a + 1, 2, 8);
            }
            else
            {
                QuotientChangesWay(num, b + 1, 4, 10);
            }
        }
        else
        {
            // From 14 up, indices 0–13 run their generator directly and any higher index picks a
            // random one.
            if (num >= 14)
            {
                int d = Random.Range(0, 14);
                QuotientChanges(d);
            }
            else
            {
                QuotientChanges(num);
            }
        }
    }

    /// <summary>根据下标分配题目</summary>
    /// <param name="index">当前导出index</param>
    /// <param name="startNum">导出开始下标</param>
    /// <param name="lengh">导出长度</param>
    /// <param name="num">偏移量</param>
    private void QuotientChangesWay(int index, int startNum, int lengh, int num)
    {
        // The pool is refilled when the first index of a group arrives or when it runs empty, so
        // callers must request the indices of a group in ascending order starting at startNum.
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        // The drawn entry is offset by num to reach the group's cases in QuotientChanges(int),
        // then removed so it cannot come up again before the next refill.
        int randomNum1 = Random.Range(0, topicList.Count);
        QuotientChanges(num + topicList[randomNum1]);
        topicList.RemoveAt(randomNum1);
    }

    private void QuotientChangesPrint(int size)
    {
        // Counts use the same 8:2:4 split, rounded down, with the last group taking the rest; e.g.
        // size 10 gives 5, 1 and 4, and size 14 exactly 8, 2 and 4.
        int item1 = 8 * size / 14, item2 = 2 * size / 14, item3 = size - item1 - item2;
        if (size < 15)
        {
            QuotientChangesWay(0, 8, item1);
            QuotientChangesWay(8, 2, item2);
            QuotientChangesWay(10, 4, item3);
        }
        else
        {
            // From 15 up, the first 14 entries run each generator once in order and later entries
            // are empty, each still closed by ';'; e.g. size 20 yields 14 problems and 6 empty
            // slots.
            for (int i = 0; i < size; i++)
            {
                if (i < 14)
                {
                    QuotientChanges(i);
                    topics += problem + ";";
                }
                else
                {
                    topics += ";";
                }
            }
        }
    }

    /// <summary>
    /// This draws lengh entries without replacement from a pool of num, which is refilled when
    /// it runs empty.
    /// </summary>
    private void QuotientChangesWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            // The refill matters when a group gets more draws than its pool holds; e.g. size 13
            // asks 5 from the 4-entry last group, so one generator repeats.
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int randomNum1 = Random.Range(0, topicList.Count);
            QuotientChanges(startNum + topicList[randomNum1]);
            topics += problem + ";";
            topicList.RemoveAt(randomNum1);
        }
    }

    private void QuotientChanges(int num)
    {
        // An index outside 0–13 matches no case, so problem and the other fields keep what the
        // previous generator wrote.
        switch (num)
        {
            case 0: QuotientChanges_0(); break;
            case 1: QuotientChanges_1(); break;
            case 2: QuotientChanges_2(); break;
            case 3: QuotientChanges_3(); break;
            case 4: QuotientChanges_4(); break;
            case 5: QuotientChanges_5(); break;
            case 6: QuotientChanges_6(); break;
            case 7: QuotientChanges_7(); break;
            case 8: QuotientChanges_8(); break;
            case 9: QuotientChanges_9(); break;
            case 10: QuotientChanges_10(); break;
            case 11: QuotientChanges_11(); break;
            case 12: QuotientChanges_12(); break;
            case 13: QuotientChanges_13(); break;
        }
    }

    private void QuotientChanges_0()
    {
        int num1 = Random.Range(5, 20);
        int num = Random.Range(5, 20);
        leftData = "两个数相除的商是" + num1 + "，如果被除数和除数都乘以"
            + num + "，商是(①)。";
        rihgtData = "usually";
        topicName = "";
        // Multiplying dividend and divisor by the same number keeps the quotient, so the answer is
        // num1 itself.
        int answer = num1;
        resultData = answer + "";
        string t = "两个数相除的商是" + num1 + "，如果被除数和除数都乘以"
            + num + "，商是(         )";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_1()
    {
        int num1 = Random.Range(3, 10);
        leftData = "两个数相除，商是" + num1 + "，如果在被除数的最右侧加一个0，" +
            "除数不变，商是(①)。";
        rihgtData = "usually";
        topicName = "";
        int answer = num1;
        // Appending a zero to the dividend multiplies the quotient by 10, done by string
        // concatenation: 7 becomes "70".
        resultData = answer + "0";
        string t = "两个数相除，商是" + num1 + "，如果在被除数的最右侧加一个0，" +
            "除数不变，商是(         )";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_2()
    {
        int num1 = Random.Range(3, 10);
        leftData = "两个数相除，商是" + num1 + "，如果将除数的最右侧去掉一个0，" +
            "被除数不变，商是(①)。";
        rihgtData = "usually";
        topicName = "";
        int answer = num1;
        // Removing a zero from the divisor also multiplies the quotient by 10.
        resultData = answer + "0";
        string t = "两个数相除，商是" + num1 + "，如果将除数的最右侧去掉一个0，" +
            "被除数不变，商是(         )";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_3()
    {
        int num111 = Random.Range(5, 9);
        int num111_ = Random.Range(2, 4);
        int original = 10 * num111 + num111_;
        // The misread divisor swaps the digits, e.g. 63 read as 36; its smallest value, 25, still
        // exceeds every remainder 11–19.
        int dy = 10 * num111_ + num111;
        int s = Random.Range(15, 26);
        int l = Random.Range(11, 20);
        int result;
        leftData = "壮壮在计算除法是，不小心将除数" + original + "看成"
            + dy + "，得到商为" + s + "，余数为" + l + "，正确的商是(①)。";
        rihgtData = "usually";
        topicName = "";
        // Rebuilds the dividend from the misread division and divides by the real divisor,
        // truncating; e.g. 36 × 20 + 15 = 735, 735 / 63 = 11.
        result = (dy * s + l) / original;
        resultData = result + "";
        string t = "壮壮在计算除法是，不小心将除数" + original + "看成" + dy + "，" +
            "得到商为" + s + "，余数为" + l + "，正确的商是(         )";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_4()
    {
        int original = Random.Range(31, 39);
        int quotient = Random.Range(18, 26);
        int modn = Random.Range(11, 20);
        int result;
        leftData = "一个数除以" + original + "，商是" + quotient + "，余数是"
            + modn + "，这个数是(①)。";
        rihgtData = "usually";
        topicName = "";
        // Remainder 11–19 stays below divisor 31–38.
        result = original * quotient + modn;
        resultData = result + "";
        string t = "一个数除以" + original + "，商是" + quotient + "，余数是"
            + modn + "，这个数是(         )";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_5()
    {
        leftData = "900÷36=(900÷①)÷(36÷②)" + "\n" + "=50÷2" + "\n" + "=25";
        rihgtData = "usually";
        topicName = "";
        // Dividing both by 18 gives 50 ÷ 2 = 25, so both blanks are 18.
        resultData = 18 + "_" + 18;
        string t = "900 ÷ 36 = (900 ÷     ) ÷ (36 ÷     ) = 50 ÷ 2 = 25";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_6()
    {
        leftData = "375÷25=(375÷5)÷(25÷①)" + "\n" + "=75÷②" + "\n" + "=③";
        rihgtData = "usually";
        topicName = "";
        // 25 ÷ 5 = 5 and 75 ÷ 5 = 15, giving the three answers.
        resultData = 5 + "_" + 5 + "_" + 15;
        string t = "375 ÷ 25 = (375 ÷ 5) ÷ (25 ÷     ) = 75 ÷     =     ";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_7()
    {
        int num1 = Random.Range(31, 40);
        // The dividend is built as 16 × quotient so the stated division is exact.
        int num = 16 * num1;
        leftData = "已知" + num + "÷16=" + num1 + "，那么" + num + "×2÷16=(①)，"
            + num + "×4÷16=(②)。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num1 * 2) + "_" + (num1 * 4);
        string t = "已知" + num + "÷ 16 =" + num1 + "，那么" + num + "×2÷16= (      )，"
            + num + "×4÷16= (      )。";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_8()
    {
        // The quotient is a multiple of 6 (30–54), so halving it and dividing it by 6 are exact;
        // e.g. 42 gives 21 and 7.
        int num1 = Random.Range(5, 10) * 6;
        int num = 120 * num1;
        leftData = "已知" + num + "÷120=" + num1 + "，那么" + num + "÷(120×2)=(①)，"
            + num + "÷(120×6)=(②)。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num1 / 2) + "_" + (num1 / 6);
        string t = "已知" + num + "÷ 120 =" + num1 + "，那么" + num + "÷(120×2) = (      )，"
            + num + "÷(120×6) = (      )。";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_9()
    {
        int s, n1, n2, n3, n4, r;
        string str1 = "将正确的余数填到()里\n", str2;
        rihgtData = "usually";
        topicName = "";
        // The three variants differ in divisor size: 30–50, 60–80 or 400–800.
        r = Random.Range(0, 3);
        if (r == 0)
        {
            n1 = Random.Range(3, 6);
            n2 = n1 * 10;
            // The bound keeps divisor × quotient below 1000; e.g. divisor 50 allows quotients
            // 11–19, and divisor 80 only 11.
            n3 = Random.Range(11, 1000 / n2);
            // Adding k × 10 with k below n1 keeps the remainder under the divisor, and s % n2
            // recovers it; e.g. 40 × 15 + 30 = 630, 630 % 40 = 30.
            s = n2 * n3 + Random.Range(1, n1) * 10;
            str2 = s + " ÷ " + n2 + " = " + n3 + "······(     )";
            leftData = str1 + str2;
            n4 = s % n2;
            resultData = n4 + "";
        }
        else if (r == 1)
        {
            n1 = Random.Range(6, 9);
            n2 = n1 * 10;
            n3 = Random.Range(11, 1000 / n2);
            s = n2 * n3 + Random.Range(1, n1) * 10;
            str2 = s + " ÷ " + n2 + " = " + n3 + "······(     )";
            leftData = str1 + str2;
            n4 = s % n2;
            resultData = n4 + "";
        }
        else
        {
            n1 = Random.Range(4, 9);
            n2 = n1 * 100;
            n3 = Random.Range(5, 10);
            // Same scheme in hundreds; e.g. 500 × 7 + 300 = 3800, 3800 % 500 = 300.
            s = n2 * n3 + Random.Range(1, n1) * 100;
            str2 = s + " ÷ " + n2 + " = " + n3 + "······(     )";
            leftData = str1 + str2;
            n4 = s % n2;
            resultData = n4 + "";
        }
        string t = str1 + str2;
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_10()
    {
        leftData = "仔细观察，找出规律，再填数" + "\n" +
            "1111111101÷9=123456789" + "\n" +
            "2222222202÷18=123456789" + "\n" +
            "3333333303÷27=123456789" + "\n" +
            "(①)÷36=123456789" + "\n" +
            "5555555505÷(②)=123456789" + "\n" +
            "(③)÷54=123456789" + "\n" +
            "8888888808÷(④)=123456789。";
        rihgtData = "usually";
        topicName = "";
        // Each row multiplies 1111111101 and 9 by the same factor k; k = 4, 5, 6 and 8 give
        // 4444444404 ÷ 36, divisor 45, 6666666606 ÷ 54 and divisor 72.
        resultData = "4444444404" + "_" + 45 + "_"
            + "6666666606" + "_" + 72;

        string t = "仔细观察，找出规律，再填数" + "\n" +
            "1111111101 ÷ 9 = 123456789；2222222202 ÷ 18 = 123456789" + "\n" +
            "3333333303 ÷ 27 = 123456789；(                        ) ÷ 36 = 123456789" + "\n" +
            "5555555505 ÷ (     )  = 123456789； (                         ) ÷ 54 = 123456789" + "\n" +
            "8888888808 ÷ (    ) = 123456789。";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_11()
    {
        int n = Random.Range(31, 40);
        int num = n * 10;
        string str3 = "根据商的变化规律：除数不变，被除数乘几，商也乘几。" +
            "已知A÷B=" + num + "，写出下列算式的值。";
        string str2 = "2A÷B=(①)； 3A÷B=(②)；5A÷B=(③)";
        leftData = str3 + str2;
        rihgtData = "usually";
        topicName = "";
        // The quotient scales with the dividend; num ranges over 310–390.
        resultData = num * 2 + "_" + num * 3 + "_" + num * 5;
        string t = str3 + "\n2A÷B=(     )；  3A÷B=(     )；  5A÷B=(    )";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_12()
    {
        int n = Random.Range(10, 16);
        // 48 is divisible by 2, 4, 12 and 16, so each answer is exact; e.g. 480 gives 240, 120, 40
        // and 30.
        int num = n * 48;
        string str3 = "根据商的变化规律：被除数不变，除数乘几，商反而除以几。" +
            "已知A÷B=" + num + "，写出下列算式的值。";
        string str2 = "A÷(2B)=(①)；A÷(4B)=(②)；A÷(12B)=(③)；A÷(16B)=(④)";
        leftData = str3 + str2;
        rihgtData = "usually";
        topicName = "";
        resultData = num / 2 + "_" + num / 4 + "_" + num / 12 + "_" + num / 16;
        string t = str3 + "\nA÷(2B)=(      )； A÷(4B)=(      )；" +
            " A÷(12B)=(      )；  A÷(16B)=(      )";
        problem = t + "&" + rihgtData;
    }

    private void QuotientChanges_13()
    {
        int n = Random.Range(10, 16);
        int num = n * 48;
        string str3 = "根据商的变化规律：被除数和除数都乘一个相同的数，商不变；" +
            "被除数和除数都除以一个相同的数，商不变。" +
            "已知A÷B=" + num + "，写出下列算式的值。";
        string str2 = "2A÷(2B)=(①)；12A÷(12B)=(②)；(A÷3)÷(B÷3)=(③)；" +
            "(A÷21)÷(B÷21)=(④)";
        leftData = str3 + str2;
        rihgtData = "usually";
        topicName = "";
        // All four forms keep the quotient, so each answer equals num.
        resultData = num + "_" + num + "_" + num + "_" + num;
        string t = str3 + "\n2A÷(2B)=(      )；    12A÷(12B)=(      )    \n(A÷3)÷(B÷3)=(      )；" +
            "   (A÷21)÷(B÷21)=(      )";
        problem = t + "&" + rihgtData;
    }

    /// <summary>导出控件的方法步骤</summary>
    /// <param name="num">随机数，多少取决于参数size</param>
    /// <param name="size">导出的数量</param>
    private void QCDY(int num, int size)
    {
        // Below 40 the indices split 11:12:16 across offsets 0, 11 and 23, and these pool sizes
        // add up to the 39 cases of QCDY(int); e.g. size 20 gives a = 5, b = 11, so 1–5, 6–11 and
        // 12–20.
        if (size < 40)
        {
            int a = 11 * size / 39, b = a + 12 * size / 39;
            if (num <= a)
            {
                QCDYWay(num, 1, 11, 0);
            }
            else if (num > a && num <= b)
            {
                QCDYWay(num, a + 1, 12, 11);
            }
            else
            {
                QCDYWay(num, b + 1, 16, 23);
            }
        }
        else
        {
            // From 40 up, indices 0–38 run directly and any higher index picks a random case.
            if (num >= 39)
            {
                int d = Random.Range(0, 39);
                QCDY(d);
            }
            else
            {
                QCDY(num);
            }
        }
    }

    private void QCDYWay(int index, int startNum, int lengh, int num)
    {
        // As in QuotientChangesWay, the pool is rebuilt on a group's first index or when it is
        // empty.
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int randomNum1 = Random.Range(0, topicList.Count);
        QCDY(num + topicList[randomNum1]);
        topicList.RemoveAt(randomNum1);
    }

    private void QCDYPrint(int size)
    {
        // e.g. size 39 gives 11, 12 and 16, one draw per pool entry; size 20 gives 5, 6 and 9.
        int item1 = 11 * size / 39, item2 = 12 * size / 39, item3 = size - item1 - item2;
        if (size < 40)
        {
            QCDYWay(0, 11, item1);
            QCDYWay(11, 12, item2);
            QCDYWay(23, 16, item3);
        }
        else
        {
            // At 40 or more, the first 39 entries run one case each in order and the rest are
            // empty slots.
            for (int i = 0; i < size; i++)
            {
                if (i < 39)
                {
                    QCDY(i);
                    topics += problem + ";";
                }
                else
                {
                    topics += ";";
                }
            }
        }
    }

    private void QCDYWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            // e.g. size 38 gives 10, 11 and 17, so the 16-entry last pool is refilled once.
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int randomNum1 = Random.Range(0, topicList.Count);
            QCDY(startNum + topicList[randomNum1]);
            topics += problem + ";";
            topicList.RemoveAt(randomNum1);
        }
    }

    private void QCDY(int num)
    {
        // Cases 0–10, 11–22 and 23–38 form the three groups and mix QuotientChanges and
        // WrittenDivision generators; an index outside 0–38 runs nothing.
        switch (num)
        {
            case 0: QuotientChanges_0(); break;
            case 1: QuotientChanges_1(); break;
            case 2: QuotientChanges_2(); break;
            case 3: QuotientChanges_3(); break;
            case 4: QuotientChanges_4(); break;
            case 5: QuotientChanges_5(); break;
            case 6: QuotientChanges_6(); break;
            case 7: QuotientChanges_7(); break;
            case 8: WrittenDivision_0(); break;
            case 9: WrittenDivision_1(); break;
            case 10: WrittenDivision_2(); break;
            case 11: QuotientChanges_8(); break;
            case 12: QuotientChanges_9(); break;
            case 13: WrittenDivision_3(); break;
            case 14: WrittenDivision_4(); break;
            case 15: WrittenDivision_5(); break;
            case 16: WrittenDivision_6(); break;
            case 17: WrittenDivision_7(); break;
            case 18: WrittenDivision_8(); break;
            case 19: WrittenDivision_9(); break;
            case 20: WrittenDivision_10(); break;
            case 21: WrittenDivision_11(); break;
            case 22: WrittenDivision_12(); break;
            case 23: QuotientChanges_10(); break;
            case 24: QuotientChanges_11(); break;
            case 25: QuotientChanges_12(); break;
            case 26: QuotientChanges_13(); break;
            case 27: WrittenDivision_13(); break;
            case 28: WrittenDivision_14(); break;
            case 29: WrittenDivision_15(); break;
            case 30: WrittenDivision_16(); break;
            case 31: WrittenDivision_17(); break;
            case 32: WrittenDivision_18(); break;
            case 33: WrittenDivision_19(); break;
            case 34: WrittenDivision_20(); break;
            case 35: WrittenDivision_21(); break;
            case 36: WrittenDivision_22(); break;
            case 37: WrittenDivision_23(); break;
            case 38: WrittenDivision_24(); break;
        }
    }

    /// <summary>导出控件的方法步骤</summary>
    /// <param name="num">随机数，多少取决于参数size</param>
    /// <param name="size">导出的数量</param>
    private void BarChart(int num, int size)
    {
        // Below 7 the indices split 3:4 into a pool of 3 at offset 0 and a pool of 4 at offset 3;
        // e.g. size 5 gives a = 2, so 1–2 and 3–5.
        if (size < 7)
        {
            int a = 3 * size / 7;
            if (num <= a)
            {
                BarChartWay(num, 1, 3, 0);
            }
            else 
            {
                BarChartWay(num, a + 1, 4, 3);
            }
        }
        else
        {
            if (num >= 7)
            {
                int d = Random.Range(0, 7);
                BarChart(d);
            }
            else
            {
                BarChart(num);
            }
        }
    }

    /// <summary>根据下标分配题目</summary>
    /// <param name="index">当前导出index</param>
    /// <param name="startNum">导出开始下标</param>
    /// <param name="lengh">导出长度</param>
    /// <param name="num">偏移量</param>
    private void BarChartWay(int index, int startNum, int lengh, int num)
    {
        // Here the pool is rebuilt only when index equals startNum, not when it runs empty, so
        // each group must begin at its first index.
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int randomNum1 = Random.Range(0, topicList.Count);
        BarChart(num + topicList[randomNum1]);
        topicList.RemoveAt(randomNum1);
    }

    private void BarChartPrint(int size)
    {
        // e.g. size 7 gives 3 and 4; size 5 gives 2 and 3.
        int item1 = 3 * size / 7, item2 = size - item1;
        if (size < 8)
        {
            BarChartWay(0, 3, item1);
            BarChartWay(3, 4, item2);
        }
        else
        {
            // From 8 up, the first 7 entries run each chart once and the rest are empty.
            for (int i = 0; i < size; i++)
            {
                if (i < 7)
                {
                    BarChart(i);
                    topics += problem + ";";
                }
                else
                {
                    topics += ";";
                }
            }
        }
    }

    private void BarChartWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        // There is no refill in this loop; for every size below 8, BarChartPrint passes counts of
        // at most 3 and 4, which fit the pools.
        for (int i = 0; i < lengh; i++)
        {
            int randomNum1 = Random.Range(0, topicList.Count);
            BarChart(startNum + topicList[randomNum1]);
            topics += problem + ";";
            topicList.RemoveAt(randomNum1);
        }
    }

    private void BarChart(int num)
    {
        // An index outside 0–6 runs nothing.
        switch (num)
        {
            case 0: BarChart_0(); break;
            case 1: BarChart_1(); break;
            case 2: BarChart_2(); break;
            case 3: BarChart_3(); break;
            case 4: BarChart_4(); break;
            case 5: BarChart_5(); break;
            case 6: BarChart_6(); break;
        }
    }

    private void BarChart_0()
    {
        List<string> items = new List<string>();
        
        string[] days = { "一", "二", "三", "四", "五", "六", "日" };
        // Sales run from Monday to Sunday; every value is a multiple of 5 (one grid cell), they
        // total 210 (average 30), the spread is 50 − 15 = 35 and 210 × 15 = 3150.
        int[] nums = { 20, 15, 25, 20, 35, 50, 45 };
        int day = Random.Range(0, 7);
        // Each item is question text and its answer joined by '&'; the third item carries two
        // answers already joined by '_'.
        string str1 = "上图中一格代表(\u00A0)辆车;&5";
        string str2 = "星期" + days[day] + "销售了(\u00A0)辆车;&" + nums[day];
        string str3 = "这一周一共销售了(\u00A0)辆车，平均每天销售(\u00A0)辆车;&210_30";
        string str4 = "销售数量最多的一天比销售数量最少的一天多销售(\u00A0)辆车;&35";
        string str5 = "若每辆车的平均价格为15万元，该店本周的营业额是(\u00A0)万元。&3150";
        items.Add(str1);
        items.Add(str2);
        items.Add(str3);
        items.Add(str4);
        items.Add(str5);
        // Three distinct items are drawn by removing each pick, so the ranges shrink from 5 to 4
        // to 3.
        int r = Random.Range(0, 5);
        string st = "(1)" + items[r].Split('&')[0];
        // leftData is appended to rather than assigned, so it builds on whatever it holds on
        // entry.
        leftData += st;
        // When the total-and-average item is drawn, resultData ends up with four values instead of
        // three.
        resultData = items[r].Split('&')[1] + "_";
        items.RemoveAt(r);

        r = Random.Range(0, 4);
        st = "\n(2)" + items[r].Split('&')[0];
        leftData += st;
        resultData += items[r].Split('&')[1] + "_";
        items.RemoveAt(r);

        r = Random.Range(0, 3);
        st = "\n(3)" + items[r].Split('&')[0];
        leftData += st;
        resultData += items[r].Split('&')[1];
        rihgtData = "BC0";
        topicName = "";

        string filf = "某汽车品牌4S店一周的销售情况统计，根据条形统计图回答问题";
        string t;
        string n1 = "(1)上图中一格代表多少辆车；";
        string n2 = "\n(2)星期" + days[day] + "销售了多少辆车；";
        string n3 = "\n(3)这一周一共销售了多少辆车，平均每天销售多少辆车；";
        string n4 = "\n(4)销售数量最多的一天比销售数量最少的一天多销售多少辆车；";
        string n5 = "\n(5)若每辆车的平均价格为15万元，该店本周的营业额是多少万元。";
        t = filf;
        // The printed problem has three '&'-separated parts: the heading, the tag BC0, and all
        // five questions, whichever three were drawn for leftData.
        problem = t + "&" + rihgtData + "&" + n1 + n2 + n3 + n4 + n5;
    }
}
