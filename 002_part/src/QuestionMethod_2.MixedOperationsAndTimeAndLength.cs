/*
 * Generates one random primary-school maths question per call: mixed arithmetic, division with a
 * remainder, adding and subtracting hundreds, comparing masses, lengths and times, and a fixed
 * bank of centimetre-and-metre questions. Each generator writes the shared fields problem,
 * leftData, rihgtData, resultData and topicName, so the caller reads them right after the call,
 * before the next call overwrites them. HunHeYunSuan and FinalExamTwo pick a generator at random
 * and then set topicName from localized text. The topicList pool lets callers draw question
 * indices without repeats, and TopicListInit refills it. Every UnityEngine.Random.Range call here
 * is the integer overload, whose upper bound is exclusive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class QuestionMethod_2
{
    /// <summary>
    /// 乘除加减
    /// </summary>
    private void ChengChuJiaJian()
    {
        int c1;
        int c2;
        int c3;
        // Range(1, 7) yields 1 to 6, one value for each of the six operator patterns below.
        int randomNum = UnityEngine.Random.Range(1, 7);
        switch (randomNum)
        {
            case 1:
                int num1 = UnityEngine.Random.Range(2, 10);
                int num2 = UnityEngine.Random.Range(2, 10);
                // The upper bound keeps the sum below 100. For example, 4 × 6 = 24 allows c3 from
                // 5 to 75, so the answer is at most 99.
                int num3 = UnityEngine.Random.Range(5, 100 - (num1 * num2));
                c1 = num1;
                c2 = num2;
                c3 = num3;
                problem = c1 + " × " + c2 + " + " + c3 + " =";
                leftData = c1 + " × " + c2 + " + " + c3 + " =";
                rihgtData = "";
                resultData = (c1 * c2 + c3).ToString();
                break;

            case 2:
                int num4 = UnityEngine.Random.Range(2, 10);
                int num5 = UnityEngine.Random.Range(2, 10);
                // c3 stays below the product, so the answer is always positive. For example, 3 × 7
                // - c3 with c3 from 5 to 20 gives 1 to 16.
                int num6 = UnityEngine.Random.Range(5, num4 * num5);
                c1 = num4;
                c2 = num5;
                c3 = num6;
                problem = c1 + " × " + c2 + " - " + c3 + " =";
                leftData = c1 + " × " + c2 + " - " + c3 + " =";
                rihgtData = "";
                resultData = (c1 * c2 - c3).ToString();
                break;

            case 3:
                int num7 = UnityEngine.Random.Range(2, 10);
                int num8 = UnityEngine.Random.Range(2, 10);
                // The minuend is at least the product, so the answer is never negative. c2 and c3
                // are the two factors in swapped order, which does not change the product.
                int num9 = UnityEngine.Random.Range(num7 * num8, 100);
                c1 = num9;
                c2 = num8;
                c3 = num7;
                problem = c1 + " - " + c2 + " × " + c3 + " =";
                leftData = c1 + " - " + c2 + " × " + c3 + " =";
                rihgtData = "";
                resultData = (c1 - c2 * c3).ToString();
                break;

            case 4:
                int num10 = UnityEngine.Random.Range(2, 10);
                int num11 = UnityEngine.Random.Range(3, 10);
                int num12 = UnityEngine.Random.Range(1, 100 - num10);
                // The dividend is built as a product so that c1 / c2 divides exactly and integer
                // division loses nothing. For example, 6 × 4 = 24, and 24 ÷ 4 = 6.
                c1 = num10 * num11;
                c2 = num11;
                c3 = num12;
                problem = c1 + " ÷ " + c2 + " + " + c3 + " =";
                leftData = c1 + " ÷ " + c2 + " + " + c3 + " =";
                rihgtData = "";
                resultData = (c1 / c2 + c3).ToString();
                break;

            case 5:
                int num13 = UnityEngine.Random.Range(2, 10);
                int num14 = UnityEngine.Random.Range(2, 10);
                // The subtrahend is drawn below the quotient num13, so the answer is at least 1.
                // For example, 56 ÷ 8 - 3 = 4.
                int num15 = UnityEngine.Random.Range(1, num13);
                c1 = num13 * num14;
                c2 = num14;
                c3 = num15;
                problem = c1 + " ÷ " + c2 + " - " + c3 + " =";
                leftData = c1 + " ÷ " + c2 + " - " + c3 + " =";
                rihgtData = "";
                resultData = (c1 / c2 - c3).ToString();
                break;

            case 6:
                int num16 = UnityEngine.Random.Range(2, 10);
                int num17 = UnityEngine.Random.Range(2, 10);
                // c1 is at least num16, which is the quotient c2 / c3, so the result is never
                // negative. For example, 5 × 3 = 15, and 40 - 15 ÷ 3 = 35.
                c1 = UnityEngine.Random.Range(num16, 100);
                c2 = num16 * num17;
                c3 = num17;
                problem = c1 + " - " + c2 + " ÷ " + c3 + " =";
                leftData = c1 + " - " + c2 + " ÷ " + c3 + " =";
                rihgtData = "";
                resultData = (c1 - c2 / c3).ToString();
                break;
        }
        // Cleared here because HunHeYunSuan and FinalExamTwo assign their own topic name after
        // calling this generator.
        topicName = "";
    }

    /// <summary>
    /// 括号和混合
    /// </summary>
    private void KuoHaoHunHe()
    {
        int c1;
        int c2;
        int c3;
        // Range(1, 5) yields 1 to 4, one value for each bracket pattern.
        int randomNum = UnityEngine.Random.Range(1, 5);
        switch (randomNum)
        {
            case 1:
                int num1 = UnityEngine.Random.Range(2, 10);
                int num2 = UnityEngine.Random.Range(10, 100);
                // c3 lies between c2 - 9 and c2 - 1, so the bracket is 1 to 9 and the product is
                // at most 81. For example, 7 × (52 - 47) = 35.
                int num3 = UnityEngine.Random.Range(num2 - 9, num2);
                c1 = num1;
                c2 = num2;
                c3 = num3;
                problem = c1 + " × ( " + c2 + " - " + c3 + " ) =";
                leftData = c1 + " × ( " + c2 + " - " + c3 + " ) =";
                rihgtData = "";
                resultData = (c1 * (c2 - c3)).ToString();
                break;

            case 2:
                int num4 = UnityEngine.Random.Range(2, 10);
                int num5 = UnityEngine.Random.Range(2, 10);
                // num6 is at least num4 × num5 + 1, so num7 is at least 1. The bracket then equals
                // num4 × num5, and dividing by num4 gives exactly num5.
                int num6 = UnityEngine.Random.Range(num4 * num5 + 1, 100);
                int num7 = num6 - (num4 * num5);
                c1 = num6;
                c2 = num7;
                c3 = num4;
                problem = "( " + c1 + " - " + c2 + " ) ÷ " + c3 + " =";
                leftData = "( " + c1 + " - " + c2 + " ) ÷ " + c3 + " =";
                rihgtData = "";
                resultData = ((c1 - c2) / c3).ToString();
                break;

            case 3:
                int num8 = UnityEngine.Random.Range(2, 10);
                int num9 = UnityEngine.Random.Range(10, 100);
                int num10 = UnityEngine.Random.Range(num9 - 9, num9);
                // The dividend is num8 times the bracket value, so the division is exact and the
                // answer is num8. For example, 6 × (40 - 37) = 18, and 18 ÷ (40 - 37) = 6.
                c1 = num8 * (num9 - num10);
                c2 = num9;
                c3 = num10;
                problem = c1 + " ÷ ( " + c2 + " - " + c3 + " ) =";
                leftData = c1 + " ÷ ( " + c2 + " - " + c3 + " ) =";
                rihgtData = "";
                resultData = (c1 / (c2 - c3)).ToString();
                break;

            case 4:
                int num11 = UnityEngine.Random.Range(2, 10);
                int num12 = UnityEngine.Random.Range(2, 6);
                // num12 is 2 to 5 and num13 is 2 to 9 - num12, so the bracket sum is 4 to 9. The
                // dividend is a multiple of that sum, and the answer is num11.
                int num13 = UnityEngine.Random.Range(2, 10 - num12);
                c1 = num11 * (num12 + num13);
                c2 = num12;
                c3 = num13;
                problem = c1 + " ÷ ( " + c2 + " + " + c3 + " ) =";
                leftData = c1 + " ÷ ( " + c2 + " + " + c3 + " ) =";
                rihgtData = "";
                resultData = (c1 / (c2 + c3)).ToString();
                break;
        }
        topicName = "";
    }

    /// <summary>
    /// 混合运算
    /// </summary>
    private void HunHeYunSuan()
    {
        // The localized literal must hold at least four '|'-separated names. Index i - 1 names the
        // generator chosen by case i.
        List<string> ll = LocaleManager.getLiteral("volumeText_6").Split('|').ToList();
        int randomNum = UnityEngine.Random.Range(1, 5);
        switch (randomNum)
        {
            case 1:
                JiaJianHunHe();
                break;

            case 2:
                ChengChuHunHe();
                break;

            case 3:
                ChengChuJiaJian();
                break;

            case 4:
                KuoHaoHunHe();
                break;
        }
        // This is assigned after the sub-generator runs, so it replaces the empty topicName that
        // generator has just written.
        topicName = ll[(randomNum - 1)];
    }

    /// <summary>
    /// 有余数的除法
    /// </summary>
    private void Remainder()
    {
        int num1 = UnityEngine.Random.Range(3, 10);
        int num2 = UnityEngine.Random.Range(3, 10);
        // The remainder is drawn as 1 to num1 - 1, so it is never zero and always smaller than the
        // divisor.
        int num3 = UnityEngine.Random.Range(1, num1);
        int c1 = (num1 * num2) + num3;
        int c2 = num1;
        int c3 = num2;
        problem = c1 + " ÷ " + c2 + " = " + c3 + "······(     )";
        leftData = c1 + " ÷ " + c2 + " = " + c3 + "······";
        rihgtData = "";
        // c1 % c2 gives back num3. For example, num1 = 4, num2 = 7 and num3 = 3 give 31 ÷ 4 = 7
        // remainder 3. The quotient is shown in the question and only the remainder is the answer.
        resultData = (c1 % c2) + "";
        topicName = "";
    }

    /// <summary>
    /// 万以内的加减法
    /// </summary>
    private void TenThousand()
    {
        // 1 gives an addition question and 2 gives a subtraction question.
        int randomNum = UnityEngine.Random.Range(1, 3);
        int c1;
        int c2;

        if (randomNum == 1)
        {
            int num1 = UnityEngine.Random.Range(1, 99);
            // num2 is below 100 - num1, so the sum of hundreds is at most 9900. For example, 3700
            // + 5200 = 8900.
            int num2 = UnityEngine.Random.Range(1, 100 - num1);
            c1 = num1 * 100;
            c2 = num2 * 100;
            problem = c1 + " + " + c2 + " =";
            leftData = c1 + " + " + c2 + " =";
            rihgtData = "";
            resultData = (c1 + c2).ToString();
        }
        else
        {
            int num1 = UnityEngine.Random.Range(5, 100);
            // num2 is drawn below num1, so the difference is a positive multiple of 100.
            int num2 = UnityEngine.Random.Range(1, num1);
            c1 = num1 * 100;
            c2 = num2 * 100;
            problem = c1 + " - " + c2 + " =";
            leftData = c1 + " - " + c2 + " =";
            rihgtData = "";
            resultData = (c1 - c2).ToString();
        }
        topicName = "";
    }

    /// <summary>
    /// 终测二
    /// </summary>
    private void FinalExamTwo()
    {
        List<string> ll = LocaleManager.getLiteral("volumeText_6").Split('|').ToList();
        // Range(1, 9) yields 1 to 8. Each case runs one generator and then writes topicName, so
        // the localized name is the value left behind.
        int randomNum = UnityEngine.Random.Range(1, 9);
        switch (randomNum)
        {
            case 1:
                Division_I();
                topicName = LocaleManager.getLiteral("volumeText_4");
                break;

            case 2:
                Division_II();
                topicName = LocaleManager.getLiteral("volumeText_5");
                break;

            case 3:
                JiaJianHunHe();
                // Indices 0 to 3 of the split literal follow the same order that HunHeYunSuan uses
                // for these four generators.
                topicName = ll[0];
                break;

            case 4:
                ChengChuHunHe();
                topicName = ll[1];
                break;

            case 5:
                ChengChuJiaJian();
                topicName = ll[2];
                break;

            case 6:
                KuoHaoHunHe();
                topicName = ll[3];
                break;

            case 7:
                Remainder();
                topicName = LocaleManager.getLiteral("volumeText_7");
                break;

            case 8:
                TenThousand();
                topicName = LocaleManager.getLiteral("volumeText_8");
                break;
        }
    }

    /// <summary>
    /// 千克和克
    /// </summary>
    private void KilogramsAndGrams()
    {
        int randomNum1 = UnityEngine.Random.Range(2, 10);
        // The gram amount is the kilogram amount times 1000, shifted by -500 to +500 in steps of
        // 100. A shift of zero makes the answer "=". For example, 3 kg and a shift of -2 give 2800
        // g.
        int randomNum2 = randomNum1 * 1000 + UnityEngine.Random.Range(-5, 6) * 100;
        int randomNum3 = UnityEngine.Random.Range(1, 3);
        // 1 puts grams on the left and 2 puts kilograms on the left. resultData is the symbol that
        // makes "left ( ) right" true.
        if (randomNum3 == 1)
        {
            problem = randomNum2 + "克(    )" + randomNum1 + "千克";
            leftData = randomNum2 + "克";
            rihgtData = randomNum1 + "千克";

            // Both sides are compared in grams. 2800 g against 3 kg is 2800 < 3000, so the answer
            // is "<".
            if (randomNum2 > randomNum1 * 1000)
            {
                resultData = ">";
            }
            else if (randomNum2 == randomNum1 * 1000)
            {
                resultData = "=";
            }
            else
            {
                resultData = "<";
            }
        }
        else
        {
            problem = randomNum1 + "千克(    )" + randomNum2 + "克";
            leftData = randomNum1 + "千克";
            rihgtData = randomNum2 + "克";

            // The same comparison with the operands reversed, because kilograms are now on the
            // left.
            if (randomNum1 * 1000 > randomNum2)
            {
                resultData = ">";
            }
            else if (randomNum2 == randomNum1 * 1000)
            {
                resultData = "=";
            }
            else
            {
                resultData = "<";
            }
        }
        topicName = "";
    }

    /// <summary>
    /// 米和厘米
    /// </summary>
    private void MetersAndCentimeters()
    {
        // Metres are 1 to 9 and centimetres are 1 to 99. The metres are converted to centimetres
        // by multiplying by 100 before comparing.
        int randomNum1 = UnityEngine.Random.Range(1, 10);
        int randomNum2 = UnityEngine.Random.Range(1, 100);
        int randomNum3 = UnityEngine.Random.Range(1, 3);
        if (randomNum3 == 1)
        {
            problem = randomNum1 + "米(    )" + randomNum2 + "厘米";
            leftData = randomNum1 + "米";
            rihgtData = randomNum2 + "厘米";

            // Left side is metres. For example, 2 m against 75 cm is 200 > 75, so the answer is
            // ">".
            if (randomNum1 * 100 > randomNum2)
            {
                resultData = ">";
            }
            else if (randomNum2 == randomNum1 * 100)
            {
                resultData = "=";
            }
            else
            {
                resultData = "<";
            }
        }
        else
        {
            problem = randomNum2 + "厘米(    )" + randomNum1 + "米";
            leftData = randomNum2 + "厘米";
            rihgtData = randomNum1 + "米";

            // Left side is centimetres, so centimetres are compared against metres × 100.
            if (randomNum2 > randomNum1 * 100)
            {
                resultData = ">";
            }
            else if (randomNum2 == randomNum1 * 100)
            {
                resultData = "=";
            }
            else
            {
                resultData = "<";
            }
        }
        topicName = "";
    }

    /// <summary>
    /// 时和分
    /// </summary>
    private void HoursAndMinutes()
    {
        // Hours are 1 to 3, the extra minutes are 5 to 25 in steps of 5, and the plain minutes are
        // 1 to 99.
        int randomNum1 = UnityEngine.Random.Range(1, 4);
        int randomNum2 = 5 * UnityEngine.Random.Range(1, 6);
        int randomNum3 = UnityEngine.Random.Range(1, 100);
        int randomNum4 = UnityEngine.Random.Range(1, 3);
        if (randomNum4 == 1)
        {
            problem = randomNum1 + "时" + randomNum2 + "分(    )" + randomNum3 + "分";
            leftData = randomNum1 + "时" + randomNum2 + "分";
            rihgtData = randomNum3 + "分";

            // Hours and minutes are converted to total minutes before comparing. For example, 1 h
            // 20 min is 80, and against 75 min the answer is ">".
            if (randomNum1 * 60 + randomNum2 > randomNum3)
            {
                resultData = ">";
            }
            else if (randomNum1 * 60 + randomNum2 == randomNum3)
            {
                resultData = "=";
            }
            else
            {
                resultData = "<";
            }
        }
        else
        {
            problem = randomNum3 + "分(    )" + randomNum1 + "时" + randomNum2 + "分";
            leftData = randomNum3 + "分";
            rihgtData = randomNum1 + "时" + randomNum2 + "分";

            // The same conversion, with the plain minutes now on the left.
            if (randomNum3 > randomNum1 * 60 + randomNum2)
            {
                resultData = ">";
            }
            else if (randomNum1 * 60 + randomNum2 == randomNum3)
            {
                resultData = "=";
            }
            else
            {
                resultData = "<";
            }
        }
        topicName = "";
    }

    /// <summary>
    /// Appends 0 to lengh - 1 to topicList without clearing it. The callers below clear the list
    /// first so that no index appears twice.
    /// </summary>
    public void TopicListInit(int lengh)
    {
        for (int i = 0; i < lengh; i++)
        {
            topicList.Add(i);
        }
    }

    /// <summary>
    /// 长度单位
    /// </summary>
    private void TheLengthOfTheUnit(int num, int size)
    {
        Debug.Log(num);
        // Delegates with a start index of 1 and a pool of 28 question indices.
        UnderstandingOfHoursMinutesAndSecondsWay(num, 1, 28, 0);
    }

    /// <summary>
    /// 时分秒的认识
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSecondsWay(int index, int startNum, int lengh, int num)
    {
        // The pool is refilled only when index equals startNum. Between refills, at most lengh
        // draws can be made before the pool is empty.
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        // Draws a random remaining index and removes it afterwards, so questions do not repeat
        // until the next refill.
        int randomNum = UnityEngine.Random.Range(0, topicList.Count);
        UnderstandingOfHoursMinutesAndSeconds(num + topicList[randomNum]);
        topicList.RemoveAt(randomNum);
    }

    private void UnderstandingOfHoursMinutesAndSecondsPrint(int size)
    {
        // Requests size distinct questions from a pool of 28 indices that starts at 0.
        UnderstandingOfHoursMinutesAndSecondsWay(0, 28, size);
    }

    /// <summary>
    /// This overload clears and refills the pool on every call, then draws lengh distinct indices.
    /// lengh must not exceed num, or the draw runs out of entries.
    /// </summary>
    private void UnderstandingOfHoursMinutesAndSecondsWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            int randomNum = UnityEngine.Random.Range(0, topicList.Count);
            UnderstandingOfHoursMinutesAndSeconds(startNum + topicList[randomNum]);
            // Each drawn question's problem text is appended to topics with a ";" separator.
            topics += problem + ";";
            topicList.RemoveAt(randomNum);
        }
    }

    private void UnderstandingOfHoursMinutesAndSeconds(int num)
    {
        switch (num)
        {
            case 0:
                break;

            case 1:
                break;

            case 2:
                break;

            case 3:
                break;

            case 4:
                break;

            case 5:
                break;

            case 6:
                break;

            case 7:
                break;

            case 8:
                break;

            case 9:
                break;

            case 10:
                break;

            case 11:
                break;

            case 12:
                break;

            case 13:
                break;

            case 14:
                break;

            case 15:
                break;

            case 16:
                break;

            case 17:
                break;

            case 18:
                break;

            case 19:
                break;

            case 20:
                break;

            case 21:
                break;

            case 22:
                break;

            case 23:
                break;

            case 24:
                break;

            case 25:
                break;

            case 26:
                break;

            case 27:
                break;
        }
    }

    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_0()
    {
        // Options are joined with "_" as the separator inside the "&"-delimited answer-type
        // segment. "judgment" marks a two-option question.
        string[] optionLeftArray = { "A、对_", "B、错" };
        int num = UnityEngine.Random.Range(1, 10);
        // 1 m is 100 cm, so num metres never equals 10 × num centimetres. The fixed answer is
        // therefore B. For example, 3 m against 30 cm.
        string content = num + "米和" + 10 * num + "厘米一样长。(\u00A0)";

        leftData = content;
        // rihgtData encodes the answer widget: a type tag, then "&", then the option texts, then
        // "&".
        rihgtData = "judgment&" + optionLeftArray[0] + optionLeftArray[1] + "&";
        topicName = "";
        resultData = "B";

        // leftData uses a non-breaking space as the blank, while problem uses a wider blank
        // followed by the widget encoding.
        string _content = num + "米和" + 10 * num + "厘米一样长。(       )";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_1()
    {
        string content = "量较短的物体的长度，通常使用(\u00A0)作单位。";

        leftData = content;
        rihgtData = "judgment&" + "A、厘米_" + "B、米" + "&";
        topicName = "";
        resultData = "A";

        string _content = "量较短的物体的长度，通常使用(       )作单位。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_2()
    {
        string content = "量较长物体的长度或距离，通常使用(\u00A0)作单位。";

        leftData = content;
        rihgtData = "judgment&" + "A、厘米_" + "B、米" + "&";
        topicName = "";
        resultData = "B";

        string _content = "量较长物体的长度或距离，通常使用(       )作单位。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_3()
    {
        string[] optionLeftArray = { "A、时_", "B、分_", "C、吨_", "D、米" };
        string content = "下面可以用来计量物体长度的单位是(\u00A0)。";

        leftData = content;
        // "choose" is used with four options, and "choose3" is used below when there are three.
        rihgtData = "choose&" + optionLeftArray[0] + optionLeftArray[1] + optionLeftArray[2] + optionLeftArray[3] + "&";
        topicName = "";
        resultData = "D";

        string _content = "下面可以用来计量物体长度的单位是(       )。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_4()
    {
        string[] optionLeftArray = { "A、卷尺_", "B、米尺_", "C、三角尺" };
        string content = "想要量学校操场的长度，应该用(\u00A0)来量。";

        leftData = content;
        rihgtData = "choose3&" + optionLeftArray[0] + optionLeftArray[1] + optionLeftArray[2] + "&";
        topicName = "";
        resultData = "B";

        string _content = "想要量学校操场的长度，应该用(       )来量。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_5()
    {
        string[] optionLeftArray = { "A、铅笔_", "B、课桌_", "C、教室的门" };
        string content = "下面的选项(\u00A0)的高度最接近1米。";

        leftData = content;
        rihgtData = "choose3&" + optionLeftArray[0] + optionLeftArray[1] + optionLeftArray[2] + "&";
        topicName = "";
        resultData = "B";

        string _content = "下面的选项(      )的高度最接近1米。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_6()
    {
        string[] optionLeftArray = { "A、米_", "B、厘米" };
        // itemArray and answer are parallel arrays indexed by the same num. They must keep the
        // same length and order. For example, index 1, "大树高10", is answered A (米).
        string[] itemArray = { "手掌宽约8", "大树高10", "课本长26", "手指宽1", "床宽150", "楼高20" };
        string[] answer = { "B", "A", "B", "B", "B", "A" };
        // Range(0, 6) yields 0 to 5, matching the six entries.
        int num = UnityEngine.Random.Range(0, 6);
        string content = itemArray[num] + "(\u00A0)";

        leftData = content;
        rihgtData = "judgment&" + optionLeftArray[0] + optionLeftArray[1] + "&";
        topicName = "";
        resultData = answer[num];

        string _content = itemArray[num] + "(\u00A0)";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_7()
    {
        string[] optionLeftArray = { "A、米_", "B、厘米" };
        // The same parallel-array pattern as _6. The answer letter at each index picks metres (A)
        // or centimetres (B) for that item.
        string[] itemArray = { "一根跳绳长3", "小红跳远跳了2", "《新华字典》厚3", "铅笔长15", "妈妈的手指长7", "教室的黑板长4" };
        string[] answer = { "A", "A", "B", "B", "B", "A" };
        int num = UnityEngine.Random.Range(0, 6);
        string content = itemArray[num] + "(\u00A0)";

        leftData = content;
        rihgtData = "judgment&" + optionLeftArray[0] + optionLeftArray[1] + "&";
        topicName = "";
        resultData = answer[num];

        string _content = itemArray[num] + "(\u00A0)";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_8()
    {
        string[] optionLeftArray = { "A、米_", "B、厘米" };
        // Six items with answers in matching order. Changing an item without its answer breaks the
        // marking.
        string[] itemArray = { "小明的身高是78", "学校的操场长300", "小丽的文具盒长20", "一根国旗杆的长度大约长7", "一个跷跷板的长大约3", "一个玻璃鱼缸的厚度大约1" };
        string[] answer = { "B", "A", "B", "A", "A", "B" };
        int num = UnityEngine.Random.Range(0, 6);
        string content = itemArray[num] + "(\u00A0)";

        leftData = content;
        rihgtData = "judgment&" + optionLeftArray[0] + optionLeftArray[1] + "&";
        topicName = "";
        resultData = answer[num];

        string _content = itemArray[num] + "(\u00A0)";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_9()
    {
        string[] optionLeftArray = { "A、米_", "B、厘米" };
        // Only the last item takes metres (A). Every other item is in centimetres (B).
        string[] itemArray = { "爸爸身高178", "筷子长25", "小刀长15", "水杯高10", "毛巾宽30", "黑板宽1.2" };
        string[] answer = { "B", "B", "B", "B", "B", "A" };
        int num = UnityEngine.Random.Range(0, 6);
        string content = itemArray[num] + "(\u00A0)";

        leftData = content;
        rihgtData = "judgment&" + optionLeftArray[0] + optionLeftArray[1] + "&";
        topicName = "";
        resultData = answer[num];

        string _content = itemArray[num] + "(        )";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_10()
    {
        string content = "1米和(①)厘米同样长。";

        leftData = content;
        // "usually" marks a fill-in question. Each circled number in leftData is a blank, and
        // resultData holds the expected text.
        rihgtData = "usually";
        topicName = "";
        resultData = "100";

        string _content = "1米和(       )厘米同样长。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_11()
    {
        string[] optionLeftArray = { "A、小老鼠、大公鸡、牛、长颈鹿_", "B、小老鼠、牛、大公鸡、长颈鹿_", "C、长颈鹿、大公鸡、牛、小老鼠_", "D、长颈鹿、牛、大公鸡、小老鼠" };
        string content = "小老鼠、大公鸡、牛、长颈鹿，由高到矮的顺序是(\u00A0):";

        leftData = content;
        rihgtData = "choose&" + optionLeftArray[0] + optionLeftArray[1] + optionLeftArray[2] + optionLeftArray[3] + "&";
        topicName = "";
        resultData = "D";

        string _content = "小老鼠、大公鸡、牛、长颈鹿，由高到矮的顺序是(       ):";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_12()
    {
        int num = UnityEngine.Random.Range(1, 16);
        // num is 1 to 15. The distance from the 0 mark equals the mark itself, so the answer is
        // num.
        string content = "从直尺上的0刻度到" + num + "刻度是(①)厘米。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        resultData = num + "";

        string _content = "从直尺上的0刻度到" + num + "刻度是(      )厘米。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_13()
    {
        int _num1 = UnityEngine.Random.Range(1, 9);
        // The end mark is drawn above the start mark, so the answer is at least 1. For example,
        // from 3 to 11 the answer is 8.
        int _num2 = UnityEngine.Random.Range(_num1 + 1, 16);
        string content = "从直尺上的" + _num1 + "刻度到" + _num2 + "刻度是(①)厘米。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        resultData = (_num2 - _num1) + "";

        string _content = "从直尺上的" + _num1 + "刻度到" + _num2 + "刻度是(       )厘米。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_14()
    {
        int num = UnityEngine.Random.Range(1, 21);
        string content = "1厘米1厘米地数，数(①)次是" + num + "厘米，数(②)次是1米。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        // Two blanks give answers joined with "_": num counts of 1 cm make num cm, and 100 counts
        // make 1 m.
        resultData = num + "_100";

        string _content = "1厘米1厘米地数，数(①)次是" + num + "厘米，数(②)次是1米。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_15()
    {
        int num1 = UnityEngine.Random.Range(90, 151);
        int num2 = UnityEngine.Random.Range(155, 169);
        // The height difference is shown and the mother's height is the answer. For example, 120
        // and 160 display a difference of 40 and expect 160.
        string content = "小明高" + num1 + "cm，妈妈比小明高" + (num2 - num1) + "，妈妈高(①)cm。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        resultData = num2 + "";

        string _content = "小明高" + num1 + "cm，妈妈比小明高" + (num2 - num1) + "，妈妈高(       )cm。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_16()
    {
        int num1 = UnityEngine.Random.Range(5, 21);
        // The length used is below the total, so the remainder is at least 1.
        int num2 = UnityEngine.Random.Range(1, num1);
        string content = "一块布长" + num1 + "米，用了" + num2 + "米，还剩下(①)米。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        resultData = (num1 - num2) + "";

        string _content = "一块布长" + num1 + "米，用了" + num2 + "米，还剩下(      )米。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_17()
    {
        string[] optionLeftArray = { "A、能_", "B、不能" };
        int num1 = UnityEngine.Random.Range(2, 5);
        int num2 = UnityEngine.Random.Range(3, 6);
        string content = "有一辆大巴车高" + num1 + "米，要通过一个山洞，山洞限高" + num2 + "米，这辆大巴车是否能通过？(\u00A0)";

        leftData = content;
        rihgtData = "judgment&" + optionLeftArray[0] + optionLeftArray[1] + "&";
        topicName = "";
        // The bus passes when its height does not exceed the limit. 3 m under a 3 m limit is A,
        // and 4 m under a 3 m limit is B.
        if (num1 <= num2)
        {
            resultData = "A";
        }
        else
        {
            resultData = "B";
        }

        string _content = "有一辆大巴车高" + num1 + "米，要通过一个山洞，山洞限高" + num2 + "米，这辆大巴车是否能通过？(       )";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_18()
    {
        // Every piece length divides 100 exactly, so integer division gives the exact count. For
        // example, 20 cm gives 5 pieces.
        int[] itemArray = { 1, 2, 5, 10, 20, 50 };
        int num = UnityEngine.Random.Range(0, 6);
        string content = "把一根长1米的纸条剪成" + itemArray[num] + "厘米长的小纸条，能剪成(①)段。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        resultData = (100 / itemArray[num]) + "";

        string _content = "把一根长1米的纸条剪成" + itemArray[num] + "厘米长的小纸条，能剪成(      )段。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_19()
    {
        // Each rope length divides 100, so the answers are 10, 5 or 2.
        int[] itemArray = { 10, 20, 50 };
        int num = UnityEngine.Random.Range(0, 3);
        string content = "用" + itemArray[num] + "厘米长的绳子量，量(①)次是1米。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        resultData = (100 / itemArray[num]) + "";

        string _content = "用" + itemArray[num] + "厘米长的绳子量，量(       )次是1米。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_20()
    {
        int num1 = UnityEngine.Random.Range(1, 6);
        int num2 = UnityEngine.Random.Range(10, 91);
        // The answer is the total length in centimetres minus the remainder. For example, 2 m 30
        // cm with 100 cm left gives 230 - 100 = 130.
        int num3 = UnityEngine.Random.Range(10, 100 * num1 - num2);
        string content = "一根木棒长" + num1 + "米" + num2 + "厘米,减去一段，还剩下" + num3 + "厘米，请问减去了(①)厘米。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        resultData = (100 * num1 + num2 - num3) + "";

        string _content = "一根木棒长" + num1 + "米" + num2 + "厘米,减去一段，还剩下" + num3 + "厘米，请问减去了(       )厘米。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_21()
    {
        int num1 = UnityEngine.Random.Range(45, 81);
        int num2 = UnityEngine.Random.Range(1, 11);
        // C is num1 metres, and B (at most 10 m) is shorter than C (at least 45 m).
        int num3 = num1;
        // D is drawn below A's centimetre value, so D < A < B < C always holds. That order is
        // option "A".
        int num4 = UnityEngine.Random.Range(10, num1 - 5);
        string[] optionLeftArray = { "A、D<A<B<C_", "B、D<B<A<C_", "C、A<B<D<C_", "D、A<D<B<C" };
        // Letters A to D refer to the four quantities in the order they are listed.
        string content = "把" + num1 + "厘米，" + num2 + "米，" + num3 + "米，" + num4 + "厘米按照从短到长的顺序排列起来(\u00A0)";

        leftData = content;
        rihgtData = "choose&" + optionLeftArray[0] + optionLeftArray[1] + optionLeftArray[2] + optionLeftArray[3] + "&";
        topicName = "";
        resultData = "A";

        string _content = "把" + num1 + "厘米，" + num2 + "米，" + num3 + "米，" + num4 + "厘米按照从短到长的顺序排列起来(       )";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_22()
    {
        int num1 = UnityEngine.Random.Range(10, 51);
        int num2 = num1;
        // C is num1 / 10 metres, which is 1 to 5 m and at least 100 cm. C is therefore longer than
        // A, which is at most 50 cm, and shorter than B, which is num1 m.
        int num3 = num1 / 10;
        // D is below A in centimetres, so the order B > C > A > D holds for every draw. That order
        // is option "B". For example, with 37: 37 m > 3 m > 37 cm > 20 cm.
        int num4 = UnityEngine.Random.Range(5, num1);
        string[] optionLeftArray = { "A、B>C>D>A_", "B、B>C>A>D_", "C、B>A>C>D_", "D、B>D>C>A" };
        string content = "把" + num1 + "厘米，" + num2 + "米，" + num3 + "米，" + num4 + "厘米按照从长到短的顺序排列起来(\u00A0)";

        leftData = content;
        rihgtData = "choose&" + optionLeftArray[0] + optionLeftArray[1] + optionLeftArray[2] + optionLeftArray[3] + "&";
        topicName = "";
        resultData = "B";

        string _content = "把" + num1 + "厘米，" + num2 + "米，" + num3 + "米，" + num4 + "厘米按照从长到短的顺序排列起来(       )";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_23()
    {
        int num1 = UnityEngine.Random.Range(70, 91);
        // num2 is strictly greater than num1, so the growth needed is at least 1 cm.
        int num2 = UnityEngine.Random.Range(num1 + 1, 101);
        string content = "小西高" + num1 + "厘米，小东高" + num2 + "厘米，小西再长(①)厘米，就跟小东一样高了。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        resultData = (num2 - num1) + "";

        string _content = "小西高" + num1 + "厘米，小东高" + num2 + "厘米，小西再长(       )厘米，就跟小东一样高了。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_24()
    {
        int num1 = UnityEngine.Random.Range(70, 91);
        int num2 = UnityEngine.Random.Range(num1 + 1, 101);
        string content = "小亮和小兰分别住在学校的两侧，小亮距离学校30米，小兰距离学校40米。\n(1)小亮到学校比小兰近(①)米。\n(2)小亮距离小兰家(②)米。\n(3)小兰到学校比小亮远(③)米。";

        leftData = content;
        rihgtData = "usually";
        topicName = "";
        // Fixed answers joined with "_": 40 - 30 = 10, 30 + 40 = 70 because the homes are on
        // opposite sides of the school, and 40 - 30 = 10.
        resultData = "10_70_10";

        string _content = "小亮和小兰分别住在学校的两侧，小亮距离学校30米，小兰距离学校40米。\n(1)小亮到学校比小兰近(       )米。\n(2)小亮距离小兰家(       )米。\n(3)小兰到学校比小亮远(       )米。";
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_25()
    {
        string content1;
        string content2;
        string[] optionLeftArray = { "A、小亮_", "B、小兰" };
        // 0 asks who lives nearer, which is 小亮 at 30 m (A). 1 asks who lives farther, which is 小兰
        // at 40 m (B).
        int num = UnityEngine.Random.Range(0, 2);
        string content = "小亮和小兰分别住在学校的两侧，小亮距离学校30米，小兰距离学校40米。";
        if (num == 0)
        {
            content1 = "(\u00A0)家距离学校比较近。";
            content2 = "(       )家距离学校比较近。";
            resultData = "A";
        }
        else
        {
            content1 = "(\u00A0)家距离学校比较远。";
            content2 = "(       )家距离学校比较远。";
            resultData = "B";
        }

        // The shared story and the chosen question are joined. leftData gets the
        // non-breaking-space blank, and problem gets the wide blank.
        leftData = content + content1;
        rihgtData = "judgment&" + optionLeftArray[0] + optionLeftArray[1] + "&";
        topicName = "";

        string _content = content + content2;
        problem = _content + "&" + rihgtData;
    }

    private void CentimeterMeterUnderstanding_26()
    {
        string content = "下列哪种测量方法是标准的？(\u00A0)";

        leftData = content;
        // An image-choice widget tag. The problem string below carries the same tag with a
        // lower-case suffix.
        rihgtData = "chooseImage4&&CMU_";
        topicName = "";
        resultData = "A";

        string content2 = "chooseImage4&&cmu_";
        string _content = "下列哪种测量方法是标准的？(       )";
        problem = _content + "&" + content2;
    }

    private void CentimeterMeterUnderstanding_27()
    {
        string content = "看看下面这个图形的长度是(①)厘米。";

        leftData = content;
        // An image widget tag followed by an image key. The answer is fixed because the figure
        // comes from the key, not from random numbers.
        rihgtData = "MA32x19&&CMU_27";
        topicName = "";
        resultData = "2.5";

        string content2 = "MA32x19&&cmu_27";
        string _content = "看看下面这个图形的长度是(       )厘米。";
        problem = _content + "&" + content2;
    }

    private void CentimeterMeterUnderstanding_28()
    {
        string content = "玩具小汽车的长度是(①)厘米。";

        leftData = content;
        rihgtData = "MA32x19&&CMU_28";
        topicName = "";
        resultData = "2";

        string content2 = "MA32x19&&cmu_28";
        string _content = "玩具小汽车的长度是(       )厘米。";
        problem = _content + "&" + content2;
    }

    private void CentimeterMeterUnderstanding_29()
    {
        string content = "有把尺子很多刻度已经模糊不清了，只有下面3个刻度是清晰的，它可以直接量出(①)厘米、(②)厘米和(③)厘米。(从小到大填)";

        leftData = content;
        rihgtData = "MA32x19&&CMU_29";
        topicName = "";
        // Three blanks expect answers in ascending order, joined with "_" to match the "从小到大填"
        // instruction.
        resultData = "1_3_4";

        string content2 = "MA32x19&&cmu_29";
        string _content = "有把尺子很多刻度已经模糊不清了，只有下面3个刻度是清晰的，它可以直接量出(      )厘米、(      )厘米和(      )厘米。(从小到大填)";
        problem = _content + "&" + content2;
    }
}
