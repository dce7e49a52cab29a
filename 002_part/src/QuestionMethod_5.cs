/*
 * Generates random decimal multiplication, decimal division and unit-conversion exercises as text,
 * one exercise at a time. Each generator writes the same public fields: problem holds the whole
 * prompt, leftData and rihgtData the text around the answer blank, resultData the expected answer
 * and topicName a section label or empty, so a caller must read them before the next generator
 * runs. CallTheCorrespondingMethod picks the generator from an index and the global Utils.myCalTye
 * mode. CerateTopicInfo repeats that choice and appends each problem plus ";" to the private
 * topics field, while indexes 6 and 14 instead build sections separated by "|" and headed by
 * localized labels.
 */
using UnityEngine;

/// <summary>
/// The single-exercise generators take no arguments and return nothing; each call overwrites the
/// fields declared below, which are the only way their results leave the method.
/// </summary>
public class QuestionMethod_5
{
    /// <summary>
    /// 创建印题
    /// </summary>
    /// <returns></returns>
    public string CerateTopicInfo(int index,int num)
    {
        // Indexes 6 and 14 get the sectioned layouts; every other index yields num problems of one
        // kind, each followed by ";".
        switch (index)
        {
           case 6:
                DanYuanLianxi_print_write_0(num);
                break;
            case 14:
                DanYuanLianxi_print_write_2(num);
                break;
            default:
                for (int i = 0; i < num; i++)
                {
                    // If the index and the current Utils.myCalTye match no generator, problem
                    // keeps its earlier value, or stays null and concatenates as empty, so that
                    // text or a bare ";" is appended num times.
                    CallTheCorrespondingMethod(index);
                    topics += problem+";";
                }
                break;
        }
        // topics is not cleared anywhere in this class, so a second call on the same instance
        // returns the earlier text followed by the new problems.
        return topics;
    }
    /// <summary>
    /// Starts as null; string concatenation treats null as empty, so the first append needs no
    /// initial value.
    /// </summary>
    private string topics;
    /// <summary>
    /// Full prompt of the latest exercise, e.g. "4.7 × 6 = " or a comparison ending in the value
    /// compared against.
    /// </summary>
    public string problem;
    /// <summary>
    /// Expected answer as text; for the comparison exercise it is one of "&gt;", "=" or "&lt;".
    /// </summary>
    public string resultData;
    /// <summary>
    /// Text shown before the answer blank; most generators end it with "(".
    /// </summary>
    public string leftData;
    /// <summary>
    /// Text shown after the answer blank: ")" alone, or followed by the unit or the value being
    /// compared against.
    /// </summary>
    public string rihgtData;
    /// <summary>
    /// Every generator that CallTheCorrespondingMethod can reach writes this: the two
    /// mixed-practice methods set a section label, the others set it to "".
    /// </summary>
    public string topicName = "";
    /// <summary>
    /// 小数乘法单元练习（打印）
    /// </summary>
    void DanYuanLianxi_print_write_0(int topicNum)
    {
        // The localized text is split on "|" and must yield at least six headings, one per
        // section; fewer would throw IndexOutOfRangeException when the section without a heading
        // starts.
        string[] literal = LocaleManager.getLiteral("writtenText_0").Split('|');
        // Integer division gives each of the first five sections topicNum / 6 problems and leaves
        // the remainder to the last one; for 14 the sections hold 2, 2, 2, 2, 2 and 4 problems,
        // the last being indexes 10 to 13.
        int gernumber = topicNum / 6;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < gernumber)
            {
                DecimalMultiplication_w_0();
                // The first heading has no leading "|", so the text starts with a heading and
                // splitting on "|" gives one part per section, each splitting on ";" into its
                // heading and problems.
                if (i == 0)
                {
                    topics += literal[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < gernumber * 2 && i >= gernumber)
            {
                DecimalMultiplication_w_1();
                // Each later section opens with "|" and its heading only at its first index,
                // gernumber times its position.
                if (i == gernumber)
                {
                    topics += "|" + literal[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < gernumber * 3 && i >= gernumber * 2)
            {
                DecimalMultiplication_w_2();
                if (i == gernumber * 2)
                {
                    topics += "|" + literal[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < gernumber * 4 && i >= gernumber * 3)
            {
                DecimalMultiplication_w_3();
                if (i == gernumber * 3)
                {
                    topics += "|" + literal[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < gernumber * 5 && i >= gernumber * 4)
            {
                DecimalMultiplication_w_4();
                if (i == gernumber * 4)
                {
                    topics += "|" + literal[4] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else
            {
                // When topicNum is below 6, gernumber is 0, every range check above fails and all
                // problems come from DecimalMultiplication_w_5; i == 0 then equals gernumber * 5,
                // so the text opens with "|" and literal[5].
                DecimalMultiplication_w_5();
                if (i == gernumber * 5)
                {
                    topics += "|" + literal[5] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
        }
    }
    /// <summary>
    /// 小数除法单元练习（打印）
    /// </summary>
    void DanYuanLianxi_print_write_2(int topicNum)
    {
        // Needs at least four headings, one per division section.
        string[] literal = LocaleManager.getLiteral("writtenText_1").Split('|');
        // Each of the first three sections gets topicNum / 4 problems and the last takes the rest:
        // for 10 that is 2, 2, 2 and 4; below 4 every problem comes from DecimalDivision_w_3 under
        // "|" and literal[3].
        int gernumber = topicNum / 4;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < gernumber)
            {
                DecimalDivision_w_0();
                if (i == 0)
                {
                    topics += literal[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < gernumber * 2 && i >= gernumber)
            {
                DecimalDivision_w_1();
                if (i == gernumber)
                {
                    topics += "|" + literal[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < gernumber * 3 && i >= gernumber * 2)
            {
                DecimalDivision_w_2();
                if (i == gernumber * 2)
                {
                    topics += "|" + literal[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else
            {
                DecimalDivision_w_3();
                if (i == gernumber * 3)
                {
                    topics += "|" + literal[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
        }
    }
    /// <summary>
    /// 执行相应的方法
    /// </summary>
    /// <param name="titleIndex"></param>
    public void CallTheCorrespondingMethod(int titleIndex)
    {
        // The pair of index and Utils.myCalTye selects the generator: Calculation is handled for
        // 0, 1, 2, 10 and 11, Written for 0 to 6 and 10 to 14, Conversion for 0, 10 and 20; any
        // other pair leaves all fields unchanged.
        switch (titleIndex)
        {
            //小数乘法
            case 0:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    DecimalMultiplication_0();
                }else if(Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalMultiplication_w_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    VolumeUnitConversion_0();
                }
                break;
            case 1:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    DecimalMultiplication_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalMultiplication_w_1();
                }
                    break;
            case 2:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    DecimalMultiplication_2();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalMultiplication_w_2();
                }
                break;
            case 3:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalMultiplication_w_3();
                }
                break;
            case 4:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalMultiplication_w_4();
                }
                break;
            case 5:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalMultiplication_w_5();
                }
                break;
            case 6:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    // Mixes all six written multiplication kinds at random and sets topicName to
                    // that kind's heading.
                    DanYuanLianxi_w_0();
                }
                break;
                //小数除法
            case 10:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    DecimalDivision_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalDivision_w_0();
                }
                else if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                    VolumeUnitConversion_1();
                }
                break;
            case 11:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                {
                    DecimalDivision_1();
                }
                else if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalDivision_w_1();
                }
                break;
            case 12:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalDivision_w_2();
                }
               
                break;
            case 13:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    DecimalDivision_w_3();
                }
                break;
            case 14:
                if (Utils.myCalTye == MyCalculationType.Written)
                {
                    // Mixes the four written division kinds at random and sets topicName to that
                    // kind's heading.
                    DanYuanLianxi_w_1();
                }
                break;
                //立方体体积
            case 20:
                if (Utils.myCalTye == MyCalculationType.Conversion)
                {
                   VolumeUnitConversion_2();
                }
                break;

        }

    }



    /// <summary>
    /// Steps a multiple of 5 down by one, so the result is never a multiple of 5 and never ends in
    /// 0: 40 becomes 39, 37 stays 37. Once scaled by a power of ten it therefore keeps all its
    /// digits, e.g. 0.39 instead of 40 showing as 0.4.
    /// </summary>
    int number(int num)
    {
        if (num % 5 == 0)
        {
            num -= 1;
        }
        return num;
    }

    #region 小数乘法

    /// <summary>
    /// 小数乘整数
    /// 两位小数*整数
    /// </summary>
    void DecimalMultiplication_0()
    {
        // Random.Range with int bounds excludes the upper bound, so last is 1 or 2 decimal places
        // and second is 3 to 8.
        int last = Random.Range(1, 3);
        int first;
        int second = Random.Range(3, 9);
        //随机产生被乘的数
        first = number(Random.Range(5, 81));
        //产生算式
        // The quotient is taken in double (System.Math.Pow), so the double local holds the plain
        // decimal, e.g. 4.7; a float quotient widened to double would show 4.69999980926514.
        double first_d = Mathf.Round(first) / System.Math.Pow(10, last);
        problem = first_d + " × " + second + " = ";
        leftData = first_d + " × " + second + " = " + "(";
        rihgtData = ")";
        // The answer shifts the integer product by the same places: first 47, last 1 and second 6
        // give 4.7 × 6 and 282 / 10 = 28.2. It is computed in float, unlike the double operand
        // shown.
        resultData = "" + Mathf.Round((first * second)) / Mathf.Pow(10, last);
         topicName = "";
    }

    /// <summary>
    /// 小数乘整数
    /// 一位小数*整数
    /// </summary>
    void DecimalMultiplication_1()
    {
        //随机产生被乘的数

        int first = number(Random.Range(5, 81));
        int second = Random.Range(3, 9);
        int last = Random.Range(1, 3);
        //产生算式
        double first_d = Mathf.Round(first) / System.Math.Pow(10, last);
        // The multiplier in tenths, 0.3 to 0.8.
        double second_d = Mathf.Round(second) / 10.0;
        problem = first_d + " × " + second_d + " = ";
        leftData = first_d + " × " + second_d + " = " + "(";
        rihgtData = ")";
        // One more place for the tenths: 47, last 1 and 6 give 4.7 × 0.6 and 282 / 100 = 2.82.
        resultData = "" + Mathf.Round((first * second)) / (Mathf.Pow(10, last) * 10);
         topicName = "";
    }

    /// <summary>
    /// 产生一个数乘小数并与这个数比较大小的算式
    /// 两位小数小于一点几或一位小数大于一点几小于两点几
    /// </summary>
    void DecimalMultiplication_2()
    {
        //为了在难度上区分
        int kind = Random.Range(0, 2);
        // The three-digit value becomes first_1 with 0 to 3 places from second_1, and the other
        // becomes second_2 with 1 or 2 places from first, e.g. 347 with 2 places is 3.47 and 12
        // with 1 place is 1.2.
        int firstRandom = number(Random.Range(111, 1000));
        //第二个几，两位数
        int secondRandom = number(Random.Range(2, 100));
        //第一个几
        int second_1 = Random.Range(0, 4);
        int first = Random.Range(1, 3);
         double first_1 = Mathf.Round(firstRandom) / System.Math.Pow(10, second_1);
         double second_2 = Mathf.Round(secondRandom) / System.Math.Pow(10, first);

        // kind only swaps the order of the two factors in the text; the product is always compared
        // with first_1.
        if (kind == 0)
        {
            problem = first_1 + " × " + second_2 + "(    )" + first_1;
            leftData = first_1 + " × " + second_2 + "( ";
        }
        else
        {
            problem = second_2 + " × " + first_1 + "(    )" + first_1;
            leftData = second_2 + " × " + first_1 + "( ";
        }
        rihgtData = " )" + first_1;
        // first_1 is positive, so the sign follows whether second_2 is above or below 1: 3.47 ×
        // 1.2 gives ">", 3.47 × 0.12 gives "<".
        if (first_1 * second_2 > first_1)
        {
            resultData = ">";
        }
        else if (first_1 * second_2 == first_1)
        {
            resultData = "=";
        }
        else
        {
            resultData = "<";
        }
        topicName = "";
    }
    #endregion

    #region 小数除法
    /// <summary>
    /// 小数除以整数
    /// </summary>
    void DecimalDivision_0()
    {

        // The division is built backwards from its answer, so it comes out exact: first 7, second
        // 23 and s 1 give the dividend 161 / 10 = 16.1 and the answer 2.3, i.e. 16.1 ÷ 7 = 2.3.
        int first = number(Random.Range(3, 17));
        int second;
        second = number(Random.Range(11, 60));
        var s = Random.Range(1, 3);
        float re, fir;
        re = Mathf.Round(first * second) / Mathf.Pow(10, s);
        fir = second / Mathf.Pow(10, s);
        problem = re + " ÷ " + first + " = ";
        leftData = re + " ÷ " + first + " = " + "(";
        rihgtData = ")";
        resultData = "" + (fir);
        topicName = "";
    }
    /// <summary>
    /// 小数除以整数
    /// 两位小数整数除法
    /// </summary>
    void DecimalDivision_1()
    {
        int zhengshu = Random.Range(1, 3); //被除数小数位数
        int s = Random.Range(0, 2); //除数小数位数
        int second_1 = Random.Range(3, 10); //除数
        int firstRandom = Random.Range(5, 16); //被除数
        float first, second_2;
        first = Mathf.Round(second_1) / Mathf.Pow(10, zhengshu);    //两位小数
        second_2 = Mathf.Round(firstRandom) / Mathf.Pow(10, s);   //小数整数
        // Whatever the inline labels say, second_1 is shown as the divisor and firstRandom as the
        // answer, and re is their product carrying both shifts: 4 with 2 places is 0.04, 12 with 1
        // place is 1.2, re = 48 / 1000 = 0.048, and 0.048 ÷ 0.04 = 1.2.
        float re = Mathf.Round(second_1 * firstRandom) / (Mathf.Pow(10, zhengshu) * Mathf.Pow(10, s));//被除数
        problem = re + " ÷ " + first + " = ";
        leftData = re + " ÷ " + first + " = " + "(";
        rihgtData = ")";
        resultData = "" + second_2;
        topicName = "";
    }
    #endregion

    #region 小数乘法_提升
    #region 小数乘小数
    /// <summary>
    /// 整数乘两位小数或一位小数
    /// </summary>
    void DecimalMultiplication_w_0()
    {
        int firstData;
        int second = Random.Range(3, 100);
        int last;
        //随机产生被乘的数
        if (Random.Range(1, 3) == 1)
        {
            // Random.Range(1, 3) is 1 or 2, so each branch is taken about half the time: a
            // two-digit factor with 1 or 2 places, or a three-digit one with 1 to 3 places.
            firstData = number(Random.Range(11, 100));
            last = Random.Range(1, 3);
        }
        else
        {
            firstData = number(Random.Range(111, 1000));
            last = Random.Range(1, 4);
        }
        //产生算式
        double first = Mathf.Round(firstData) / System.Math.Pow(10, last); ;
        problem = first + " × " + second + " = ";
        leftData = first + " × " + second + " = " + "(";
        rihgtData = ")";
        // For example 347 with 3 places and second 25 give 0.347 × 25 and 8675 / 1000 = 8.675.
        resultData = "" + Mathf.Round((firstData * second)) / Mathf.Pow(10, last); ;

        topicName = "";
    }
    /// <summary>
    /// 小数乘小数
    /// </summary>
    void DecimalMultiplication_w_1()
    {
        // The first factor has 2 or 3 digits and the second 1 or 2, each with 1 to 3 places and
        // neither ending in 0 or 5.
        int first = number(Random.Range(11, 1000));
        int second = number(Random.Range(2, 100));
        int last_1 = Random.Range(1, 4);
        int last_2 = Random.Range(1, 4);

        //产生算式
        double first_1 = Mathf.Round(first) / System.Math.Pow(10, last_1);
        double second_2 = Mathf.Round(second) / System.Math.Pow(10, last_2);
        problem = first_1 + " × " + second_2 + " = ";
        leftData = first_1 + " × " + second_2 + " = " + "(";
        rihgtData = ")";
        // Both decimal shifts apply to the integer product, e.g. 1.23 × 0.4 gives 492/1000 =
        // 0.492. In decimal, so 0.011 × 0.003 gives 0.000033, not 3.3E-05.
        resultData = "" + (decimal)(first * second) / (decimal)System.Math.Pow(10, last_1 + last_2);
         topicName = "";
    }

    /// <summary>
    /// 小数乘小数求近似值（保留一位小数）
    /// </summary>
    void DecimalMultiplication_w_2()
    {
        int first = number(Random.Range(11, 100));
        // Not passed through number, so this factor may end in 0 or 5.
        int second = Random.Range(11, 100);
        int k = Random.Range(1, 4);
        // k + h is always 3, so the two factors' places add up to 3 and the exact product is first
        // × second / 1000; with k 3, h is 0 and the second factor is a whole number.
        int h = 3 - Mathf.Abs(k);

        float first_1 = Mathf.Round(first) / Mathf.Pow(10, k);
        float second_2 = Mathf.Round(second) / Mathf.Pow(10, h);
        // The product in tenths is first·second/100, rounded half up, e.g. 0.24 × 5.7 (k 2, h 1):
        // 24·57/100 = 13.68, rounded 14, then 1.4.
        float resultDouble = (float)System.Math.Floor(first * second / 100.0 + 0.5) / 10;

        problem = first_1 + " × " + second_2 + " ≈ ";
        leftData = first_1 + " × " + second_2 + " ≈ " + "(";
        rihgtData = ")";
        // A whole result gets ".0" appended so the answer keeps one decimal place, e.g. 3 becomes
        // "3.0".
        if (resultDouble % 1 == 0)
        {   
            resultData = "" + resultDouble + ".0";
        }
        else
        {
            resultData = "" + resultDouble;
        }
        topicName = "";

    }

    /// <summary>
    /// 小数乘小数求近似值（保留两位小数）
    /// </summary>
    void DecimalMultiplication_w_3()
    {
        int first = number(Random.Range(11, 100));
        int second = number(Random.Range(11, 100));
        int k = Random.Range(1, 4);
        int h = 3 - Mathf.Abs(k);

        float first_1 = Mathf.Round(first) / Mathf.Pow(10, k);
        float second_2 = Mathf.Round(second) / Mathf.Pow(10, h);
        // Rounds the float product to hundredths: 24 with 2 places and 57 with 1 give 0.24 × 5.7 =
        // 1.368, then 136.8 rounds to 137 and 137 / 100 = 1.37.
        float resultDouble = Mathf.Round(first_1 * second_2 * 100) / (float)100;
        // Pads the answer to two decimals: a whole value gets ".00" (2 becomes "2.00"), one with a
        // single decimal gets "0" (1.5 becomes "1.50"), others print as they are.
        if (resultDouble % 1 == 0)
        {
            resultData = "" + resultDouble + ".00";
        }
        else if (resultDouble * 10 % 1 == 0 && resultDouble%1 != 0)
        {
            resultData = "" + resultDouble + "0";
        }
        else
        {
            resultData = "" + resultDouble;
        }

        problem = first_1 + " × " + second_2 + " ≈ ";
        leftData = first_1 + " × " + second_2 + " ≈ " + "(";
        rihgtData = ")";
        topicName = "";
        
    }
    #endregion

    #region 小数连乘
    /// <summary>
    /// 随机选择一种小数简便运算
    /// </summary>
    void DecimalMultiplication_w_4()
    {
        // Random.Range(1, 4) yields 1, 2 or 3; the chosen sub-generator fills every field but
        // topicName, which is cleared after it returns.
        int last = Random.Range(1,4);

        switch ( last)
        {
            case 0:
                DecimalMultiplication_w_4_0();
                break;
            case 1:
                DecimalMultiplication_w_4_1();
                break;
            case 2:
                DecimalMultiplication_w_4_2();
                break;
            case 3:
                DecimalMultiplication_w_4_3();
                break;
        }
        topicName = "";
    }
    /// <summary>
    /// 0.25
    /// </summary>
    void DecimalMultiplication_w_4_0()
    {
        // This local int named number hides the method number(), so the method is called below as
        // this.number.
        int number = Random.Range(0, 2);
        int one = Random.Range(1, 3);
        int second;
        float first, data, resultFloat;

        // Branch 0 pairs 25 with a multiple of 4 and branch 1 pairs 125 with a multiple of 8, so
        // the product is a round number: 0.25 × 28 = 700 / 100 = 7 and 1.25 × 24 = 3000 / 100 =
        // 30.
        if (number == 0)
        {
            second = Random.Range(3, 14);
            first = Mathf.Round(25) / Mathf.Pow(10, one);
            data = 4 * this.number(second);
            resultFloat = Mathf.Round(25 * data) / Mathf.Pow(10, one);
        }
        else
        {
            first = Mathf.Round(125) / Mathf.Pow(10, one);
            data = (8 * Random.Range(2, 10));
            resultFloat = Mathf.Round(125 * data) / Mathf.Pow(10, one);
        }

        problem = first + " × " + data + " = ";
        leftData = first + " × " + data + " = " + "(";
        rihgtData = ")";
        resultData = "" + resultFloat;
    }
    /// <summary>
    /// 三数相乘 0.25
    /// </summary>
    void DecimalMultiplication_w_4_1()
    {
        // numberAugure picks the 25 and 4 pair or the 125 and 8 pair; one gives the 25 or 125 one
        // or two places, second2 gives the 4 or 8 none or one, and oneTow gives the other
        // two-digit factor none or one.
        int numberAugure = Random.Range(0, 2);
        int one, second2, oneTow;
        int second = Random.Range(0, 2);
        one = Random.Range(1, 3);
        oneTow = Random.Range(0, 2);
        int firstTwo = number(Random.Range(11, 100));

        float twoFirstF = Mathf.Round(firstTwo) / Mathf.Pow(10, oneTow);
        float first2, second2f;
        float resultFloat;
        //0.25
        if (numberAugure == 0)
        {
            second2 = Random.Range(0, 2);
            first2 = Mathf.Round(25) / Mathf.Pow(10, one);
            second2f = Mathf.Round(4) / Mathf.Pow(10, second2);
            // The integer product is divided by all three shifts: 0.25, 3.7 and 0.4 give 25 × 4 ×
            // 37 = 3700 over 100 × 10 × 10, i.e. 0.37.
            resultFloat = Mathf.Round(firstTwo * 4 * 25) / (Mathf.Pow(10, one) * Mathf.Pow(10, second2) * Mathf.Pow(10, oneTow));
        }
        else
        {
            second2 = Random.Range(0, 2);
            first2 = Mathf.Round(125) / Mathf.Pow(10, one);
            second2f = Mathf.Round(8) / Mathf.Pow(10, second2);
            resultFloat = Mathf.Round(firstTwo * 8 * 125) / (Mathf.Pow(10, one) * Mathf.Pow(10, second2) * Mathf.Pow(10, oneTow));
        }

        // second only swaps the first two factors; the 4 or 8 factor is always written last.
        if (second == 0)
        {
            problem = first2 + " × " + twoFirstF + " × " + second2f + " = ";
            leftData = first2 + " × " + twoFirstF + " × " + second2f + " = " + "(";
        }
        else
        {
            problem = twoFirstF + " × " + first2 + " × " + second2f + " = ";
            leftData = twoFirstF + " × " + first2 + " × " + second2f + " = " + "(";
        }
        rihgtData = ")";
        resultData = "" + resultFloat;
    }

    /// <summary>
    /// 归纳分配
    /// </summary>
    void DecimalMultiplication_w_4_2()
    {
        // regularity picks the sum or the difference form of the distributive law; zhengshu only
        // changes whether the second product shows the common factor first or last.
        int regularity = Random.Range(0, 2);
        int one, oneTowFirst, ZhengNumber, firstTwo;
        int zhengshu = Random.Range(0, 2);
        var s = Random.Range(1, 3);


        float oneTwoF, threeTowF, twoFirstF;

        // The common factor: 2 or 3 digits, not a multiple of 5, with 1 or 2 places from s.
        ZhengNumber = number(Random.Range(11, 1000));  // 小数整数


        float firstSingleFloat = Mathf.Round(ZhengNumber) / Mathf.Pow(10, s);

             //加法形式
        if (regularity == 0)
        {
            oneTowFirst = Random.Range(0, 2);
            firstTwo = Random.Range(11, 100);
            oneTwoF = Mathf.Round(firstTwo) / Mathf.Pow(10, oneTowFirst);

            // threeTowF reduces to (100 − firstTwo) / 10^oneTowFirst, so the two multipliers add
            // up to 100 with no places or 10 with one: 36 with one place is 3.6 and 64 / 10 = 6.4.
            threeTowF = Mathf.Round((int)(Mathf.Pow(10, 2 - oneTowFirst) * Mathf.Pow(10, oneTowFirst)) - firstTwo) / Mathf.Pow(10, oneTowFirst);

            // The answer is the common factor times that sum: 3.47 × 3.6 + 3.47 × 6.4 = 3.47 × 10,
            // computed as 10 × 347 / 100 = 34.7.
            twoFirstF = Mathf.Round(Mathf.Pow(10, 2 - oneTowFirst) * ZhengNumber) / Mathf.Pow(10, s);

            if (zhengshu == 0)
            {
                problem = firstSingleFloat + " × " + oneTwoF + " + " + firstSingleFloat + " × " + threeTowF + " = ";
                leftData = firstSingleFloat + " × " + oneTwoF + " + " + firstSingleFloat + " × " + threeTowF + " = " + "(";
            }
            else
            {
                problem = firstSingleFloat + " × " + oneTwoF + " + " + threeTowF + " × " + firstSingleFloat + " = ";
                leftData = firstSingleFloat + " × " + oneTwoF + " + " + threeTowF + " × " + firstSingleFloat + " = " + "(";
            }

            rihgtData = ")";
            resultData = "" + twoFirstF;
            //减法形式
        }
        else
        {
            one = Random.Range(0, 2);
            threeTowF = Mathf.Round(Random.Range(11, 100)) / Mathf.Pow(10, one);
            // Here the multipliers differ by 100 or 10: with one place, 3.6 and 13.6 give 3.47 ×
            // 13.6 − 3.47 × 3.6 = 3.47 × 10 = 34.7.
            oneTwoF = threeTowF + (int)Mathf.Pow(10, (2 - one));
            twoFirstF = Mathf.Round(Mathf.Pow(10, 2 - one) * ZhengNumber) / Mathf.Pow(10, s);
            if (zhengshu == 0)
            {
                problem = firstSingleFloat + " × " + oneTwoF + " - " + firstSingleFloat + " × " + threeTowF + " = ";
                leftData = firstSingleFloat + " × " + oneTwoF + " - " + firstSingleFloat + " × " + threeTowF + " = " + "(";
            }
            else
            {
                problem = firstSingleFloat + " × " + oneTwoF + " - " + threeTowF + " × " + firstSingleFloat + " = ";
                leftData = firstSingleFloat + " × " + oneTwoF + " - " + threeTowF + " × " + firstSingleFloat + " = " + "(";
            }
            rihgtData = ")";
            resultData = "" + twoFirstF;
        }

    }
    /// <summary>
    /// 8.25*99 =8.25*（100-1）
    /// </summary>
    void DecimalMultiplication_w_4_3()
    {
        int regularity = Random.Range(0, 2);
        int one = Random.Range(1, 3);

        var m = Random.Range(1, 3);
        int firstTwo = number(Random.Range(11, 100));

        float firstFloat = Mathf.Round(firstTwo) / Mathf.Pow(10, one);

        int zhengNumber;
        // zhengNumber is 1 or 2 above (regularity 0) or below (regularity 1) a hundred from 100 to
        // 400, e.g. 301 or 198, so the product splits into a hundreds part plus or minus a small
        // one.
        if (regularity == 0)
        {
            zhengNumber = Random.Range(1, 5) * 100 + Random.Range(1, 3);
        }
        else
        {
            zhengNumber = Random.Range(1, 5) * 100 - Random.Range(1, 3);
        }
        problem = firstFloat + " × " + zhengNumber + " = ";
        leftData = firstFloat + " × " + zhengNumber + " = " + "(";
        rihgtData = ")";

        // For example 47 with one place and 199 give 4.7 × 199; 47 × 199 = 9353 and 9353 / 10 =
        // 935.3.
        float resultDouble = Mathf.Round(firstTwo * zhengNumber) / Mathf.Pow(10, one);
        resultData = "" + resultDouble;
    }
    #endregion

    #region 5角度单元练习
    /// <summary>
    /// 单元练习小数乘法
    /// </summary>
    void DecimalMultiplication_w_5()
    {
        // Random.Range(0, 4) yields 0 to 3, one for each case below; topicName is cleared after
        // the chosen method returns.
        int last = Random.Range(0, 4);

        switch (last)
        {
            case 0:
                DecimalMultiplication_w_5_0();
                break;
            case 1:
                DecimalMultiplication_w_5_1();
                break;
            case 2:
                DecimalMultiplication_w_5_2();
                break;
            case 3:
                DecimalMultiplication_w_5_3();
                break;
        }
         topicName = "";
    }
    /// <summary>
    /// 0.4*0.25
    /// </summary>
    void DecimalMultiplication_w_5_0()
    {
        int number = Random.Range(0, 2);
        // one gives the 25 or 125 one to three places (2.5, 0.25 or 0.025), oneTwo gives the other
        // factor none or one.
        int one = Random.Range(1, 4), oneTwo = Random.Range(0, 2);
        int second;
        float first, data, first2;
        // Both branches multiply out to 100 or 1000 times second, over both shifts: one 2, second
        // 18 and oneTwo 1 give 0.25 × 7.2 = 1800 / 1000 = 1.8; in branch 1, second 9 gives 1.25 ×
        // 7.2 = 9000 / 1000 = 9.
        if (number == 0)
        {
            second = this.number(Random.Range(13, 25));
            first = Mathf.Round(25) / Mathf.Pow(10, one);
            data = Mathf.Round(4 * second) / Mathf.Pow(10, oneTwo);
            first2 = Mathf.Round(100 * second) / (Mathf.Pow(10, one) * Mathf.Pow(10, oneTwo));
        }
        else
        {
            second = this.number(Random.Range(9, 21));
            first = Mathf.Round(125) / Mathf.Pow(10, one);
            data = Mathf.Round(8 * second) / Mathf.Pow(10, oneTwo);
            first2 = Mathf.Round(1000 * second) / (Mathf.Pow(10, one) * Mathf.Pow(10, oneTwo));
        }
        problem = first + " × " + data + " = ";
        leftData = first + " × " + data + " = " + "(";
        rihgtData = ")";
        resultData = "" + first2;
    }
    /// <summary>
    /// 三个数相乘 
    /// 5.6*0.25  第二位不变
    /// </summary>
    void DecimalMultiplication_w_5_1()
    {
        int number = Random.Range(0, 2);
        int one = Random.Range(1, 3), oneTwo;
        int second = Random.Range(0, 2);
        int firstTwo = Random.Range(5, 10);
        int first2;
        float firstFloat, second2Float;
        float secondFloat = Mathf.Round(firstTwo) / Mathf.Pow(10, second);
        float resultFloat;
        if (number == 0)
        {
            oneTwo = Random.Range(0, 2);
            first2 = this.number(Random.Range(13, 25));
            firstFloat = Mathf.Round(25) / Mathf.Pow(10, one);
            second2Float = Mathf.Round(4 * first2) / Mathf.Pow(10, oneTwo);
            // The middle factor is a digit 5 to 9 with none or one place; for example 0.25 × 0.7 ×
            // 5.2 gives 7 × 25 × 4 × 13 = 9100 over 10 × 100 × 10, i.e. 0.91.
            resultFloat = Mathf.Round(firstTwo * 25 * 4 * first2) / (Mathf.Pow(10, second) * Mathf.Pow(10, one) * Mathf.Pow(10, oneTwo));
        }
        else
        {
            oneTwo = Random.Range(0, 2);
            first2 = this.number(Random.Range(9, 21));
            firstFloat = Mathf.Round(125) / Mathf.Pow(10, one);
            second2Float = Mathf.Round(8 * first2) / Mathf.Pow(10, oneTwo);
            resultFloat = Mathf.Round(firstTwo * 125 * 8 * first2) / (Mathf.Pow(10, second) * Mathf.Pow(10, one) * Mathf.Pow(10, oneTwo));
        }

        problem = firstFloat + " × " + secondFloat + " × " + second2Float + " = ";
        leftData = firstFloat + " × " + secondFloat + " × " + second2Float + " = " + "(";
        rihgtData = ")";
        resultData = "" + resultFloat;
    }
    /// <summary>
    /// 两个数相乘
    /// 12.5*5.3+5.3*0.87-1.23*0.27
    /// </summary>
    void DecimalMultiplication_w_5_2()
    {
        // number decides whether the answer is zhengshu or ten times it.
        int number = Random.Range(0, 2);
        int zhengshu = Random.Range(11, 100);  //小数整数形式的

        // The same digits appear three ways, as z / 100, z / 10 and z, so all three products share
        // the factor z.
        float firstOneData = Mathf.Round(zhengshu) / 100;
        float firstTwoData = Mathf.Round(zhengshu) / 10;
        float thirdFloat = zhengshu;    //小数整数形式

        int firstData = Random.Range(11, 90);
        int secondData = Random.Range(11, 90);

        float secondShu, thirdData;
        // With N = thirdData × 10, N is firstData + 1 when firstData is larger and secondData
        // otherwise, so N is never below firstData and secondShu below stays positive.
        if (firstData > secondData)
        {
            thirdData = Mathf.Round(firstData + 1) / Mathf.Pow(10, 1);
        }
        else
        {
            thirdData = Mathf.Round(secondData) / 10;
        }
        if (number == 0)
        {
            // secondShu equals 10 + N − firstData, or 100 + N − firstData in the other branch,
            // rounded to one place to absorb float error. The expression then collapses to z: with
            // z 37, firstData 42 and N 43, 0.37 × 420 + 3.7 × 11 − 37 × 4.3 = 155.4 + 40.7 − 159.1
            // = 37.
            secondShu = Mathf.Round((10 + thirdData * 10 - firstData) * 10) / 10;
        }
        else
        {
            secondShu = Mathf.Round((100 + thirdData * 10 - firstData) * 10) / 10;
        }


        problem = firstOneData + "×" + firstData * 10 + "+" + firstTwoData + "×" + secondShu + "-" + thirdFloat + "×" + thirdData + "= ";
        leftData = firstOneData + "×" + firstData * 10 + "+" + firstTwoData + "×" + secondShu + "-" + thirdFloat + "×" + thirdData + "= " + "(";
        rihgtData = ")";
        resultData = "" + (number == 0 ? zhengshu : zhengshu * 10);

    }

    /// <summary>
    /// 90、900、9、199+91+9
    /// </summary>
    void DecimalMultiplication_w_5_3()
    {
        int number = Random.Range(0, 2);
        int zhengshu = Random.Range(11, 100);  //小数整数形式的

        float firstDouble = Mathf.Round(zhengshu) / 100;
        float firstOneDouble = Mathf.Round(zhengshu) / 10;
        float thirdFloat = Mathf.Round(zhengshu);    //小数整数形式



        // firstOne and three are 11 to 49, so 100 − three − firstOne is at least 2 and three3
        // stays positive.
        int firstOne = Random.Range(11, 50);
        int three = Random.Range(11, 50);
        float three2 = three * 10;

        float three3;
        three3 = Mathf.Round(100 - three - firstOne) / 10;

        problem = firstOneDouble + "×" + firstOne + "+" + firstDouble + "×" + three2 + "+" + thirdFloat + "×" + three3 + "= ";
        leftData = firstOneDouble + "×" + firstOne + "+" + firstDouble + "×" + three2 + "+" + thirdFloat + "×" + three3 + "= " + "(";
        rihgtData = ")";
        // The three multipliers scale to firstOne + three + (100 − three − firstOne) = 100 tenths
        // of z, so the answer is 10z: with z 37, firstOne 20 and three 30, 3.7 × 20 + 0.37 × 300 +
        // 37 × 5 = 74 + 111 + 185 = 370.
        resultData = "" + zhengshu * 10;
    }
    #endregion
    #endregion

    #region 小数除法_提升
    /// <summary>
    /// 单元练习小数乘法
    /// </summary>
    void DanYuanLianxi_w_0()
    {
        // Random.Range(0, 6) yields 0 to 5, one per case and one per heading in writtenText_0.
        int kind = Random.Range(0, 6);
        switch (kind)
        {
            case 0:
                DecimalMultiplication_w_0();
                break;
            case 1:
                DecimalMultiplication_w_1();
                break;
            case 2:
                DecimalMultiplication_w_2();
                break;
            case 3:
                DecimalMultiplication_w_3();
                break;
            case 4:
                DecimalMultiplication_w_4();
                break;
            case 5:
                DecimalMultiplication_w_5();
                break;
        }
        // topicName is set after the generator runs because DecimalMultiplication_w_4 and w_5
        // clear it; writtenText_0 needs six headings.
        string[] literal = LocaleManager.getLiteral("writtenText_0").Split('|');
        topicName = literal[kind];
    }

    #region 除法_提升

    #region 除以两位小数
    /// <summary>
    /// 被除数是零的小数，除数最高位是一是两，商三位小数
    /// </summary>
    void DecimalDivision_w_0()
    {
        int firstNumber = Random.Range(1, 3);  //被除数小数位数
        // secondNumber is −1 to 1, so the answer is the two-digit value 5 to 15 times ten, as it
        // is, or in tenths.
        int secondNumber = Random.Range(-1, 2); //除数小数位数

        int first = Random.Range(3, 10); //被除数
        int second = Random.Range(5, 16); //除数
        float first_1;
        first_1 = Mathf.Round(first) / Mathf.Pow(10, firstNumber);    //两位小数
        float second_1 = Mathf.Round(second) / Mathf.Pow(10, secondNumber);   //小数整数
        // The dividend is divisor times answer with both shifts: 4 with 2 places is 0.04, 12 with
        // −1 is 120, re = 48 / (0.1 × 100) = 4.8, and 4.8 ÷ 0.04 = 120.
        float re = Mathf.Round(first * second) / (Mathf.Pow(10, secondNumber) * Mathf.Pow(10, firstNumber));//被除数
        problem = re + " ÷ " + first_1 + " = ";
        leftData = re + " ÷ " + first_1 + " = " + "(";
        rihgtData = ")";
        resultData = "" + second_1;
        topicName = "";
    }

    /// <summary>
    /// 产生一个整数除分数并求近似值
    /// 没有被除数是循环小数是因为得不到近似值并保留想要的位数
    /// </summary>
    void DecimalDivision_w_1()
    {
        int first, second, k;
        k = Random.Range(0, 2);  //几位小数
        first = number(Random.Range(111, 1000));
        // The dividend always has one decimal place: 453 becomes 45.3.
        float yu = Mathf.Round(first) / 10;   //被除数
        second = number(Random.Range(11, 100));
        //判断算式能不能除尽
        bool wsEncept = true;
        // Redraws the divisor until it does not divide first; the redraw skips number(), so it may
        // end in 0 or 5. Since second does not divide first, the quotient first × 10^k / (10 ×
        // second) is never whole and tetr below always contains '.'.
        while (wsEncept)
        {
            if (first % second == 0)
            {
                second = Random.Range(11, 100);
            }
            else
            {
                wsEncept = false;
            }
        }
        float chu = Mathf.Round(second) / Mathf.Pow(10, k);    //除数
        //四舍五入为整数
        string tetr = (first * System.Math.Pow(10, k) / (10 * second)).ToString(System.Globalization.CultureInfo.InvariantCulture);
        int s = tetr.IndexOf('.');
        Debug.Log(s);
        int result;
        // Rounds half up to a whole number by the first digit after '.': 45.3 ÷ 2.7 = 16.777…, the
        // digit 7 is above '4', so (int)(45.3 / 2.7) + 1 = 17.
        if (tetr[s + 1] > '4')
        {
            result = (int)(yu / chu) + 1;
        }
        else
        {
            result = (int)(yu / chu);
        }

        resultData = "" + result;
        problem = yu + " ÷ " + chu + " ≈ ";
        leftData = yu + " ÷ " + chu + " ≈ " + "(";
        rihgtData = ")";
        topicName = "";
    }
    /// <summary>
    /// 产生一个整数除分数并求近似值
    /// 没有被除数是循环小数是因为得不到近似值并保留想要的位数保留一位
    /// </summary>
    void DecimalDivision_w_2()
    {
        int second, first, kind;
        // kind 0 keeps the divisor a two-digit whole number, kind 1 gives it one place.
        kind = Random.Range(0, 2);
        first = number(Random.Range(111, 1000));   //被除数
        float yu = Mathf.Round(first) / 10;      //三个数字的
        second = number(Random.Range(11, 100));
        bool wsEncept = true;
        // Rejects divisors that divide first evenly; redraws skip number(), so they may end in 0
        // or 5.
        while (wsEncept)
        {
            if (first % second == 0)
            {
                second = Random.Range(11, 100);
            }
            else
            {
                wsEncept = false;
            }
        }
        float chu = Mathf.Round(second) / Mathf.Pow(10, kind);    //除数
        // Rounding half up to one decimal from the exact quotient, e.g. 45.3 ÷ 2.7 = 16.77 gives 16.8.
        float result_1 = (float)System.Math.Floor(first * System.Math.Pow(10, kind) / second + 0.5) / 10;
        problem = yu + " ÷ " + chu + " ≈ ";
        leftData = yu + " ÷ " + chu + " ≈ " + "(";
        rihgtData = ")";
        // A whole result gets ".0" appended so the answer keeps one decimal place, e.g. 17 becomes
        // "17.0".
        if (result_1 % 1 == 0)
        {
            resultData = "" + result_1 + ".0";
        }
        else
        {
            resultData = "" + result_1;
        }

        topicName = "";
    }
    /// <summary>
    /// 产生一个整数除分数并求近似值
    /// * 没有被除数是循环小数是因为得不到近似值并保留想要的位数保留两位
    /// </summary>
    void DecimalDivision_w_3()
    {
        int first, second, k;
        k = Random.Range(0, 2);
        first = number(Random.Range(111, 1000));   //被除数
        float yu = Mathf.Round(first) / 10; //三个数字的
        second = number(Random.Range(11, 100)); //除数
        //判断能不能除尽
        bool wsEncept = true;
        // Unlike the two methods above, redraws here pass through number(), so the divisor never
        // ends in 0 or 5.
        while (wsEncept)
        {
            if (first % second == 0)
            {
                second = number(Random.Range(11, 100));
            }
            else
            {
                wsEncept = false;
            }
        }
        float chu = Mathf.Round(second) / Mathf.Pow(10, k);    //除数
        // Rounding half up to two decimals from the exact quotient, e.g. 16.777 gives 16.78.
        float result_2 = (float)System.Math.Floor(first * System.Math.Pow(10, k + 1) / second + 0.5) / 100;
        problem = yu + " ÷ " + chu + " ≈ ";
        leftData = yu + " ÷ " + chu + " ≈ " + "(";
        rihgtData = ")";
        // Pads like the two-place multiplication: 16 becomes "16.00" and 16.7 becomes "16.70".
        if (result_2 % 1 == 0)
        {
            resultData = "" + result_2 + ".00";
        }
        else if (result_2 * 10 % 1 == 0 && result_2 % 1 != 0)
        {

            resultData = "" + result_2 + "0";
        }
        else
        {
            resultData = "" + result_2;
        }
        topicName = "";
    }

    #endregion

    /// <summary>
    /// 单元练习小数除法
    /// </summary>
    void DanYuanLianxi_w_1()
    {
        // kind 1 to 4 maps to DecimalDivision_w_0 to w_3, and kind − 1 indexes the four headings
        // in writtenText_1.
        int kind = Random.Range(1, 5);
        switch (kind)
        {
            case 1:
                DecimalDivision_w_0();
                break;
            case 2:
                DecimalDivision_w_1();
                break;
            case 3:
                DecimalDivision_w_2();
                break;
            case 4:
                DecimalDivision_w_3();
                break;
        }
        string[] literal = LocaleManager.getLiteral("writtenText_1").Split('|');
        topicName = literal[kind-1];
    }
    #endregion
    #endregion

    #region 长方体单位换算_提升
    /// <summary>
    /// 立方体的体积单位换算
    /// </summary>
    void VolumeUnitConversion_0()
    {
        // Cubic metre, cubic decimetre and cubic centimetre, each a factor of 1000 from the next.
        string[] dw = new string[] { "立方米", "立方分米", "立方厘米" };
 
        int other, randomNumber;
        // random picks one of four directions; other picks the target unit in directions 1 and 3
        // only.
        int random = Random.Range(1, 5);
        other = Random.Range(1, 3);
        // Direction 1 turns 11 to 999 with 0 to 2 places from cubic metres into cubic decimetres
        // (×1000) or cubic centimetres (×1000000).
        if (random == 1)
        {
            // As above, the double quotient makes 9.07 × 1000 print 9070, not 9069.99969482422.
            randomNumber = Random.Range(0, 3);
            double numberRanDou = Mathf.Round(Random.Range(11, 1000)) / System.Math.Pow(10, randomNumber);
            if (other == 1)
            {
                problem = numberRanDou + dw[0] + "=(       )" + dw[1];
                leftData = numberRanDou + dw[0] + "=(";
                rihgtData = ")" + dw[1];
                resultData = "" + numberRanDou * 1000;
            }
            else
            {
                problem = numberRanDou + dw[0] + "=(       )" + dw[2];
                resultData = "" + numberRanDou * 1000000;
                leftData = numberRanDou + dw[0] + "=(";
                rihgtData = ")" + dw[2];
            }

        }
        else if (random == 2)
        {
            // Direction 2: cubic decimetres to cubic centimetres, ×1000.
            randomNumber = Random.Range(0, 3);
            double numberRanDou = Mathf.Round(Random.Range(11, 1000)) / System.Math.Pow(10, randomNumber);
            problem = numberRanDou + dw[1] + "=(       )" + dw[2];
            resultData = "" + numberRanDou * 1000;
            leftData = numberRanDou + dw[1] + "=(";
            rihgtData = ")" + dw[2];
        }
        else if (random == 3)
        {
            // Directions 3 and 4 start from 1 to 999 times 100 to 10000 and divide in float:
            // 470000 cubic centimetres is 470 cubic decimetres or 0.47 cubic metres.
            randomNumber = Random.Range(2, 5);
            int numberRanInt = (int)(Random.Range(1, 1000) * Mathf.Pow(10, randomNumber));
            if (other == 1)
            {
                problem = numberRanInt + dw[2] + "=(      )" + dw[1];
                resultData = "" + Mathf.Round(numberRanInt) / 1000;
                leftData = numberRanInt + dw[2] + "=(";
                rihgtData = ")" + dw[1];
            }
            else
            {
                problem = numberRanInt + dw[2] + "=(       )" + dw[0];
                resultData = "" + Mathf.Round(numberRanInt) / 1000000;
                leftData = numberRanInt + dw[2] + "=(";
                rihgtData = ")" + dw[0];
            }
        }
        else
        {
            // Direction 4: cubic decimetres to cubic metres, ÷1000.
            randomNumber = Random.Range(2, 5);
            int numberRanInt = (int)(Random.Range(1, 1000) * Mathf.Pow(10, randomNumber));
            problem = numberRanInt + dw[1] + "=(       )" + dw[0];
            resultData = "" + Mathf.Round(numberRanInt) / 1000;
            leftData = numberRanInt + dw[1] + "=(";
            rihgtData = ")" + dw[0];
        }
        topicName = "";
    }
    /// <summary>
    /// 立方体的面积单位换算
    /// </summary>
    void VolumeUnitConversion_1()
    {
        // Square metre, square decimetre and square centimetre, each a factor of 100 from the
        // next; the four directions mirror the volume method with 100 and 10000 in place of 1000
        // and 1000000.
        string[] dw = new string[] { "平方米", "平方分米", "平方厘米" };
        int other, randomNumber;
        int random = Random.Range(1, 5);
        other = Random.Range(1, 3);
        if (random == 1)
        {
            randomNumber = Random.Range(0, 3);
            double numberRanDou = Mathf.Round(Random.Range(11, 1000)) / System.Math.Pow(10, randomNumber);
            if (other == 1)
            {
                problem = numberRanDou + dw[0] + "=(       )" + dw[1];
                leftData = numberRanDou + dw[0] + "=(";
                rihgtData = ")" + dw[1];
                // For example 3.5 square metres is 350 square decimetres.
                resultData = "" + numberRanDou * 100;
            }
            else
            {
                problem = numberRanDou + dw[0] + "=(       )" + dw[2];
                resultData = "" + numberRanDou * 10000;
                leftData = numberRanDou + dw[0] + "=(";
                rihgtData = ")" + dw[2];
            }

        }
        else if (random == 2)
        {
            randomNumber = Random.Range(0, 3);
            double numberRanDou = Mathf.Round(Random.Range(11, 1000)) / System.Math.Pow(10, randomNumber);
            problem = numberRanDou + dw[1] + "=(       )" + dw[2];
            resultData = "" + numberRanDou * 100;
            leftData = numberRanDou + dw[1] + "=(";
            rihgtData = ")" + dw[2];
        }
        else if (random == 3)
        {
            randomNumber = Random.Range(2, 5);
            int numberRanInt = (int)(Random.Range(1, 1000) * Mathf.Pow(10, randomNumber));
            if (other == 1)
            {
                problem = numberRanInt + dw[2] + "=(       )" + dw[1];
                // For example 47000 square centimetres is 470 square decimetres or 4.7 square
                // metres.
                resultData = "" + Mathf.Round(numberRanInt) / 100;
                leftData = numberRanInt + dw[2] + "=(";
                rihgtData = ")" + dw[1];
            }
            else
            {
                problem = numberRanInt + dw[2] + "=(       )" + dw[0];
                resultData = "" + Mathf.Round(numberRanInt) / 10000;
                leftData = numberRanInt + dw[2] + "=(";
                rihgtData = ")" + dw[0];
            }
        }
        else
        {
            randomNumber = Random.Range(2, 5);
            int numberRanInt = (int)(Random.Range(1, 1000) * Mathf.Pow(10, randomNumber));
            problem = numberRanInt + dw[1] + "=(       )" + dw[0];
            resultData = "" + Mathf.Round(numberRanInt) / 100;
            leftData = numberRanInt + dw[1] + "=(";
            rihgtData = ")" + dw[0];
        }
        topicName = "";
    }

    /// <summary>
    /// 正方体的体积单位换算
    /// </summary>
    void VolumeUnitConversion_2()
    {

        // strList entries 0 and 1 serve as source units and 2 to 4 as targets; mL and cubic
        // centimetre are equal, as are L and cubic decimetre.
        string[] strList = new string[] { "立方厘米", "mL", "L", "立方分米", "立方米" };
        string[] strListOne = new string[] { "立方米", "L", "立方分米", "立方厘米" };
        string[] strListTwo = new string[] { "L", "立方分米", "mL", "立方厘米" };

        int first, second, s;
        int ranNumber = Random.Range(0, 4);
        // ranNumber 0 or 1 also picks the source unit; 2 or 3 only selects the second branch.
        if (ranNumber < 2)
        {
            first = Random.Range(2, 5);
            s = Random.Range(11, 1000);
            int second_1 = (int)(s * Mathf.Pow(10, first));
            second = Random.Range(2, 5);
            // Targets 2 and 3 (L, cubic decimetre) divide by 1000 and target 4 (cubic metre) by
            // 1000000: 47000 mL is 47 L.
            if (second < 4)
            {
                problem = second_1 + strList[ranNumber] + "=(      )" + strList[second];
                leftData = second_1 + strList[ranNumber] + "=(";
                resultData = "" + Mathf.Round(second_1) / 1000;
                rihgtData = ")" + strList[second];
            }
            else
            {
                problem = second_1 + strList[ranNumber] + "=(      )" + strList[second];
                resultData = "" + Mathf.Round(second_1) / 1000000;
                leftData = second_1 + strList[ranNumber] + "=(";
                rihgtData = ")" + strList[second];
            }
        }
        else
        {
            first = Random.Range(0, 4);
            s = Random.Range(11, 1000);
            // A value of 11 to 999 with 0 to 3 decimal places.
            double firstDouble = Mathf.Round(s) / System.Math.Pow(10, first);
            int kind = Random.Range(0, 2);
            // kind 0 converts from cubic metres: strListOne entries 1 and 2 (L, cubic decimetre)
            // multiply by 1000, entry 3 (cubic centimetre) by 1000000.
            if (kind == 0)
            {
                second = Random.Range(1, 4);
                if (second < 3)
                {                  
                    problem = firstDouble + strListOne[0] + "=(      )" + strListOne[second];
                    leftData = firstDouble + strListOne[0] + "=( ";
                    rihgtData = ")" + strListOne[second];
                    resultData = "" + firstDouble * 1000;
                }
                else
                {
                    problem = firstDouble + strListOne[0] + "=(      )" + strListOne[second];
                    leftData = firstDouble + strListOne[0] + "=(";
                    rihgtData = ")" + strListOne[second];
                    resultData = "" + firstDouble * 1000000;
                }
            }
            else
            {
                // kind 1 converts L or cubic decimetre into mL or cubic centimetre, ×1000 for all
                // four pairs.
                int first_1 = Random.Range(0, 2);
                int second_1 = Random.Range(0, 2);
                problem = firstDouble + strListTwo[first_1] + "=(      )" + strListTwo[second_1 + 2];
                leftData = firstDouble + strListTwo[first_1] + "=(";
                rihgtData = ")" + strListTwo[second_1 + 2];
                resultData = "" + firstDouble * 1000;
            }
        }
         topicName = "";
    }
    #endregion
}
