/*
 * Builds random arithmetic exercises on fraction multiplication, fraction division and
 * percentages. Each exercise is written as an underscore-separated string ending in a numeric tag,
 * together with its answer in lowest terms. Every generator draws numbers with UnityEngine.Random,
 * usually redrawing in loops until a fraction is in lowest terms or two values differ. Each one
 * leaves its output in the shared public fields problem, leftData, rihgtData, resultData and
 * topicName, so a caller reads those fields after each call and before the next. CerateTopicInfo
 * is the batch entry point: it runs CallTheCorrespondingMethod once per requested problem or, for
 * three indices, builds sectioned worksheets with localized headings, and it appends every problem
 * to topics joined by ';'. Fractions are reduced with the recursive gcd, and primeMulti with
 * MaxValue give the largest prime factor of a number, which is used to build operands that share a
 * factor with another operand.
 */
using System;
using UnityEngine;

public class QuestionMethod_6 
{
    /// <summary>
    /// Every generator sets this to "". Only the DanYuanLianxi_0/1/2 pickers put a localized
    /// heading in it, and they do so after the generator has run.
    /// </summary>
    public string topicName = "";
    /// <summary>
    /// Accumulates the output of CerateTopicInfo. It starts null, and C# string concatenation
    /// treats null as empty. It is only ever appended to, so repeated calls on the same instance
    /// also return the problems from earlier calls.
    /// </summary>
    private string topics;

