/*
 * Generates randomized Chinese math problems about large numbers and about hectares and square
 * kilometres. The number topics cover 万 and 亿 place values, reading and writing numbers, comparing
 * them and rounding them. Each generator overwrites the same instance fields. leftData holds the
 * prompt with ①②③ marking the blanks. problem holds the same prompt with spaces in the blanks,
 * then "&" and rihgtData, which tells the answer type ("usually", or "choose&" plus options).
 * resultData holds the answers joined by "_" in blank order. NumberGenerationAndDecimalCalculation
 * picks a single generator by number. The unit methods split a requested count into three groups
 * and draw case numbers from the shared topicList without repeats. The Print variants append each
 * problem plus ";" to topics.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class QuestionMethod_4
{
    /// <summary>
    /// Maps 0..25 onto the generators below: cases 0-5 and 12-13 go to
    /// NumberGenerationAndDecimalCalculation_0.._7, and the rest go to
    /// AwarenessOfOver_100_Million_0.._17 in order. Any other value matches no case and leaves the
    /// fields as the previous generator set them.
    /// </summary>
    void NumberGenerationAndDecimalCalculation(int num)
    {
        switch (num)
        {
            case 0://最小的自然数是(   )。
                NumberGenerationAndDecimalCalculation_0();
                break;
            case 1://一个数含有万/亿级，这个数至少是(   )位数。
                NumberGenerationAndDecimalCalculation_1();
                break;
            case 2:
                NumberGenerationAndDecimalCalculation_2();
                break;
            case 3:
                NumberGenerationAndDecimalCalculation_3();
                break;
            case 4:
                NumberGenerationAndDecimalCalculation_4();
                break;
            case 5:
                NumberGenerationAndDecimalCalculation_5();
                break;
            case 6:
                AwarenessOfOver_100_Million_0();
                break;
            case 7:
                AwarenessOfOver_100_Million_1();
                break;
            case 8:
                AwarenessOfOver_100_Million_2();
                break;
            case 9:
                AwarenessOfOver_100_Million_3();
                break;
            case 10:
                AwarenessOfOver_100_Million_4();
                break;
            case 11:
                AwarenessOfOver_100_Million_5();
                break;
            case 12:
                NumberGenerationAndDecimalCalculation_6();
                break;
            case 13:
                NumberGenerationAndDecimalCalculation_7();
                break;
            case 14:
                AwarenessOfOver_100_Million_6();
                break;
            case 15:
                AwarenessOfOver_100_Million_7();
                break;
            case 16:
                AwarenessOfOver_100_Million_8();
                break;
            case 17:
                AwarenessOfOver_100_Million_9();
                break;
            case 18:
                AwarenessOfOver_100_Million_10();
                break;
            case 19:
                AwarenessOfOver_100_Million_11();
                break;
            case 20:
                AwarenessOfOver_100_Million_12();
                break;
            case 21:
                AwarenessOfOver_100_Million_13();
                break;
            case 22:
                AwarenessOfOver_100_Million_14();
                break;
            case 23:
                AwarenessOfOver_100_Million_15();
                break;
            case 24:
                AwarenessOfOver_100_Million_16();
                break;
            case 25:
                AwarenessOfOver_100_Million_17();
                break;
        }
    }

    //最小的自然数是(①)。
    void NumberGenerationAndDecimalCalculation_0()
    {
        // A fixed question with the single answer "0". The ① in leftData is where the blank goes,
        // and problem repeats the text with a widened blank.
        string str = "最小的自然数是(①)。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        this.resultData = "0";
        string str2 = "最小的自然数是(     )。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //一个数含有万/亿级，这个数至少是(①)位数。
    void NumberGenerationAndDecimalCalculation_1()
    {
        // Range(int, int) excludes its upper bound, so num is 0 or 1 and indexes the two-entry
        // array.
        int num = UnityEngine.Random.Range(0, 2);
        string[] array = new string[]
        {
            "万",
            "亿"
        };
        string str = "一个数含有";
        string str2 = "级，这个数至少是(①)位数。";
        this.leftData = str + array[num] + str2;
        this.rihgtData = "usually";
        this.topicName = "";
        // The lowest place of the 万 level is the 5th digit and the lowest place of the 亿 level is
        // the 9th, so the answer is 5 + 4·num: 万 gives 5 and 亿 gives 9.
        this.resultData = "" + (5 + num * 4);
        string str3 = "级，这个数至少是(      )位数。";
        this.problem = str + array[num] + str3 + "&" + this.rihgtData;
    }

    //万和（）十万百万千万之间的进率是(①)。
    void NumberGenerationAndDecimalCalculation_2()
    {
        int num = UnityEngine.Random.Range(0, 2);
        // num2 is drawn from num+1..3, so the second unit is always a higher place than the first
        // and the ratio is at least 10.
        int num2 = UnityEngine.Random.Range(num + 1, 4);
        string[] array = new string[]
        {
            "万",
            "十万",
            "百万",
            "千万"
        };
        string str = array[num] + "和" + array[num2] + "之间的进率是(①)。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        // The ratio is 10 raised to the distance between the two places, e.g. num 0 (万) and num2 3
        // (千万) gives 10³ = 1000.
        this.resultData = string.Concat((int) Mathf.Pow(10f, (float) (num2 - num)));
        string str2 = array[num] + "和" + array[num2] + "之间的进率是(        )。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //一个自然数，他的（万）位上都是最大的一位数，十万位
    //上都是最小的自然数，这个数是(①)，
    //改写成用“万”作单位的数是(②)。
    void NumberGenerationAndDecimalCalculation_3()
    {
        // num is 1..3 and num2 is 0..num-1, so the two named places always differ and array[num]
        // is the higher one.
        int num = UnityEngine.Random.Range(1, 4);
        int num2 = UnityEngine.Random.Range(0, num);
        string[] array = new string[]
        {
            "万",
            "十万",
            "百万",
            "千万"
        };
        string str = "一个自然数，他的" + array[num] + "位和";
        string str2 = array[num2] + "位上都是最大的一位数，其他各个数位上都是最小的自然数，这个数是(①)，改写成用“万”作单位的数是(②)。";
        this.leftData = str + str2;
        this.rihgtData = "usually";
        this.topicName = "";
        // The place at index k in the array is 10^(k+4), so the number is 9 at both places and
        // zeros elsewhere, e.g. num 2 (百万) and num2 0 (万) gives 9·(1000000 + 10000) = 9090000; the
        // largest case, num 3 and num2 2, gives 99000000 and stays within int.
        int num3 = 9 * ((int) Mathf.Pow(10f, (float) (num + 4)) + (int) Mathf.Pow(10f, (float) (num2 + 4)));
        // Rewritten in 万 units, the same number drops four zeros: 9·(100 + 1) = 909, so resultData
        // becomes "9090000_909".
        int num4 = 9 * ((int) Mathf.Pow(10f, (float) num) + (int) Mathf.Pow(10f, (float) num2));
        this.resultData = num3 + "_" + num4;
        string str3 = array[num2] + "位上都是最大的一位数，其他各个数位上都是最小的自然数，这个数是(          )，改写成用“万”作单位的数是(        )。";
        this.problem = str + str3 + "&" + this.rihgtData;
    }

    //3个连续的自然数的和是□，这3个自然数
    //中最大的数是(①)。
    void NumberGenerationAndDecimalCalculation_4()
    {
        // num is the middle of the three consecutive numbers, so their sum is 3·num; e.g. num 100
        // shows the sum 300.
        int num = UnityEngine.Random.Range(50, 151);
        int num2 = 3 * num;
        string str = "3个连续的自然数的和是";
        string str2 = num2 + "，这3个自然数中最大的数是(①)。";
        this.leftData = str + str2;
        this.rihgtData = "usually";
        this.topicName = "";
        // With the middle number num, the largest is num + 1, e.g. sum 300 gives 101.
        this.resultData = "" + (num + 1);
        string str3 = num2 + "，这3个自然数中最大的数是(       )。";
        this.problem = str + str3 + "&" + this.rihgtData;
    }

    //在数位顺序表中，右起第（①）位是百万位、
    //十亿位、百亿位。
    void NumberGenerationAndDecimalCalculation_5()
    {
        string[] array = new string[]
        {
            "百万",
            "千万",
            "亿",
            "十亿",
            "百亿",
            "千亿"
        };
        int num = UnityEngine.Random.Range(0, 6);
        string str = "在数位顺序表中，右起第(①)位是";
        string str2 = array[num] + "位。";
        this.leftData = str + str2;
        this.rihgtData = "usually";
        this.topicName = "";
        // 百万 is the 7th digit from the right and each following array entry is one place higher,
        // so the answer is num + 7, e.g. 千亿 at index 5 gives 12.
        this.resultData = "" + (num + 7);
        string str3 = "在数位顺序表中，右起第(      )位是";
        this.problem = str3 + str2 + "&" + this.rihgtData;
    }

    //最大的六位数加1是（   ）
    void NumberGenerationAndDecimalCalculation_6()
    {
        string[] array = new string[]
        {
            "六",
            "七",
            "八",
            "九",
            "十"
        };
        int num = UnityEngine.Random.Range(0, 5);
        string str = "最大的";
        string str2 = array[num] + "位数加1是(①)。";
        this.leftData = str + str2;
        this.rihgtData = "usually";
        this.topicName = "";
        // The largest n-digit number plus 1 is 10^n. Here n runs from 6 to 10, so num2 = 10^num is
        // joined to six literal zeros as text, e.g. 十 (num 4) gives "10000" + "000000". The
        // 11-digit answer is never held in an int.
        int num2 = (int) Mathf.Pow(10f, (float) num);
        this.resultData = num2 + "000000";
        string str3 = array[num] + "位数加1是(               )。";
        this.problem = str + str3 + "&" + this.rihgtData;
    }

    //（①）个千是（十万），（①）个十万是（百万），
    //（①）个百万是（千万），（①）个百亿是（千亿）。
    void NumberGenerationAndDecimalCalculation_7()
    {
        string[] array = new string[]
        {
            "千",
            "万",
            "十万",
            "百万",
            "千万",
            "亿",
            "十亿",
            "百亿",
            "千亿"
        };
        int num = UnityEngine.Random.Range(0, 5);
        // num2 lies num+2..num+4, so the gap is two to four places, and with num at most 4 the
        // index stays within the nine entries.
        int num2 = UnityEngine.Random.Range(num + 2, num + 5);
        string str = "(①)个" + array[num] + "是" + array[num2];
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        // E.g. num 0 (千) and num2 2 (十万) gives 10² = 100, since a hundred thousands make one 十万.
        int num3 = (int) Mathf.Pow(10f, (float) (num2 - num));
        this.resultData = "" + num3;
        string str2 = "(          )个" + array[num] + "是" + array[num2];
        this.problem = str2 + "&" + this.rihgtData;
    }

    //二十亿零二十写作()。
    //一百零一亿六千五百三十一万零八百二十一写作()。
    //一亿三千八百万五千写作()。
    //十六亿零三十六万八千九百五十五写作()。
    //九十九亿零八万零八写作()。
    void AwarenessOfOver_100_Million_0()
    {
        string[] array = new string[]
        {
            "二十亿零二十",
            "一百零一亿六千五百三十一万零八百二十一",
            "一亿三千八百万五千",
            "十六亿零三十六万八千九百五十五",
            "九十九亿零八万零八"
        };
        // Entries here pair by index with the Chinese readings above, and one shared num picks
        // both the prompt and its digits.
        string[] array2 = new string[]
        {
            "2000000020",
            "10165310821",
            "138005000",
            "1600368955",
            "9900080008"
        };
        int num = UnityEngine.Random.Range(0, 5);
        string str = array[num] + "写作数字(①)。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        this.resultData = array2[num] ?? "";
        string str2 = array[num] + "写作数字(                      )。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //□□万□□□□□□写作(①)。
    void AwarenessOfOver_100_Million_1()
    {
        // A 5-digit and a 6-digit part are drawn separately and joined as text into an 11-digit
        // numeral. That numeral is larger than int can hold, so it exists only as a string.
        int min = UnityEngine.Random.Range(10000, 100000);
        int min2 = UnityEngine.Random.Range(100000, 1000000);
        string str = "" + min + min2;
        // The digit string goes through NumToChinese to form the prompt, and the same digit string
        // is stored unchanged as the answer.
        string str2 = NumToChinese(str) + ",写作(①)。";
        this.leftData = str2;
        this.rihgtData = "usually";
        this.resultData = str;
        this.topicName = "";
        string str3 = NumToChinese(str) + ",写作(                             )。";
        this.problem = str3 + "&" + this.rihgtData;
    }

    //由1个十亿，2个一千万，3个一万，
    //4个一千和5个一组成的数，写作(①)。
    void AwarenessOfOver_100_Million_2()
    {
        // Each count is 1..9, so none of the named places is zero. That keeps every digit of the
        // assembled answer at its intended position.
        int num = UnityEngine.Random.Range(1, 10);
        int num2 = UnityEngine.Random.Range(1, 10);
        int num3 = UnityEngine.Random.Range(1, 10);
        int num4 = UnityEngine.Random.Range(1, 10);
        int num5 = UnityEngine.Random.Range(1, 10);
        string str = string.Concat(new object[]
        {
            "由",
            num,
            "个十亿，",
            num2,
            "个一千万，",
            num3,
            "个一万，",
            num4,
            "个一千和",
            num5,
            "个一组成的数，写作(①)。"
        });
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        // The 十亿 digit is followed by a literal 0 for 亿, the 千万 digit and "00" for 百万 and 十万. Then
        // comes the low part num3·10000 + num4·1000 + num5, which always has five digits because
        // num3 ≥ 1. E.g. 1,2,3,4,5 gives "1"+"0"+"2"+"00"+"34005" = "1020034005".
        this.resultData = (num + "0" + num2 + "00" + ((num3 * 10000) + num4 * 1000 + num5)) ?? "";
        string str2 = string.Concat(new object[]
        {
            "由",
            num,
            "个十亿，",
            num2,
            "个一千万，",
            num3,
            "个一万，",
            num4,
            "个一千和",
            num5,
            "个一组成的数，写作(                     )。"
        });
        this.problem = str2 + "&" + this.rihgtData;
    }

    //比最大的（八，九，十，十一）位数大一的数是（    ）亿。
    void AwarenessOfOver_100_Million_3()
    {
        string[] array = new string[]
        {
            "八",
            "九",
            "十",
            "十一"
        };
        int num = UnityEngine.Random.Range(0, 4);
        string str = "比最大的" + array[num] + "位数大一的数是(①)亿。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        // The largest eight-digit number plus 1 is 1亿, and each further digit multiplies by ten,
        // so the answer in 亿 is 10^num; e.g. 十一 (num 3) gives 1000.
        int num2 = (int) Mathf.Pow(10f, (float) num);
        this.resultData = "" + num2;
        string str2 = "比最大的" + array[num] + "位数大一的数是(     )亿。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //用1,2,3,4和5个0这9个数组成九位数，其中可组成的最大的只读一个0的九位数是（    ），
    //可组成的最小的只读一个0的九位数是(    )。
    void AwarenessOfOver_100_Million_4()
    {
        string str = "用1,2,3,4和5个0这9个数组成九位数，其中可组成的最大的只读一个0的九位数是(①)，";
        string str2 = str + "可组成的最小的只读一个0的九位数是(②)。";
        this.leftData = str2;
        this.rihgtData = "usually";
        this.topicName = "";
        // Both answers are fixed for this prompt, so nothing is drawn at random.
        this.resultData = "432010000_100000234";
        string str3 = "用1,2,3,4和5个0这9个数组成九位数，其中可组成的最大的只读一个0的九位数是(                 )，";
        string str4 = str3 + "可组成的最小的只读一个0的九位数是(                )。";
        this.problem = str4 + "&" + this.rihgtData;
    }

    //一个数，十亿位和千万位上的数字都是5，其他各个数位上的数字都是最小的自然数，这个数写作(①)；
    //把这个数改写成“万”为单位的数，等于(②)万；把这个数省略亿位后面的尾数，它的近似数为(③)亿。
    void AwarenessOfOver_100_Million_5()
    {
        // The 千万 digit equals num, and drawing num from 5..9 means rounding to 亿 always rounds up.
        // The third answer relies on that.
        int num = UnityEngine.Random.Range(5, 10);

        string str = "一个数，十亿位和千万位上的数字都是" + num + "，其他各个数位上的数字都是最小的自然数，这个数写作(①)；";
        this.leftData = str + "把这个数改写成“万”为单位的数，等于(②)万；把这个数省略亿位后面的尾数，它的近似数为(③)亿。";
        this.rihgtData = "usually";
        // E.g. num 5 gives "5050000000", which is "505000" in 万 units. It is 50.5亿, rounding to
        // 51亿, written as num followed by "1", so resultData is "5050000000_505000_51".
        this.resultData = num + "0" + num + "0000000_" + num + "0" + num + "000_" + num + "1";
        this.topicName = "";
        string str2 = "一个数，十亿位和千万位上的数字都是" + num + "，其他各个数位上的数字都是最小的自然数，这个数写作(              )；";
        this.problem = str2 + 
            "把这个数改写成“万”为单位的数，等于(           )万；把这个数省略亿位后面的尾数，它的近似数为(          )亿。" +
            "&" + this.rihgtData;
    }

    //（    ）里最大能填几？
    void AwarenessOfOver_100_Million_6()
    {
        // min keeps eight digits, so the blank in front of it is the 亿 digit of a nine-digit
        // number. With num at most 9 the right-hand value stays below 10⁹ and fits in int.
        int min = UnityEngine.Random.Range(10000002, 99999999);
        int num = UnityEngine.Random.Range(5, 10);
        // The right side differs from min by num·100000000−1. The left side's leading digit must be
        // smaller than num, so the largest is num−1.
        string str = "(①)" + min + "<" + (num * 100000000 + min - 1);
        this.leftData = "(\u00A0)里最大能填几?\n" + str;
        this.rihgtData = "usually";
        this.topicName = "";
        this.resultData = "" + (num - 1);
        // E.g. num 7 and min 12345678 show "(     )12345678 < 712345677", and the expected answer
        // is 6.
        string str2 = "(     )" + min + " < " + (num * 100000000 + min - 1);
        this.problem = "()里最大能填几?\n" + str2 + "&" + this.rihgtData;
    }

    //（    ）里最大能填几？
    void AwarenessOfOver_100_Million_7()
    {
        // num has seven digits, num2 is the digit placed before it, and num3 is a two-digit
        // prefix. min is drawn below num, so it is a seven-digit tail smaller than num's.
        int num = UnityEngine.Random.Range(5000001, 9999990);
        int num2 = UnityEngine.Random.Range(3, 9);
        int num3 = UnityEngine.Random.Range(11, 100);
        int min = UnityEngine.Random.Range(1111111, num);
        // Both sides are built as text because they are ten-digit numerals beyond int. They share
        // the prefix num3, so the comparison turns on the blank against num2 and then on min
        // against num.
        string str = num3 + "" + num2 + num + ">" +
            num3 + "(①)" + min;
        this.leftData = "(\u00A0)里最大能填几?\n" + str;
        this.rihgtData = "usually";
        this.topicName = "";
        // Because min < num, filling the blank with num2 keeps the left side larger, while num2 +
        // 1 makes it smaller. So num2 is the largest valid digit, e.g. 2546000000 > 25(4)2000000.
        this.resultData = "" + num2;
        string str2 = num3 + "" + num2 + num + " > " +
            num3 + "(      )" + min;
        this.problem = "()里最大能填几?\n" + str2 + "&" + this.rihgtData;
    }

    //（    ）里最小能填几？
    void AwarenessOfOver_100_Million_8()
    {
        // num lies 56550001..56559999 and num2 lies 56549000..56549999, so num is always greater
        // than num2.
        int num = UnityEngine.Random.Range(56550001, 56560000);
        int num2 = UnityEngine.Random.Range(56549000, 56550000);
        int num3 = UnityEngine.Random.Range(4, 9);
        int min = UnityEngine.Random.Range(1111111, num);
        // Both sides are nine-digit numerals with the blank or num3 as the leading digit. Since
        // num > num2, a blank equal to num3 already makes the left side larger, and anything below
        // num3 makes it smaller.
        string str2 = "(①)" + num + ">" + num3 + "" + num2;
        this.leftData = "(\u00A0)里最小能填几?\n" + str2;
        this.rihgtData = "usually";
        this.topicName = "";
        this.resultData = "" + num3;
        string str3 = "(   )" + num + " > " + num3 + "" + num2;
        this.problem = "()里最小能填几?\n" + str3 + "&" + this.rihgtData;
    }

    //（    ）里最小能填几？
    void AwarenessOfOver_100_Million_9()
    {
        // min is an eight-digit tail and min + 1 stays eight digits. num2 is a shared leading
        // digit and num is the digit the blank competes with.
        int min = UnityEngine.Random.Range(10000001, 99999997);
        int num;
        int num2 = UnityEngine.Random.Range(1, 10);
        num = UnityEngine.Random.Range(3, 7);
        int min2 = UnityEngine.Random.Range(1111111, min);
        // The right side has the tail min + 1, so a blank equal to num leaves the left side
        // smaller by one. The smallest digit that works is num + 1, e.g. 2(①)30000000 > 2430000001
        // needs 5.
        string str = "" + num2 + "(①)" + min + ">" + num2 + num + (min + 1);
        this.leftData = "(\u00A0)里最小能填几?\n" + str;
        this.rihgtData = "usually";
        this.topicName = "";
        this.resultData = "" + (num + 1);
        string str2 = "" + num2 + "(   )" + min + " > " + num2 + num + (min + 1);
        this.problem = "()里最小能填几?\n" + str2 + "&" + this.rihgtData;
    }

    //（    ）里最小能填几．
    void AwarenessOfOver_100_Million_10()
    {
        // value2 is 111..999 times 10000, a seven-digit number, so the blank is the 千万 digit and
        // value is the count of 亿.
        int value = UnityEngine.Random.Range(51, 600);
        int value2 = UnityEngine.Random.Range(111, 1000) * 10000;
        string str = "" + value + "(①)" + value2 + "≈" + (value + 1) + "亿，(\u00A0)里最小填几。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        // Rounding up to value + 1 亿 needs the 千万 digit to be at least 5, so the smallest digit is
        // 5 whatever value and value2 are.
        this.resultData = "5";
        string str2 = "" + value + "(      )" + value2 + " ≈ " + (value + 1) + "亿，()里最小填几。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //（    ）里最小能填几．
    void AwarenessOfOver_100_Million_11()
    {
        int value = UnityEngine.Random.Range(51, 600);
        // Same layout as the previous generator: the seven-digit value2 puts the blank at the 千万
        // digit, but the prompt rounds to value 亿 itself.
        int value2 = UnityEngine.Random.Range(111, 1000) * 10000;
        string str = "" + value + "(①)" + value2 + "≈" + value + "亿，(\u00A0)里最小填几。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        // Rounding down to value 亿 allows digits 0 to 4. The prompt asks for the smallest, so the
        // expected answer is 0.
        this.resultData = "0";
        string str2 = "" + value + "(     )" + value2 + " ≈ " + value + "亿，()里最小填几。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //（    ）里填几．
    //(	)____________≈  (	)亿．
    void AwarenessOfOver_100_Million_12()
    {
        // value is 5001..5999 times 10000, an eight-digit number whose leading 千万 digit is 5, so
        // rounding to 亿 always rounds up by one.
        int num = UnityEngine.Random.Range(211, 956);
        int value = UnityEngine.Random.Range(5001, 6000) * 10000;
        // Since the rounded result is num 亿, the number before rounding has num - 1 亿, and num2
        // holds all of it except the last digit, which goes in the blank.
        int num2 = (num - 1) / 10;
        int num3;
        string str = "" + num2 + "(①)" + value + "≈" + num + "亿，(\u00A0)里填几。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        // E.g. num 300 gives num2 29 and blank 9: 29(9)5xxxxxxx is 299.5… 亿, which rounds to 300亿.
        num3 = (num - 1) % 10;
        this.resultData = "" + num3;
        string str2 = "" + num2 + "(     )" + value + " ≈ " + num + "亿，()里填几。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //（  ）和（    ）之间的进率是（        ）．
    void AwarenessOfOver_100_Million_13()
    {
        int num = UnityEngine.Random.Range(0, 2);
        // num2 is at least two places above num and at most index 3, so num 1 (十亿) always pairs
        // with 千亿.
        int num2 = UnityEngine.Random.Range(num + 2, 4);
        string[] array = new string[]
        {
            "亿",
            "十亿",
            "百亿",
            "千亿"
        };
        string str = array[num] + "和" + array[num2] + "之间的进率是(①)。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        // E.g. 亿 and 千亿 are three places apart, giving 10³ = 1000.
        int num3 = (int) Mathf.Pow(10f, (float) (num2 - num));
        this.resultData = "" + num3;
        string str2 = array[num] + "和" + array[num2] + "之间的进率是(     )。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //一个九位数，各个数位上的数字的和为（  ），这个数最大是（    ），最小是（    ）．
    void AwarenessOfOver_100_Million_14()
    {
        // Keeping the digit sum at 12..18 makes num - 9 a single digit for the largest answer and
        // num - 10 a single digit for the smallest.
        int num = UnityEngine.Random.Range(12, 19);
        string str = "一个九位数，各个数位上的数字的和为" + num + "，这个数最大是(①)，最小是(②)。";
        this.leftData = str;
        // The largest nine-digit number puts 9 first, the rest of the sum second and zeros after,
        // e.g. sum 15 gives 960000000.
        string str2 = 9 + "" + (num - 9) + "0000000";
        // The smallest needs a leading 1, six zeros, then num - 10 and a final 9, e.g. sum 15
        // gives 100000059, whose digits add to 15.
        string str3 = "1000000" + (num - 10) + "9";
        // This generator sets rihgtData to "usually&", so its problem string ends with an extra
        // "&" that the other "usually" generators do not add.
        this.rihgtData = "usually&";
        this.topicName = "";
        this.resultData = str2 + "_" + str3;
        string str4 = "一个九位数，各个数位上的数字的和为" + num + "，这个数最大是(                    )，最小是(                   )。";
        this.problem = str4 + "&" + this.rihgtData;
    }

    //用1,2,3,4和5个0组成一个九位数，使这个数最接近（  ）亿，这个数是（   ）．
    void AwarenessOfOver_100_Million_15()
    {
        // The list holds 1, 2, 3, 4 in ascending order, and index picks the digit the number
        // should be closest to in 亿.
        List<int> list = new List<int>();
        for (int i = 1; i < 5; i++)
        {
            list.Add(i);
        }
        int index = UnityEngine.Random.Range(0, 4);
        string str = "用1,2,3,4和5个0组成一个九位数，使这个数最接近" + list[index] + "亿，这个数是(①)。";
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        string str2 = "用1,2,3,4和5个0组成一个九位数，使这个数最接近" + list[index] + "亿，这个数是(                      )。";
        this.problem = str2 + "&" + this.rihgtData;
        // The prompt strings use list[index], so they are built before the chosen digit is
        // removed.
        list.RemoveAt(index);
        // index + 1 is added as int before the string joins start, so index 1 gives "2" + "00000"
        // + "134" = "200000134". The remaining digits stay ascending after RemoveAt, which gives
        // the smallest tail after the leading digit.
        this.resultData = index + 1 + "00000" + list[0] + list[1] + list[2];
    }

    //用（     ）,（    ）,（    ）,（    ）和5个0组成一个九位数，
    //使这个数最接近（  ）亿，（       ）亿，这个数是（    ）．
    void AwarenessOfOver_100_Million_16()
    {
        List<int> list = new List<int>();
        // The four digits are consecutive from num, at most 6..9, so every digit stays single.
        int num = UnityEngine.Random.Range(1, 7);
        for (int i = 0; i < 4; i++)
        {
            list.Add(i + num);
        }
        int index = UnityEngine.Random.Range(0, 4);
        // The chosen digit is saved in num2 because RemoveAt below shifts the list and list[index]
        // would then name another digit.
        int num2 = list[index];
        string str = string.Concat(new object[]
        {
            "用",
            list[0],
            ",",
            list[1],
            ",",
            list[2],
            ",",
            list[3],
            "和5个0组成一个九位数，使这个数最接近",
            list[index],
            "亿，这个数是(①)。"
        });
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        string str2 = string.Concat(new object[]
        {
            "用",
            list[0],
            ",",
            list[1],
            ",",
            list[2],
            ",",
            list[3],
            "和5个0组成一个九位数，使这个数最接近",
            list[index],
            "亿，这个数是(                   )。"
        });
        this.problem = str2 + "&" + this.rihgtData;
        list.RemoveAt(index);
        // E.g. num 3 gives 3,4,5,6. With index 2 the answer is "5" + "00000" + "346" =
        // "500000346".
        this.resultData = num2 + "00000" + list[0] + list[1] + list[2];
    }

    //用1,2,（   ）,（      ）和5个0组成一个九位数，使这个数最接近（  ）亿，（    ）亿，这个数是（    ）．
    void AwarenessOfOver_100_Million_17()
    {
        List<int> list = new List<int>();
        // The list is 1, 2, value, value + 1, ascending because value is 5..8. The ascending order
        // makes the three leftover digits form the smallest tail.
        int value = UnityEngine.Random.Range(5, 9);
        list.Add(1);
        list.Add(2);
        list.Add(value);
        list.Add(value + 1);
        int index = UnityEngine.Random.Range(0, 4);
        int num = list[index];
        string str = string.Concat(new object[]
        {
            "用1,2,",
            list[2],
            ",",
            list[3],
            "和5个0组成一个九位数，使这个数最接近",
            list[index],
            "亿，这个数是(①)。"
        });
        this.leftData = str;
        this.rihgtData = "usually";
        this.topicName = "";
        string str2 = string.Concat(new object[]
        {
            "用1,2,",
            list[2],
            ",",
            list[3],
            "和5个0组成一个九位数，使这个数最接近",
            list[index],
            "亿，这个数是(                   )。"
        });
        this.problem = str2 + "&" + this.rihgtData;
        list.RemoveAt(index);
        // E.g. value 7 gives 1,2,7,8, and index 3 gives "800000127".
        this.resultData = num + "00000" + list[0] + list[1] + list[2];
    }

    //是万以内数的认识（单元）
    void AwarenessOfOver_100_Million_DanYuan(int num, int size)
    {
        // size is split in the ratio 11 : 21 : 25 of 57, and the third group takes the rest. E.g.
        // size 57 gives groups of 11 and 21, so positions 1..11 form the first group and 12..32
        // the second.
        int num2 = 11 * size / 57;
        int num3 = 21 * size / 57;
        // num is a position counted from 1, matching the startNum of 1 for the first group. Each
        // group passes its pool size and its offset into the 57-case dispatch.
        if (num <= num2)
        {
            this.AwarenessOfOver_100_Million_DanYuan_Way(num, 1, 11, 0);
            return;
        }
        if (num > num2 && num <= num2 + num3)
        {
            this.AwarenessOfOver_100_Million_DanYuan_Way(num, num2 + 1, 21, 11);
            return;
        }
        // Positions past both earlier groups draw from 25 cases starting at case 32, i.e. cases
        // 32..56.
        this.AwarenessOfOver_100_Million_DanYuan_Way(num, num2 + num3 + 1, 25, 32);
    }
    /// <summary>
    /// Draws one case for position index and runs it. The group's offset plus a random remaining
    /// entry of topicList gives the case number.
    /// </summary>
    void AwarenessOfOver_100_Million_DanYuan_Way(int index, int startNum, int lengh, int num)
    {
        // The list is rebuilt on the first problem of a group, or when it runs empty. Later calls
        // rely on the previous call having left the remaining indices, so the problems must be
        // requested in order.
        if (index == startNum || this.topicList.Count == 0)
        {
            this.topicList.Clear();
            this.TopicListInit(lengh);
        }
        // The drawn entry is removed after the dispatch, so a group does not repeat a case until
        // its pool is rebuilt.
        int index2 = UnityEngine.Random.Range(0, this.topicList.Count);
        // The value logged is the case number passed to the dispatch on the next lines.
        UnityEngine.Debug.Log(num+ this.topicList[index2]);
        UnityEngine.Debug.Log(num + this.topicList[index2]);
        this.AwarenessOfOver_100_Million_DanYuan(num + this.topicList[index2]);
        this.topicList.RemoveAt(index2);
    }

    /// <summary>
    /// Generates size problems at once in three groups with the same 11 : 21 : 25 split. size4
    /// takes the remainder, so the three counts always add up to size, e.g. size 20 gives 3, 7 and
    /// 10.
    /// </summary>
    void AwarenessOfOver_100_Million_DanYuan_Print(int size)
    {
        int size2 = 11 * size / 57;
        int size3 = 21 * size / 57;
        int size4 = size - size2 - size3;
        AwarenessOfOver_100_Million_DanYuan_Way(0, 11, size2);
        AwarenessOfOver_100_Million_DanYuan_Way(11, 21, size3);
        AwarenessOfOver_100_Million_DanYuan_Way(32, 25, size4);
    }
    /// <summary>
    /// Unlike the four-argument overload, num is the pool size here and lengh is how many problems
    /// to produce, so the second and third arguments are easy to swap by mistake.
    /// </summary>
    void AwarenessOfOver_100_Million_DanYuan_Way(int startNum, int num, int lengh)
    {
        // Clearing first keeps entries left over from an earlier group from mixing into this
        // group's offsets.
        this.topicList.Clear();
        this.TopicListInit(num);
        int num2;
        // Each pass draws one remaining index without replacement. A length beyond the group size
        // (11, 21 or 25) empties topicList, which is then filled again.
        for (int i = 0; i < lengh; i++)
        {
            if (this.topicList.Count == 0)
            {
                this.TopicListInit(num);
            }
            num2 = UnityEngine.Random.Range(0, this.topicList.Count);
            this.AwarenessOfOver_100_Million_DanYuan(startNum + this.topicList[num2]);
            // Each generator overwrites problem, so its text is copied into topics, with ";" as
            // separator, before the next draw.
            this.topics = this.topics + this.problem + ";";
            this.topicList.RemoveAt(num2);
        }
    }
    /// <summary>
    /// Case numbers 0..56 cover the three groups 0..10, 11..31 and 32..56. Cases 19..30 and 43..56
    /// reuse the generators in this file, and the rest go to the UnderstandTheNumberWithinABillion
    /// generators. Any other number matches no case and leaves the previous problem in place.
    /// </summary>
    void AwarenessOfOver_100_Million_DanYuan(int num)
    {
        switch (num)
        {
            case 0://F1
                this.UnderstandTheNumberWithinABillion_0();
                break;
            case 1:
                this.UnderstandTheNumberWithinABillion_1();
                break;
            case 2:
                this.UnderstandTheNumberWithinABillion_2();
                break;
            case 3:
                this.UnderstandTheNumberWithinABillion_3();
                break;
            case 4:
                this.UnderstandTheNumberWithinABillion_4();
                break;
            case 5:
                this.UnderstandTheNumberWithinABillion_5();
                break;
            case 6:
                this.UnderstandTheNumberWithinABillion_6();
                break;
            case 7:
                this.UnderstandTheNumberWithinABillion_7();
                break;
            case 8:
                this.UnderstandTheNumberWithinABillion_8();
                break;
            case 9:
                this.UnderstandTheNumberWithinABillion_9();
                break;
            case 10:
                this.UnderstandTheNumberWithinABillion_10();
                break;
            case 11:
                this.UnderstandTheNumberWithinABillion_11();
                break;
            case 12:
                this.UnderstandTheNumberWithinABillion_12();
                break;
            case 13:
                this.UnderstandTheNumberWithinABillion_13();
                break;
            case 14:
                this.UnderstandTheNumberWithinABillion_14();
                break;
            case 15:
                this.UnderstandTheNumberWithinABillion_15();
                break;
            case 16:
                this.UnderstandTheNumberWithinABillion_16();
                break;
            case 17:
                this.UnderstandTheNumberWithinABillion_17();
                break;
            case 18:
                this.UnderstandTheNumberWithinABillion_18();
                break;
            case 19://F2
                NumberGenerationAndDecimalCalculation_0();
                break;
            case 20:
                NumberGenerationAndDecimalCalculation_1();
                break;
            case 21:
                NumberGenerationAndDecimalCalculation_2();
                break;
            case 22:
                NumberGenerationAndDecimalCalculation_3();
                break;
            case 23:
                NumberGenerationAndDecimalCalculation_4();
                break;
            case 24:
                NumberGenerationAndDecimalCalculation_5();
                break;
            case 25:
                AwarenessOfOver_100_Million_0();
                break;
            case 26:
                AwarenessOfOver_100_Million_1();
                break;
            case 27:
                AwarenessOfOver_100_Million_2();
                break;
            case 28:
                AwarenessOfOver_100_Million_3();
                break;
            case 29:
                AwarenessOfOver_100_Million_4();
                break;
            case 30:
                AwarenessOfOver_100_Million_5();
                break;
            case 31:
                this.UnderstandTheNumberWithinABillion_20();
                break;
            case 32:
                this.UnderstandTheNumberWithinABillion_21();
                break;
            case 33:
                this.UnderstandTheNumberWithinABillion_22();
                break;
            case 34:
                this.UnderstandTheNumberWithinABillion_23();
                break;
            case 35:
                this.UnderstandTheNumberWithinABillion_24();
                break;
            case 36:
                this.UnderstandTheNumberWithinABillion_25();
                break;
            case 37:
                this.UnderstandTheNumberWithinABillion_26();
                break;
            case 38:
                this.UnderstandTheNumberWithinABillion_27();
                break;
            case 39:
                this.UnderstandTheNumberWithinABillion_28();
                break;
            case 40:
                this.UnderstandTheNumberWithinABillion_29();
                break;
            case 41:
                this.UnderstandTheNumberWithinABillion_30();
                break;
            // Case 42 runs UnderstandTheNumberWithinABillion_19, after the _20.._30 cases that
            // precede it.
            case 42:
                this.UnderstandTheNumberWithinABillion_19();
                break;
            case 43:
                NumberGenerationAndDecimalCalculation_6();
                break;
            case 44:
                NumberGenerationAndDecimalCalculation_7();
                break;
            case 45:
                AwarenessOfOver_100_Million_6();
                break;
            case 46:
                AwarenessOfOver_100_Million_7();
                break;
            case 47:
                AwarenessOfOver_100_Million_8();
                break;
            case 48:
                AwarenessOfOver_100_Million_9();
                break;
            case 49:
                AwarenessOfOver_100_Million_10();
                break;
            case 50:
                AwarenessOfOver_100_Million_11();
                break;
            case 51:
                AwarenessOfOver_100_Million_12();
                break;
            case 52:
                AwarenessOfOver_100_Million_13();
                break;
            case 53:
                AwarenessOfOver_100_Million_14();
                break;
            case 54:
                AwarenessOfOver_100_Million_15();
                break;
            case 55:
                AwarenessOfOver_100_Million_16();
                break;
            case 56:
                AwarenessOfOver_100_Million_17();
                break;
        }
    }

    //公顷和平方千米的认识（）
    void UnderstandingOfHectaresAndSquareKilometers(int num, int size)
    {
        // The same grouping scheme as the large-number unit, split 15 : 8 : 3 of 26 with offsets
        // 0, 15 and 23 into a 26-case dispatch; positions again start at 1.
        int num2 = 15 * size / 26;
        int num3 = 8 * size / 26;
        if (num <= num2)
        {
            this.UnderstandingOfHectaresAndSquareKilometersWay(num, 1, 15, 0);
            return;
        }
        if (num > num2 && num <= num2 + num3)
        {
            this.UnderstandingOfHectaresAndSquareKilometersWay(num, num2 + 1, 8, 15);
            return;
        }
        // The last group draws from 3 cases starting at case 23, i.e. cases 23..25.
        this.UnderstandingOfHectaresAndSquareKilometersWay(num, num2 + num3 + 1, 3, 23);
    }
    /// <summary>
    /// Works like the large-number four-argument overload: the pool is rebuilt at the group's first
    /// position or when empty, and positions must arrive in order for the pool to carry over.
    /// </summary>
    void UnderstandingOfHectaresAndSquareKilometersWay(int index, int startNum, int lengh, int num)
    {
        if (index == startNum || this.topicList.Count == 0)
        {
            this.topicList.Clear();
            this.TopicListInit(lengh);
        }
        int index2 = UnityEngine.Random.Range(0, this.topicList.Count);
        this.UnderstandingOfHectaresAndSquareKilometers(num + this.topicList[index2]);
        this.topicList.RemoveAt(index2);
    }
    /// <summary>
    /// size 26 gives groups of 15, 8 and 3, covering each pool exactly once.
    /// </summary>
    void UnderstandingOfHectaresAndSquareKilometersPrint(int size)
    {
        // For example size 26 gives 15, 8 and 3 problems. A group longer than its pool draws
        // from a refilled pool once the pool runs out.
        int size2 = 15 * size / 26;
        int size3 = 8 * size / 26;
        int size4 = size - size2 - size3;
        UnderstandingOfHectaresAndSquareKilometersWay(0, 15, size2);
        UnderstandingOfHectaresAndSquareKilometersWay(15, 8, size3);
        UnderstandingOfHectaresAndSquareKilometersWay(23, 3, size4);
    }
    /// <summary>
    /// Same as the large-number three-argument overload: num is the pool size, lengh the count, and
    /// each generated problem is appended to topics with ";".
    /// </summary>
    void UnderstandingOfHectaresAndSquareKilometersWay(int startNum, int num, int lengh)
    {
        this.topicList.Clear();
        this.TopicListInit(num);
        int num2;
        for (int i = 0; i < lengh; i++)
        {
            if (this.topicList.Count == 0)
            {
                this.TopicListInit(num);
            }
            num2 = UnityEngine.Random.Range(0, this.topicList.Count);
            this.UnderstandingOfHectaresAndSquareKilometers(startNum + this.topicList[num2]);
            this.topics = this.topics + this.problem + ";";
            this.topicList.RemoveAt(num2);
        }
    }
    /// <summary>
    /// Cases 0..17 call the matching numbered generators. Cases 18..22 and 23..25 map to the
    /// numbers shown below rather than their own.
    /// </summary>
    void UnderstandingOfHectaresAndSquareKilometers(int num)
    {
        switch (num)
        {
            case 0:
                this.UnderstandingOfHectaresAndSquareKilometers_0();
                break;
            case 1:
                this.UnderstandingOfHectaresAndSquareKilometers_1();
                break;
            case 2:
                this.UnderstandingOfHectaresAndSquareKilometers_2();
                break;
            case 3:
                this.UnderstandingOfHectaresAndSquareKilometers_3();
                break;
            case 4:
                this.UnderstandingOfHectaresAndSquareKilometers_4();
                break;
            case 5:
                this.UnderstandingOfHectaresAndSquareKilometers_5();
                break;
            case 6:
                this.UnderstandingOfHectaresAndSquareKilometers_6();
                break;
            case 7:
                this.UnderstandingOfHectaresAndSquareKilometers_7();
                break;
            case 8:
                this.UnderstandingOfHectaresAndSquareKilometers_8();
                break;
            case 9:
                this.UnderstandingOfHectaresAndSquareKilometers_9();
                break;
            case 10:
                this.UnderstandingOfHectaresAndSquareKilometers_10();
                break;
            case 11:
                this.UnderstandingOfHectaresAndSquareKilometers_11();
                break;
            case 12:
                this.UnderstandingOfHectaresAndSquareKilometers_12();
                break;
            case 13:
                this.UnderstandingOfHectaresAndSquareKilometers_13();
                break;
            case 14:
                this.UnderstandingOfHectaresAndSquareKilometers_14();
                break;
            case 15:
                this.UnderstandingOfHectaresAndSquareKilometers_15();
                break;
            case 16:
                this.UnderstandingOfHectaresAndSquareKilometers_16();
                break;
            case 17:
                this.UnderstandingOfHectaresAndSquareKilometers_17();
                break;
            // Cases 18..22 call generators _21.._25.
            case 18:
                this.UnderstandingOfHectaresAndSquareKilometers_21();
                break;
            case 19:
                this.UnderstandingOfHectaresAndSquareKilometers_22();
                break;
            case 20:
                this.UnderstandingOfHectaresAndSquareKilometers_23();
                break;
            case 21:
                this.UnderstandingOfHectaresAndSquareKilometers_24();
                break;
            case 22:
                this.UnderstandingOfHectaresAndSquareKilometers_25();
                break;
            // Cases 23..25, the third group, call generators _18.._20.
            case 23:
                this.UnderstandingOfHectaresAndSquareKilometers_18();
                break;
            case 24:
                this.UnderstandingOfHectaresAndSquareKilometers_19();
                break;
            case 25:
                this.UnderstandingOfHectaresAndSquareKilometers_20();
     
                break;
        }
    }

    //一所学校的占地面积约为4（    ）． Ａ．平方米 Ｂ．公顷 Ｃ．平方千米 Ｄ．平方分米
    void UnderstandingOfHectaresAndSquareKilometers_0()
    {
        // Every option except the last ends with "_", so joining them gives a "_"-separated option
        // list.
        string[] array = new string[]
        {
            "A、平方米_",
            "B、公顷_",
            "C、平方千米_",
            "D、平方分米"
        };
        string str = "一所学校的占地面积约为4(\u00A0)。";
        this.leftData = str;
        // For choice questions rihgtData is "choose&", the options and a closing "&". resultData
        // is the letter of the correct option, here B for 公顷.
        this.rihgtData = "choose&" + array[0] + array[1] + array[2] + array[3] + "&";
        this.topicName = "";
        this.resultData = "B";
        string str2 = "一所学校的占地面积约为4(     )。";
        this.problem = str2 + "&" + this.rihgtData;
    }

    //一个果园的占地面积约为10（    ）．Ａ．公顷Ｂ．平方米Ｃ．平方千米Ｄ． 平方分米
    void UnderstandingOfHectaresAndSquareKilometers_1()
    {
        string[] array = new string[]
        {
            "A、公顷_",
            "B、平方米_",
            "C、平方千米_",
            "D、平方分米"
        };
        string str = "一个果园的占地面积约为10(\u00A0)。";
        this.leftData = str;
        this.rihgtData = "choose&" + array[0] + array[1] + array[2] + array[3] + "&";
        this.topicName = "";
        // Option A is 公顷 in this ordering, so the answer letter is A.
        this.resultData = "A";
        string str2 = "一个果园的占地面积约为10(     )。";
        this.problem = str2 + "&" + this.rihgtData;
    }
}