    /// <summary>
    /// problem and leftData always receive the same text. Operands are separated by '_', operator
    /// symbols such as ×, ÷, + and - stand as their own segments, a fraction is written as
    /// numerator_denominator, and the last segment is a numeric tag.
    /// </summary>
    public string problem;
    /// <summary>
    /// The answer in lowest terms: "a_b" for a fraction, otherwise a plain integer or decimal
    /// string.
    /// </summary>
    public string resultData;
    public string leftData;
    /// <summary>
    /// Every generator sets this to "".
    /// </summary>
    public string rihgtData;
    /// <summary>
    /// Appends num problems for the given index to topics and returns topics. Indices 5, 13 and 23
    /// produce sectioned worksheets. Any other index generates one problem per iteration through
    /// CallTheCorrespondingMethod and appends problem plus ';'. An index that
    /// CallTheCorrespondingMethod does not handle generates nothing, so whatever problem already
    /// holds is appended each time.
    /// </summary>
    public string CerateTopicInfo(int index, int num)
    {
        switch (index)
        {
            case 5:
                DanYuanLianxi_print_0(num);
                break;
            case 13:
                DanYuanLianxi_print_1(num);
                break;
            case 23:
                DanYuanLianxi_print_2(num);
                break;
            default:
                // One generator call per requested item. The problem field must be read before the
                // next call overwrites it.
                for (int i = 0; i < num; i++)
                {
                    CallTheCorrespondingMethod(index);
                    topics += problem + ";";
                }
                break;
        }
        return topics;
    }
    /// <summary>
    /// Splits the problems into five sections, one per multiplication generator, with pieceNum
    /// items each. The first item of each section is preceded by its heading from volumeText_0,
    /// split on '|', so that text needs five parts. Every section except the first starts with '|',
    /// which lets the result be split back into sections of the form heading;problem;problem;...
    /// </summary>
    void DanYuanLianxi_print_0(int topicNum)//分数乘法
    {
        string[] strSpilt = LocaleManager.getLiteral("volumeText_0").Split('|');
        // Integer division, so every item past 4 × pieceNum goes to the last section. For example,
        // topicNum 12 gives pieceNum 2: items 0–1, 2–3, 4–5 and 6–7 use generators 0–3, and items
        // 8–11 use FractionMultiplication_4.
        int pieceNum = topicNum / 5;        
        for (int i = 0; i < topicNum; i++)
        {
            // When topicNum is below 5, pieceNum is 0 and no range test matches, so every item
            // falls to the last branch. Item 0 then satisfies i == pieceNum * 4 and gets "|" plus
            // heading 4, with no earlier sections.
            if (i < pieceNum)
            {
                FractionMultiplication_0();
                if (i == 0)
                {
                    topics += strSpilt[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < pieceNum * 2 && i >= pieceNum)
            {
                FractionMultiplication_1();
                if (i == pieceNum)
                {
                    topics += "|" + strSpilt[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < pieceNum * 3 && i >= pieceNum * 2)
            {
                FractionMultiplication_2();
                if (i == pieceNum * 2)
                {
                    topics += "|" + strSpilt[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < pieceNum * 4 && i >= pieceNum * 3)
            {
                FractionMultiplication_3();
                if (i == pieceNum * 3)
                {
                    topics += "|" + strSpilt[3] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else
            {
                FractionMultiplication_4();
                if (i == pieceNum * 4)
                {
                    topics += "|" + strSpilt[4] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
        }
    }
    /// <summary>
    /// Same scheme as DanYuanLianxi_print_0, with three division sections and the volumeText_1
    /// headings. pieceNum = topicNum / 3, so topicNum 10 gives items 0–2, 3–5 and 6–9, the last
    /// section taking the remainder.
    /// </summary>
    void DanYuanLianxi_print_1(int topicNum)//分数除法
    {
        string[] strSpilt = LocaleManager.getLiteral("volumeText_1").Split('|');
        int pieceNum = topicNum / 3;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < pieceNum)
            {
                FractionDivision_0();
                if (i == 0)
                {
                    topics += strSpilt[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < pieceNum * 2 && i >= pieceNum)
            {
                FractionDivision_1();
                if (i == pieceNum)
                {
                    topics += "|" + strSpilt[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else
            {
                FractionDivision_2();
                if (i == pieceNum * 2)
                {
                    topics += "|" + strSpilt[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
        }
    }
    /// <summary>
    /// Three percentage sections using Percentage_0/1/2 and the volumeText_2 headings, split the
    /// same way as DanYuanLianxi_print_1.
    /// </summary>
    void DanYuanLianxi_print_2(int topicNum)
    {
        string[] strSpilt = LocaleManager.getLiteral("volumeText_2").Split('|');
        int pieceNum = topicNum / 3;
        for (int i = 0; i < topicNum; i++)
        {
            if (i < pieceNum)
            {
                Percentage_0();
                if (i == 0)
                {
                    topics += strSpilt[0] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else if (i < pieceNum * 2 && i >= pieceNum)
            {
                Percentage_1();
                if (i == pieceNum)
                {
                    topics += "|" + strSpilt[1] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
            else
            {
                Percentage_2();
                if (i == pieceNum * 2)
                {
                    topics += "|" + strSpilt[2] + ";" + problem + ";";
                }
                else
                {
                    topics += problem + ";";
                }
            }
        }
    }
    #region 分数乘法
    /// <summary>
    /// Runs one generator for a title index and leaves its output in the public fields. Cases 0, 1,
    /// 2 and 10 depend on Utils.myCalTye. In Calculation mode they run the ordinary generators. In
    /// Written mode, case 0 runs the mixed FractionDivision, case 10 runs Percentage, and cases 1
    /// and 2 run nothing. Indices 5, 13 and 23 pick a random generator and also set topicName.
    /// </summary>
    public void CallTheCorrespondingMethod(int titleIndex)
    {
        switch (titleIndex)
        {
            case 0:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                    FractionMultiplication_0();
                else if (Utils.myCalTye == MyCalculationType.Written)
                    FractionDivision();
                break;
            case 1:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                    FractionMultiplication_1();
                break;
            case 2:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                    FractionMultiplication_2();
                break;
            case 3:
                FractionMultiplication_3();
                break;
            case 4:
                FractionMultiplication_4();
                break;
            case 5:
                DanYuanLianxi_0();
                break;
            case 10:
                if (Utils.myCalTye == MyCalculationType.Calculation)
                    FractionDivision_0();
                else if (Utils.myCalTye == MyCalculationType.Written)
                    Percentage();
                break;
            case 11:
                FractionDivision_1();
                break;
            case 12:
                FractionDivision_2();
                break;
            case 13:
                DanYuanLianxi_1();
                break;
            case 20:
                Percentage_0();
                break;
            case 21:
                Percentage_1();
                break;
            case 22:
                Percentage_2();
                break;
            case 23:
                DanYuanLianxi_2();
                break;
        }
    }
    /// <summary>
    /// Returns the largest number in a '*'-joined list of the kind primeMulti produces. For "2*3*2"
    /// it returns 3, which is the largest prime factor. Every part must parse as an int.
    /// </summary>
    private int MaxValue(string value)//根据质因数求出数值
    {
        int max;
        string[] strs = value.Split('*');
        if (strs.Length != 0)
        {
            max = int.Parse(strs[0]);
            for (int i = 0; i < strs.Length; i++)
            {
                if (max < int.Parse(strs[i]))
                {
                    max = int.Parse(strs[i]);
                }
            }
        }
        else
        {
            max = int.Parse(value);
        }
        return max;
    }
    /// <summary>
    /// Returns the prime factorization of x, for x of at least 1, as factors joined by '*'. Each
    /// pass removes one factor 2 and then the smallest odd prime divisor, returning as soon as the
    /// remainder is prime, so the factors are not sorted. Example: 12 gives "2*" with x 6, then
    /// "3*" with x 2, then the prime 2, for "2*3*2". When division reaches exactly 1 the trailing
    /// '*' is trimmed (6 gives "2*3"). An x of 1 yields "1".
    /// </summary>
    private string primeMulti(int x)
    {
        string primeMulStr = "";
        while (x != 1)
        {
            if (isPrime(x))
            {
                primeMulStr += x;
                return primeMulStr;
            }

            if (x % 2 == 0)
            {
                primeMulStr += "2*";
                x /= 2;
            }


            for (int j = 3; j <= x; j += 2)
            {
                if (isPrime(j) && (x % j == 0))
                {
                    primeMulStr += j + "*";
                    x /= j;
                    break;
                }

            }
        }
        if (x == 1)
        {
            if (primeMulStr.Length > 1)
                primeMulStr = primeMulStr.Substring(0, primeMulStr.Length - 1);
            else
                primeMulStr = x + "";
        }

        return primeMulStr;
    }
    /// <summary>
    /// Trial division by odd numbers from 3 up to the integer square root. Values below 2 are not
    /// prime, and 2 is the only even prime.
    /// </summary>
    private bool isPrime(int x)
    {
        if (x <= 1)
            return false;
        else if (x == 2)
            return true;
        else if (x % 2 == 0)
            return false;
        else
        {
            int max = (int)Math.Sqrt(x) + 1;
            for (int j = 3; j < max; j += 2)
            {
                if (x % j == 0)
                    return false;
            }
            return true;
        }
    }
    /// <summary>
    /// Euclid's algorithm by recursion. gcd(a, 0) is a, so gcd(0, b) returns b. Callers divide by
    /// the result, so at least one argument must be nonzero.
    /// </summary>
    private int gcd(int a, int b)
    {
        if (b == 0)
        {
            return a;
        }
        return gcd(b, a % b);
    }

    /// <summary>
    /// Proper fraction times a whole number, tag 0. The fraction has a denominator from 3 to 20 and
    /// is reduced. The whole number is the reduced denominator's largest prime factor times 1–5, so
    /// at least that prime cancels. Example: 8/12 reduces to 2/3, and 3 × 2 gives 6. gcd(12, 3) is
    /// 3, which equals the denominator, so resultData is "4".
    /// </summary>
    void FractionMultiplication_0()//分数乘整数 0
    {
        int denominator = UnityEngine.Random.Range(3, 21);
        int numerator = UnityEngine.Random.Range(1, denominator);
        int gcdNum = gcd(denominator, numerator);
        denominator /= gcdNum;
        numerator /= gcdNum;
        // Uses the reduced denominator; before reduction the largest prime factor might not appear
        // in it.
        int num = MaxValue(primeMulti(denominator)) * UnityEngine.Random.Range(1, 6);

        leftData = numerator + "_" + denominator + "_×_" + num + "_0";
        problem = numerator + "_" + denominator + "_×_" + num + "_0";
        rihgtData = "";
        int gcdNum1 = gcd(numerator * num, denominator);
        // When the gcd equals the whole denominator the product is a whole number, and it is
        // written without '_'.
        if (gcdNum1 == denominator)
        {
            resultData = (num * numerator) / denominator + "";
        }
        else
        {
            resultData = (numerator * num) / gcdNum1 + "_" + (denominator) / gcdNum1;
        }
        topicName = "";
    }
    /// <summary>
    /// Fraction times fraction, tag 1. The first fraction has a denominator from 2 to 9, and the
    /// loop redraws the numerator until the fraction is in lowest terms.
    /// </summary>
    void FractionMultiplication_1()//分数乘整数 1
    {
        bool run = true;
        int denominator = UnityEngine.Random.Range(2, 10);
        int numerator = UnityEngine.Random.Range(1, denominator);
        while (run)
        {
            if (gcd(denominator, numerator) == 1)
            {
                run = false;
            }
            else
            {
                numerator = UnityEngine.Random.Range(1, denominator);
            }
        }
        int num;
        int num1;
        bool run1 = true;
        // For a numerator above 1, num1 is the numerator's largest prime factor p times a
        // multiplier from 1 to min(20 / p, 4), which keeps num1 at most 20. num is drawn from 1 to
        // min(num1 − 1, 9) and must be coprime with num1. Example: 3/4 gives p 3 and a multiplier
        // up to 4. A multiplier of 2 makes num1 6, so num is 1 or 5; with 5 the product 15/24
        // reduces by 3 to "5_8".
        if (numerator > 1)
        {
            num1 = MaxValue(primeMulti(numerator));
            int maxVa = (20 / num1 < 4 ? 20 / num1 : 4) + 1;
            num1 = num1 * UnityEngine.Random.Range(1, maxVa);
            int maxNum = (num1 - 1 < 9 ? num1 - 1 : 9) + 1;
            num = UnityEngine.Random.Range(1, maxNum);
            while (run1)
            {
                if (gcd(num, num1) == 1)
                {
                    run1 = false;
                }
                else
                {
                    num = UnityEngine.Random.Range(1, maxNum);
                }
            }
        }
        else
        {
            num1 = UnityEngine.Random.Range(2, 10);
            int maxNum = (num1 - 1 < 9 ? num1 - 1 : 9) + 1;
            num = UnityEngine.Random.Range(1, maxNum);
            while (run1)
            {
                if (gcd(num, num1) == 1)
                {
                    run1 = false;
                }
                else
                {
                    num = UnityEngine.Random.Range(1, maxNum);
                }
            }
        }
        leftData = numerator + "_" + denominator + "_×_" + num + "_" + num1 + "_1";
        problem = numerator + "_" + denominator + "_×_" + num + "_" + num1 + "_1";
        rihgtData = "";
        int gcdNum1 = gcd(numerator * num, denominator * num1);
        if (gcdNum1 == denominator * num1)
        {
            resultData = (num * numerator) / gcdNum1 + "";
        }
        else
        {
            resultData = (numerator * num) / gcdNum1 + "_" + (denominator * num1) / gcdNum1;
        }
        topicName = "";
    }
    /// <summary>
    /// Decimal times fraction, tag 2. denominator1 is the fraction's denominator times 2–9, and
    /// num1 is denominator1 / 10, so the decimal has at most one decimal place and its count of
    /// tenths contains the denominator as a factor. Example: 5 × 3 gives 15, so num1 is 1.5. With
    /// num 2 the product 30/50 reduces by 10 to "3_5".
    /// </summary>
    void FractionMultiplication_2()//分数乘整数 2
    {
        bool run = true;
        int denominator = UnityEngine.Random.Range(3, 21);
        int denominator1 = denominator * UnityEngine.Random.Range(2, 10);
        float num1 = Mathf.Round(denominator1) / 10;
        int num = UnityEngine.Random.Range(1, denominator);
        while (run)
        {
            if (gcd(denominator, num) == 1)
            {
                run = false;
            }
            else
            {
                num = UnityEngine.Random.Range(1, denominator);
            }
        }
        // A whole num1 would print with no decimal point, so ".0" is appended to keep it shown as
        // a decimal.
        if (num1 % 1 == 0)
        {
            leftData = num1 + ".0_×_" + num + "_" + denominator + "_2";
            problem = num1 + ".0_×_" + num + "_" + denominator + "_2";
        }
        else
        {
            leftData = num1 + "_×_" + num + "_" + denominator + "_2";
            problem = num1 + "_×_" + num + "_" + denominator + "_2";
        }
        rihgtData = "";
        // num1 × num / denominator is computed with integers as (denominator1 × num) /
        // (denominator × 10), so the float never enters the answer.
        int gcdNum1 = gcd(denominator1 * num, denominator * 10);
        if (gcdNum1 == denominator * 10)
        {
            resultData = (num * denominator1) / gcdNum1 + "";
        }
        else
        {
            resultData = (denominator1 * num) / gcdNum1 + "_" + (denominator * 10) / gcdNum1;
        }
        topicName = "";
    }
    /// <summary>
    /// Product of three factors, tag 3: numerator/denominator × num2/num1 × num. num is the
    /// denominator's largest prime factor times 1–5. num1 is the numerator's largest prime factor
    /// times 1–5, or 2–9 when the numerator is 1. num2 is redrawn below num1 until the two are
    /// coprime.
    /// </summary>
    void FractionMultiplication_3()//分数乘整数 3
    {
        bool run = true;
        bool run1 = true;
        int denominator = UnityEngine.Random.Range(2, 16);
        int numerator = UnityEngine.Random.Range(1, denominator);
        while (run)
        {
            if (gcd(denominator, numerator) == 1)
            {
                run = false;
            }
            else
            {
                numerator = UnityEngine.Random.Range(1, denominator);
            }
        }
        int num = MaxValue(primeMulti(denominator)) * UnityEngine.Random.Range(1, 6);
        int num1;
        if (numerator > 1)
        {
            num1 = MaxValue(primeMulti(numerator)) * UnityEngine.Random.Range(1, 6);
        }
        else
        {
            num1 = UnityEngine.Random.Range(2, 10);
        }
        int num2 = UnityEngine.Random.Range(1, num1);
        while (run1)
        {
            if (gcd(num2, num1) == 1)
            {
                run1 = false;
            }
            else
            {
                num2 = UnityEngine.Random.Range(1, num1);
            }
        }
        leftData = numerator + "_" + denominator + "_×_" + num2 + "_" + num1 + "_×_" + num + "_3";
        problem = numerator + "_" + denominator + "_×_" + num2 + "_" + num1 + "_×_" + num + "_3";
        rihgtData = "";
        int gcdNum1 = gcd(numerator * num2 * num, denominator * num1);
        if (gcdNum1 == denominator * num1)
        {
            resultData = numerator * num2 * num / gcdNum1 + "";
        }
        else
        {
            resultData = numerator * num2 * num / gcdNum1 + "_" + (denominator * num1) / gcdNum1;
        }
        topicName = "";
    }
    /// <summary>
    /// Picks one of three mixed-operation forms with equal chance, then clears topicName.
    /// </summary>
    void FractionMultiplication_4()//分数乘整数 4 
    {
        switch (UnityEngine.Random.Range(0, 3))
        {
            case 0:
                FractionMultiplication_4_0();
                break;
            case 1:
                FractionMultiplication_4_1();
                break;
            case 2:
                FractionMultiplication_4_2();
                break;
        }
        topicName = "";
    }
    /// <summary>
    /// Sum (randNum 0) or difference (randNum 1) of two fractions, multiplied by a whole number,
    /// tag 4. The second denominator is the first one's largest prime factor times 1–4, redrawn
    /// while it equals the first.
    /// </summary>
    void FractionMultiplication_4_0()
    {
        int randNum = UnityEngine.Random.Range(0, 2);
        int denominator = UnityEngine.Random.Range(2, 10);
        if (randNum == 0)
        {
            int numerator = UnityEngine.Random.Range(1, denominator);
            bool run = true;
            bool run1 = true;
            bool run2 = true;
            while (run)
            {
                if (gcd(denominator, numerator) == 1)
                {
                    run = false;
                }
                else
                {
                    numerator = UnityEngine.Random.Range(1, denominator);
                }
            }
            int maxNum = MaxValue(primeMulti(denominator));
            int denominator1 = maxNum * UnityEngine.Random.Range(1, 5);
            while (run1)
            {
                if (denominator1 == denominator)
                {
                    denominator1 = maxNum * UnityEngine.Random.Range(1, 5);
                }
                else
                {
                    run1 = false;
                }
            }
            int numerator1 = UnityEngine.Random.Range(1, denominator1);
            while (run2)
            {
                if (gcd(numerator1, denominator1) == 1)
                {
                    run2 = false;
                }
                else
                {
                    numerator1 = UnityEngine.Random.Range(1, denominator1);
                }
            }
            int t1;
            // 100 × gcd / (d × d1) equals 100 / lcm(d, d1) under integer division, and it is
            // capped at 5. num1 is the lcm times a multiplier below that cap, so it is a multiple
            // of both denominators. Example: 6 and 9 give lcm 18 and 100 / 18 = 5, so the
            // multiplier is 1–4 and num1 is at most 72.
            if (100 * gcd(denominator, denominator1) / (denominator * denominator1) < 5)
            {
                t1 = 100 * gcd(denominator, denominator1) / (denominator * denominator1);
            }
            else
            {
                t1 = 5;
            }
            int num1 = UnityEngine.Random.Range(1, t1) * LeastCommonMultiple(denominator, denominator1);
            leftData = numerator + "_" + denominator + "_+_" + numerator1 + "_" + denominator1 + "_×_" + num1 + "_4";
            problem = numerator + "_" + denominator + "_+_" + numerator1 + "_" + denominator1 + "_×_" + num1 + "_4";
            rihgtData = "";
            // Cross-multiplied sum over denominator × denominator1, scaled by num1 and then
            // reduced.
            int numerator2 = (numerator * denominator1 + denominator * numerator1) * num1;
            int denominator2 = denominator * denominator1;
            int gcdNum1 = gcd(numerator2, denominator2);
            if (gcdNum1 == denominator2)
            {
                resultData = (numerator2 / gcdNum1) + "";
            }
            else
            {
                resultData = (numerator2 / gcdNum1) + "_" + (denominator2 / gcdNum1);
            }
        }
        else
        {
            // In the difference form the first numerator is drawn from (denominator + 1) / 2
            // upward, so that fraction is at least one half. The second numerator runs from 1 to
            // denominator1 / 2, so that fraction is at most one half. The difference is therefore
            // never negative.
            int numerator = UnityEngine.Random.Range((denominator + 1) / 2, denominator);
            bool run = true;
            bool run1 = true;
            bool run2 = true;
            while (run)
            {
                if (gcd(denominator, numerator) == 1)
                {
                    run = false;
                }
                else
                {
                    numerator = UnityEngine.Random.Range((denominator + 1) / 2, denominator);
                }
            }
            int maxNum = MaxValue(primeMulti(denominator));
            int denominator1 = maxNum * UnityEngine.Random.Range(1, 5);
            while (run1)
            {
                if (denominator1 == denominator)
                {
                    denominator1 = maxNum * UnityEngine.Random.Range(1, 5);
                }
                else
                {
                    run1 = false;
                }
            }
            int numerator1 = UnityEngine.Random.Range(1, denominator1 / 2 + 1);//范围
            while (run2)
            {
                if (gcd(numerator1, denominator1) == 1)
                {
                    run2 = false;
                }
                else
                {
                    numerator1 = UnityEngine.Random.Range(1, denominator1 / 2 + 1);//范围
                }
            }
            int t;
            if (100 * gcd(denominator, denominator1) / (denominator * denominator1) < 5)
            {
                t = 100 * gcd(denominator, denominator1) / (denominator * denominator1);
            }
            else
            {
                t = 5;
            }
            int num1 = UnityEngine.Random.Range(1, t) * LeastCommonMultiple(denominator, denominator1);
            leftData = numerator + "_" + denominator + "_-_" + numerator1 + "_" + denominator1 + "_×_" + num1 + "_4";
            problem = numerator + "_" + denominator + "_-_" + numerator1 + "_" + denominator1 + "_×_" + num1 + "_4";
            rihgtData = "";
            int numerator2 = (numerator * denominator1 - denominator * numerator1) * num1;
            int denominator2 = denominator * denominator1;
            int gcdNum1 = gcd(numerator2, denominator2);
            if (gcdNum1 == denominator2)
            {
                resultData = (numerator2 / gcdNum1) + "";
            }
            else
            {
                resultData = (numerator2 / gcdNum1) + "_" + (denominator2 / gcdNum1);
            }
        }
    }
    /// <summary>
    /// num/denominator2 − num1/numerator1 × num/denominator2, tag 5. The answer uses the factored
    /// form num/denominator2 × (numerator1 − num1)/numerator1. denominator2 is built from the
    /// largest prime factor of numerator1 − num1, so that prime cancels. Example: numerator1 10 and
    /// num1 3 leave 7, denominator2 is 14, and num is 3. The product 21/140 reduces by 7 to "3_20".
    /// </summary>
    void FractionMultiplication_4_1()
    {
        bool lastNum = true;
        bool run1 = true;
        bool run2 = true;
        int numerator1 = UnityEngine.Random.Range(2, 19);
        // numerator1 runs from 2 to 18, excluding 13 and 17. num1 is below numerator1 / 2 and
        // coprime with it.
        while (lastNum)
        {
            if (numerator1 == 17 || numerator1 == 13)
            {
                numerator1 = UnityEngine.Random.Range(2, 19);
            }
            else
            {
                lastNum = false;
            }
        }
        int num1 = UnityEngine.Random.Range(1, numerator1 / 2);
        while (run1)
        {
            if (gcd(num1, numerator1) == 1)
            {
                run1 = false;
            }
            else
            {
                num1 = UnityEngine.Random.Range(1, numerator1 / 2);
            }
        }
        int denominator2;
        if ((numerator1 - num1) > 1)
        {
            denominator2 = MaxValue(primeMulti(numerator1 - num1)) * UnityEngine.Random.Range(1, 4);
        }
        else
        {
            // When numerator1 − num1 is 1 there is no prime factor to use, so denominator2 is an
            // odd number from 3 to 9.
            denominator2 = 2 * UnityEngine.Random.Range(1, 5) + 1;
        }
        int num = UnityEngine.Random.Range(1, denominator2 / 2);
        while (run2)
        {
            if (gcd(denominator2, num) == 1)
            {
                run2 = false;
            }
            else
            {
                num = UnityEngine.Random.Range(1, denominator2 / 2);
            }
        }
        leftData = num + "_" + denominator2 + "_-_" + num1 + "_" + numerator1 + "_×_" + num + "_" + denominator2 + "_5";
        problem = num + "_" + denominator2 + "_-_" + num1 + "_" + numerator1 + "_×_" + num + "_" + denominator2 + "_5";
        rihgtData = "";
        int gcdNum2 = (numerator1 - num1) * num;
        int gcdNum3 = denominator2 * numerator1;
        int gcdNum1 = gcd(gcdNum2, gcdNum3);
        if (gcdNum1 == gcdNum3)
        {
            resultData = (gcdNum2 / gcdNum1) + "";
        }
        else
        {
            resultData = (gcdNum2 / gcdNum1) + "_" + (gcdNum3 / gcdNum1);
        }
    }
    /// <summary>
    /// Distributive form, tag 6: denominator2/num × numerator/denominator + denominator2/num ×
    /// numerator1/num1. denominator runs from 2 to 16, excluding 11 and 13. ranNum is 0 here, so
    /// the sum branches are taken.
    /// </summary>
    void FractionMultiplication_4_2()
    {
        bool run = true;
        bool run1 = true;
        bool run2 = true;
        bool run3 = true;
        bool run4 = true;
        int ranNum = 0;
        int denominator = UnityEngine.Random.Range(2, 17);
        while (run)
        {
            if (denominator == 11 || denominator == 13)
            {
                denominator = UnityEngine.Random.Range(2, 17);
            }
            else
            {
                run = false;
            }
        }
        int numerator;
        if (ranNum == 0)
        {
            numerator = UnityEngine.Random.Range(1, denominator);
            while (run1)
            {
                if (gcd(numerator, denominator) == 1)
                {
                    run1 = false;
                }
                else
                {
                    numerator = UnityEngine.Random.Range(1, denominator);
                }
            }
        }
        else
        {
            numerator = UnityEngine.Random.Range(denominator / 2, denominator);
            while (run1)
            {
                if (gcd(numerator, denominator) == 1)
                {
                    run1 = false;
                }
                else
                {
                    numerator = UnityEngine.Random.Range(denominator / 2, denominator);
                }
            }
        }
        string[] denominatorPrime = primeMulti(denominator).Split('*');
        if (denominatorPrime[UnityEngine.Random.Range(0, denominatorPrime.Length)] != null)
        {
            // denominator1 is one of denominator's prime factors, picked at random. num1 is that
            // prime times 2–4, redrawn while it equals denominator, so the two inner denominators
            // share that prime.
            int denominator1 = int.Parse(denominatorPrime[UnityEngine.Random.Range(0, denominatorPrime.Length)]);
            int num1 = denominator1 * UnityEngine.Random.Range(2, 5);
            while (run4)
            {
                if (num1 == denominator)
                {
                    num1 = denominator1 * UnityEngine.Random.Range(2, 5);
                }
                else
                {
                    run4 = false;
                }
            }
            int numerator1 = UnityEngine.Random.Range(1, num1 / 2);
            while (run2)
            {
                if (gcd(numerator1, num1) == 1)
                {
                    run2 = false;
                }
                else
                {
                    numerator1 = UnityEngine.Random.Range(1, num1 / 2);
                }
            }
            int cha;
            int num;
            if (ranNum == 0)
            {
                // cha is the numerator of numerator/denominator + numerator1/num1 written over
                // their least common multiple.
                cha = numerator * LeastCommonMultiple(denominator, num1) / denominator + numerator1 * LeastCommonMultiple(denominator, num1) / num1;

            }
            else
            {
                cha = numerator * LeastCommonMultiple(denominator, num1) / denominator - numerator1 * LeastCommonMultiple(denominator, num1) / num1;
                UnityEngine.Debug.Log("X:" + cha);
            }
            int maxNum;
            int t;
            // num is the largest prime factor of cha times a multiplier from 1 to min(100 / cha,
            // 3) − 1, plus one. denominator2 is coprime with num and below min(num / 2, 9).
            // Example: 5/6 and 2/9 give lcm 18 and cha 15 + 4 = 19, so num is 20 or 39. With num
            // 20 and denominator2 3 the answer 171/1080 reduces by 9 to "19_120".
            if (cha > 0)
            {
                maxNum = MaxValue(primeMulti(cha));
                UnityEngine.Debug.Log("max:" + maxNum);
                if (100 / cha < 3)
                {
                    t = 100 / cha;
                }
                else
                {
                    t = 3;
                }
            }
            else
            {
                maxNum = 2;
                t = 3;
            }
            num = maxNum * UnityEngine.Random.Range(1, t) + 1;
            int max;
            if (num / 2 < 9)
            {
                max = num / 2;
            }
            else
            {
                max = 9;
            }
            int denominator2 = UnityEngine.Random.Range(1, max);
            while (run3)
            {
                if (gcd(num, denominator2) == 1)
                {
                    run3 = false;
                }
                else
                {
                    denominator2 = UnityEngine.Random.Range(1, max);
                }
            }
            if (ranNum == 0)
            {
                problem = denominator2 + "_" + num + "_×_" + numerator + "_" + denominator + "_+_" + denominator2 + "_" + num + "_×_" + numerator1 + "_" + num1 + "_6";
                leftData = denominator2 + "_" + num + "_×_" + numerator + "_" + denominator + "_+_" + denominator2 + "_" + num + "_×_" + numerator1 + "_" + num1 + "_6";
                rihgtData = "";
                // The common factor times the combined fraction: denominator2 × (numerator × num1
                // + numerator1 × denominator) over num × denominator × num1.
                int numerator2 = denominator2 * (numerator * num1 + numerator1 * denominator);
                int denominator3 = num * denominator * num1;
                int gcdNum3 = gcd(numerator2, denominator3);
                if (gcdNum3 == denominator3)
                {
                    resultData = numerator2 / gcdNum3 + "";
                }
                else
                {
                    resultData = numerator2 / gcdNum3 + "_" + denominator3 / gcdNum3;
                }
            }
            else
            {
                problem = denominator2 + "_" + num + "_×_" + numerator + "_" + denominator + "_-_" + denominator2 + "_" + num + "_×_" + numerator1 + "_" + num1 + "_6";
                leftData = denominator2 + "_" + num + "_×_" + numerator + "_" + denominator + "_-_" + denominator2 + "_" + num + "_×_" + numerator1 + "_" + num1 + "_6";
                rihgtData = "";
                int numerator2 = denominator2 * (numerator * num1 - numerator1 * denominator);
                int denominator2_ = num * denominator * num1;
                int gcdNum3 = gcd(numerator2, denominator2_);
                if (gcdNum3 == denominator2_)
                {
                    resultData = numerator2 / gcdNum3 + "";
                }
                else
                {
                    resultData = numerator2 / gcdNum3 + "_" + denominator2_ / gcdNum3;
                }
            }
        }
        else
        {
            UnityEngine.Debug.Log("di :error");
        }
        topicName = "";
    }
    /// <summary>
    /// Least common multiple of three numbers, computed as lcm(lcm(num1, num2), num3). For 4, 6 and
    /// 9, the first step gives 12, and then 12 × 9 / 3 gives 36.
    /// </summary>
    private int LeastCommonMultiple(int num1, int num2, int num3)
    {
        int gcdNum1 = gcd(num1, num2);
        int num4 = num1 * num2 / gcdNum1;
        gcdNum1 = gcd(num4, num3);
        return num4 * num3 / gcdNum1;
    }
    /// <summary>
    /// a × b / gcd(a, b). The product is formed before dividing, so it must fit in an int.
    /// </summary>
    private int LeastCommonMultiple(int num1, int num2)
    {
        int gcdNum1 = gcd(num1, num2);
        return num1 * num2 / gcdNum1;
    }
    /// <summary>
    /// Picks one of the five multiplication generators at random and labels the problem with the
    /// matching volumeText_0 heading. The heading is assigned after the call because every
    /// generator clears topicName.
    /// </summary>
    void DanYuanLianxi_0()
    {
        int topicIndex = UnityEngine.Random.Range(0, 5);
        switch (topicIndex)
        {
            case 0:
                FractionMultiplication_0();
                break;
            case 1:
                FractionMultiplication_1();
                break;
            case 2:
                FractionMultiplication_2();
                break;
            case 3:
                FractionMultiplication_3();
                break;
            case 4:
                FractionMultiplication_4();
                break;
        }
        string[] strSpilt = LocaleManager.getLiteral("volumeText_0").Split('|');
        topicName = strSpilt[topicIndex];
    }
    #endregion

    #region 分数除法
    /// <summary>
    /// Picks division generator 1, 2 or 3. The heading index is topicIndex − 1, so volumeText_1
    /// needs three parts.
    /// </summary>
    void DanYuanLianxi_1()
    {
        int topicIndex = UnityEngine.Random.Range(1, 4);
        switch (topicIndex)
        {
            case 1:
                FractionDivision_0();
                break;
            case 2:
                FractionDivision_1();
                break;
            case 3:
                FractionDivision_2();
                break;
           
        }
        string[] strSpilt = LocaleManager.getLiteral("volumeText_1").Split('|');
        topicName = strSpilt[topicIndex - 1];
    }
    /// <summary>
    /// Proper fraction divided by a whole number from 2 to 9, tag 0. The answer numerator /
    /// (denominator × num) can never be whole because the numerator is below the denominator, so no
    /// integer case is needed. Example: 3/4 ÷ 6 has gcd(24, 3) = 3 and gives "1_8".
    /// </summary>
    void FractionDivision_0()
    {
        int denominator = UnityEngine.Random.Range(2, 10);
        int numerator = UnityEngine.Random.Range(1, denominator);
        int gcdNum = gcd(denominator, numerator);
        denominator /= gcdNum;
        numerator /= gcdNum;
        int num = UnityEngine.Random.Range(2, 10);
        problem = numerator + "_" + denominator + "_÷_" + num + "_0";
        leftData= numerator + "_" + denominator + "_÷_" + num + "_0";
        rihgtData ="";
        int gcdNum1 = gcd(denominator * num, numerator * 1);
        resultData = (numerator / gcdNum1) + "_" + (denominator * num) / gcdNum1;
        topicName = "";
    }
    /// <summary>
    /// Whole number from 2 to 15 divided by a fraction, tag 2. num1 is num's largest prime factor
    /// times 2–5, and num2 lies from num1 + 1 to 2 × num1, so the divisor is at least one half and
    /// below 1. Example: num 6 gives num1 6. num2 9 reduces the divisor to 2/3, and 18/2 gives "9".
    /// </summary>
    void FractionDivision_1()
    {
        int num = UnityEngine.Random.Range(2, 16);
        int num1 = MaxValue(primeMulti(num)) * UnityEngine.Random.Range(2, 6);
        int num2 = UnityEngine.Random.Range(num1 + 1, 2 * num1 + 1);
        int gcdNum = gcd(num1, num2);
        num1 /= gcdNum;
        num2 /= gcdNum;
        problem = num + "_÷_" + num1 + "_" + num2 + "_2";
        leftData= num + "_÷_" + num1 + "_" + num2 + "_2";
        rihgtData = "";
        int gcdNum1 = gcd(num2 * num, num1);
        if (gcdNum1 == num1)
        {
            resultData = (num2 * num) / gcdNum1 + "";
        }
        else
        {
            resultData = (num2 * num) / gcdNum1 + "_" + (num1) / gcdNum1;
        }
        topicName = "";
    }
    /// <summary>
    /// Fraction divided by fraction, tag 1. maxNum is the reduced denominator1's largest prime
    /// factor times 2–5. num1 is num's largest prime factor times 2–5, or 2 to maxNum − 1 when num
    /// is 1. The divisor num1/maxNum is reduced before printing. The answer is num × maxNum over
    /// denominator1 × num1.
    /// </summary>
    void FractionDivision_2()
    {
        int denominator1 = UnityEngine.Random.Range(2, 16);
        int num = UnityEngine.Random.Range(1, denominator1);
        int gcdNum = gcd(denominator1, num);
        denominator1 /= gcdNum;
        num /= gcdNum;
        int maxNum;
        if (denominator1 >= 2)
        {
            maxNum = MaxValue(primeMulti(denominator1)) * UnityEngine.Random.Range(2, 6);
        }
        else
        {
            maxNum = UnityEngine.Random.Range(2, 21);
        }
        int num1;
        if (num >= 2)
        {
            num1 = MaxValue(primeMulti(num)) * UnityEngine.Random.Range(2, 6);
        }
        else
        {
            num1 = UnityEngine.Random.Range(2, maxNum);
        }
        gcdNum = gcd(num1, maxNum);
        num1 /= gcdNum;
        maxNum /= gcdNum;
        problem = num + "_" + denominator1 + "_÷_" + num1 + "_" + maxNum + "_1";
        leftData = num + "_" + denominator1 + "_÷_" + num1 + "_" + maxNum + "_1";
        rihgtData = "";
        int gcdNum1 = gcd(maxNum * num, denominator1 * num1);
        if (gcdNum1 == denominator1 * num1)
        {
            resultData = (maxNum * num) / gcdNum1 + "";
        }
        else
        {
            resultData = (maxNum * num) / gcdNum1 + "_" + (denominator1 * num1) / gcdNum1;
        }
        topicName = "";
    }
    /// <summary>
    /// Fraction to percentage, tag 7. Before reduction the denominator is 16, 20 or 25, and all
    /// three divide 10000. The integer division numerator × 10000 / denominator is therefore exact,
    /// and dividing by 100 gives the percent with up to two decimals. Example: 3/16 gives 1875 and
    /// "18.75".
    /// </summary>
    void Percentage_0()
    {
        int rand = UnityEngine.Random.Range(0, 3);
        int denominator;
        int numerator;
        int gcdNum;
        if (rand == 0)
        {
            denominator = 16;
            numerator = UnityEngine.Random.Range(1, denominator);
            gcdNum = gcd(numerator, denominator);
            numerator /= gcdNum;
            denominator /= gcdNum;
        }
        else if (rand == 1)
        {
            denominator = 20;
            numerator = UnityEngine.Random.Range(1, denominator);
            gcdNum = gcd(numerator, denominator);
            numerator /= gcdNum;
            denominator /= gcdNum;
        }
        else
        {
            denominator = 25;
            numerator = UnityEngine.Random.Range(1, denominator);
            gcdNum = gcd(numerator, denominator);
            numerator /= gcdNum;
            denominator /= gcdNum;
        }
        problem = numerator + "_" + denominator + "_7";
        leftData = numerator + "_" + denominator + "_7";
        rihgtData = "";
        resultData = Mathf.Round(numerator * 10000 / denominator) / 100 + "";
        topicName = "";
    }
    /// <summary>
    /// Percentage to fraction, tag 8. A whole percent from 1 to 99 becomes num/100, and a half
    /// percent becomes (10 × num + 5)/1000, both reduced. Both numerators are below their
    /// denominators, so the answer is always a fraction. Example: 12.5% gives 125/1000, gcd 125,
    /// "1_8".
    /// </summary>
    void Percentage_1()
    {
        int num;
        float num1;
        int rand = UnityEngine.Random.Range(0, 2);
        if (rand == 0)
        {
            num = UnityEngine.Random.Range(1, 100);
            num1 = num;
            int gcdNum = gcd(num, 100);
            resultData = (num / gcdNum) + "_" + (100 / gcdNum);
        }
        else
        {
            num = UnityEngine.Random.Range(1, 100);
            num1 = num + 0.5f;
            int gcdNum = gcd(num * 10 + 5, 1000);
            resultData = ((num * 10 + 5) / gcdNum) + "_" + (1000 / gcdNum);
        }
        problem = num1 + "%_8";
        leftData = num1 + "%_8";
        rihgtData = "";
        topicName = "";
    }
    /// <summary>
    /// Percentage to decimal, tag 9. Whole percents are divided by 100 as a float. Half percents
    /// use the decimal type (the m suffix), so 12.5% gives 125 / 1000m = 0.125.
    /// </summary>
    void Percentage_2()
    {
        int rand = UnityEngine.Random.Range(0, 2);
        int num;
        float num1;
        if (rand > 0)
        {
            num = UnityEngine.Random.Range(1, 100);
            num1 = num;
            resultData = Mathf.Round(num) / 100 + "";
        }
        else
        {
            num = UnityEngine.Random.Range(1, 100);
            num1 = num + 0.5f;
            resultData = (num * 10 + 5) / 1000m + "";
        }
        problem = num1 + "%_9";
        leftData = num1 + "%_9";
        rihgtData = "";
        topicName = "";
    }
    /// <summary>
    /// Picks percentage generator 1, 2 or 3 and labels it with the volumeText_2 heading at
    /// topicIndex − 1, after the generator has cleared topicName.
    /// </summary>
    void DanYuanLianxi_2()
    {
        int topicIndex = UnityEngine.Random.Range(1, 4);
        switch (topicIndex)
        {
            case 1:
                Percentage_0();
                break;
            case 2:
                Percentage_1();
                break;
            case 3:
                Percentage_2();
                break;
        }
        string[] strSpilt = LocaleManager.getLiteral("volumeText_2").Split('|');
        topicName = strSpilt[topicIndex - 1];
    }
    /// <summary>
    /// Written-mode generator for title index 0. It picks FractionDivision0 or FractionDivision1
    /// with equal chance, then clears topicName.
    /// </summary>
    void FractionDivision()
    {
        int randNum = UnityEngine.Random.Range(0, 2);
        if (randNum == 0)
            FractionDivision0();
        else
            FractionDivision1();
        topicName = "";
    }

    /// <summary>
    /// Whole number divided by two fractions in turn, tag 10: denominator3 ÷
    /// denominator1/denominator ÷ num2/num1. The first two values are drawn from 5 to 29, must
    /// differ, and are then reduced together. num1 is the reduced denominator1's largest prime
    /// factor times 1, 3 or 5, and the whole draw repeats until num1 is at most 100.
    /// </summary>
    void FractionDivision0()
    {
        bool run = true;
        bool run1 = true;
        int denominator = UnityEngine.Random.Range(5, 30);
        int denominator1 = UnityEngine.Random.Range(5, 2 * denominator);
        while (denominator1 == denominator)
        {
            denominator1 = UnityEngine.Random.Range(5, 2 * denominator);
        }
        int gcdNum1 = gcd(denominator, denominator1);
        denominator /= gcdNum1;
        denominator1 /= gcdNum1;
        // If reduction leaves denominator1 at 1, primeMulti gives "1", so num1 is just 1, 3 or 5.
        int num1 = MaxValue(primeMulti(denominator1)) * (2 * UnityEngine.Random.Range(1, 4) - 1);
        while (run)
        {
            if (num1 < 101)
            {
                run = false;
            }
            else
            {
                denominator = UnityEngine.Random.Range(5, 30);
                denominator1 = UnityEngine.Random.Range(5, 2 * denominator);
                while (denominator1 == denominator)
                {
                    denominator1 = UnityEngine.Random.Range(5, 2 * denominator);
                }
                gcdNum1 = gcd(denominator, denominator1);
                denominator /= gcdNum1;
                denominator1 /= gcdNum1;
                num1 = MaxValue(primeMulti(denominator1)) * (2 * UnityEngine.Random.Range(1, 4) - 1);
            }
        }
        // num2 must be coprime with num1. denominator3 is num2's largest prime factor times 1–5,
        // redrawn while above 100; the multiplier 1 keeps it at most 29, so the loop ends.
        // Example: 8 and 12 reduce to 2 and 3, num1 = 3 × 3 = 9, num2 = 10, denominator3 = 5 × 2 =
        // 10. 10 ÷ 3/2 ÷ 10/9 gives 180/30, which is "6".
        int num2 = UnityEngine.Random.Range(5, 30);
        while (run1)
        {
            if (gcd(num2, num1) == 1)
            {
                run1 = false;
            }
            else
            {
                num2 = UnityEngine.Random.Range(5, 30);
            }
        }
        int num3 = MaxValue(primeMulti(num2));
        int denominator3 = num3 * UnityEngine.Random.Range(1, 6);
        while (denominator3 > 100)
        {
            denominator3 = num3 * UnityEngine.Random.Range(1, 6);
        }
        problem = denominator3 + "_÷_" + denominator1 + "_" + denominator + "_÷_" + num2 + "_" + num1 + "_10";
        leftData = denominator3 + "_÷_" + denominator1 + "_" + denominator + "_÷_" + num2 + "_" + num1 + "_10";
        rihgtData = "";
        // Dividing by a fraction multiplies by its reciprocal, giving denominator3 × denominator ×
        // num1 over denominator1 × num2.
        int numerator = denominator3 * denominator * num1;
        int denominator2 = denominator1 * num2;
        int gcdNum = gcd(numerator, denominator2);
        if (gcdNum == denominator2)
        {
            resultData = numerator / gcdNum + "";
        }
        else
        {
            resultData = numerator / gcdNum + "_" + denominator2 / gcdNum;
        }
    }
    /// <summary>
    /// Fraction divided by a bracketed sum or difference, tag 11: numerator1_/denominator1_ ÷
    /// (numerator/denominator ± numerator1/denominator1). gcdNum holds the least common multiple of
    /// the two bracket denominators, and chaNum is the bracket's numerator over it.
    /// </summary>
    void FractionDivision1()
    {
        bool run = true;
        bool run1 = true;
        int randNum = UnityEngine.Random.Range(0, 2);
        int denominator = UnityEngine.Random.Range(2, 11);
        int numerator = UnityEngine.Random.Range(1, denominator);
        while (run)
        {
            if (gcd(numerator, denominator) == 1)
            {
                run = false;
            }
            else
            {
                numerator = UnityEngine.Random.Range(1, denominator);
            }
        }
        int maxNum = MaxValue(primeMulti(denominator));
        int denominator1 = maxNum * UnityEngine.Random.Range(1, 4);
        while (denominator == denominator1)
        {
            denominator1 = maxNum * UnityEngine.Random.Range(1, 4);
        }
        int numerator1 = UnityEngine.Random.Range(1, denominator1 / 2);
        while (run1)
        {
            if (gcd(numerator1, denominator1) == 1)
            {
                run1 = false;
            }
            else
            {
                numerator1 = UnityEngine.Random.Range(1, denominator1 / 2);
            }
        }
        int gcdNum = LeastCommonMultiple(denominator, denominator1);
        int chaNum;
        int denominator1_;
        int numerator1_;
        // Subtraction is chosen only when the first fraction is the larger one, compared by
        // cross-multiplying, so the bracket stays positive. Otherwise the sum is always used.
        if (numerator * denominator1 > numerator1 * denominator)
        {
            if (randNum == 0)
            {
                chaNum = gcdNum * numerator / denominator + numerator1 * gcdNum / denominator1;
            }
            else
            {
                chaNum = gcdNum * numerator / denominator - numerator1 * gcdNum / denominator1;
            }
            // The dividend is chaNum × 2–4 over an odd multiple (1, 3 or 5) of the lcm, reduced,
            // so it shares chaNum with the bracket value. Example: 3/4 − 1/6 over lcm 12 gives
            // chaNum 7. 14/36 reduces to 7/18, and the answer 84/126 reduces by 42 to "2_3".
            denominator1_ = (2 * UnityEngine.Random.Range(1, 4) - 1) * gcdNum;
            numerator1_ = chaNum * UnityEngine.Random.Range(2, 5);
            int gcdNum2 = gcd(denominator1_, numerator1_);
            denominator1_ /= gcdNum2;
            numerator1_ /= gcdNum2;
            if (randNum == 0)
                problem = numerator1_ + "_" + denominator1_ + "_÷_" + numerator + "_" + denominator + "_+_" + numerator1 + "_" + denominator1 + "_11";
            else
                problem = numerator1_ + "_" + denominator1_ + "_÷_" + numerator + "_" + denominator + "_-_" + numerator1 + "_" + denominator1 + "_11";
            leftData = problem;
        }
        else
        {
            chaNum = gcdNum * numerator / denominator + numerator1 * gcdNum / denominator1;
            denominator1_ = (2 * UnityEngine.Random.Range(1, 4) - 1) * gcdNum;
            numerator1_ = chaNum * UnityEngine.Random.Range(2, 5);
            int gcdNum2 = gcd(denominator1_, numerator1_);
            denominator1_ /= gcdNum2;
            numerator1_ /= gcdNum2;
            problem = numerator1_ + "_" + denominator1_ + "_÷_" + numerator + "_" + denominator + "_+_" + numerator1 + "_" + denominator1 + "_11";
            leftData =problem;
        }
        // The quotient of numerator1_/denominator1_ by chaNum/gcdNum, computed as numerator1_ ×
        // gcdNum over denominator1_ × chaNum and then reduced.
        int numerator2 = numerator1_ * gcdNum;
        int denominator2 = denominator1_ * chaNum;
        int gcdNum1 = gcd(numerator2, denominator2);
        if (gcdNum1 == denominator2)
        {
            resultData = numerator2 / gcdNum1 + "";
        }
        else
        {
            resultData = numerator2 / gcdNum1 + "_" + denominator2 / gcdNum1;
        }
        rihgtData = "";
    }
    /// <summary>
    /// Written-mode percentage of a quantity, tag 9: a multiple of 10 times (1 + p%), (1 − p%) or
    /// p%, where p is a multiple of 5. These problem strings contain spaces and bracket text
    /// instead of '_' separators before the tag. The answer is the integer product divided by 100
    /// as a float. Example: 40 × (1 + 15%) gives 4600 / 100, "46", and 30 × 35% gives "10.5".
    /// </summary>
    void Percentage()
    {
        int denominator;
        int randNum = UnityEngine.Random.Range(0, 3);
        if (randNum == 0)
        {
            denominator = 10 * UnityEngine.Random.Range(1, 11);
            int num = 5 * UnityEngine.Random.Range(1, 11);
            problem = denominator + " × ( 1 + " + num + "%) _9";
            leftData = denominator + " × ( 1 + " + num + "%) _9";
            rihgtData = "";
            resultData = Mathf.Round(denominator * (100 + num)) / 100 + "";
        }
        else if (randNum == 1)
        {
            denominator = 10 * UnityEngine.Random.Range(1, 11);
            int num = 5 * UnityEngine.Random.Range(1, 11);
            problem = denominator + " × (1 - " + num + "%)" + "_9";
            leftData = denominator + " × (1 - " + num + "%)" + "_9";
            rihgtData = "";
            resultData = Mathf.Round(denominator * (100 - num)) / 100 + "";
        }
        else
        {
            denominator = 10 * UnityEngine.Random.Range(1, 21);
            int num = 5 * UnityEngine.Random.Range(1, 19);
            problem = denominator + " × " + num + "%_9";
            leftData = denominator + " × " + num + "%_9";
            rihgtData = "";
            resultData = Mathf.Round(denominator * num) / 100 + "";//四舍五入
        }
        topicName = "";
    }
    #endregion
}
