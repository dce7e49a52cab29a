/*
 * Generates random arithmetic practice items. Each generator draws operands with
 * UnityEngine.Random.Range, whose integer upper bound is exclusive, then writes the shared fields
 * problem, leftData, rihgtData and resultData, and sets topicName to empty. The DanYuanLianxi_ and
 * FinalExam dispatchers pick one generator at random. Most of them then overwrite topicName with
 * an entry from a '|'-separated localized string; this has to come after the call, because every
 * generator here clears topicName. Answers are plain strings: a number, a comparison sign, or a
 * fraction built by ResultStr with gcd. In this file leftData ends in "_1" whenever rihgtData is
 * non-empty, and in "_0" when it is empty.
 */
using System;
using UnityEngine;

public partial class QuestionMethod_3 {

    /**
     * 一位数乘两位数（2）
     */
    private void MultiplyOneDigit_3() {
        int i;
        int n;
        // The hundreds and tens digits are 1–9 and the units digit i is fixed at 0, so num3 is a
        // multiple of ten from 110 to 990; the multiplier n is 3–9. Example: num=4, num2=7, n=6
        // gives 470 × 6 = 2820.
        int num = UnityEngine.Random.Range(1, 10);
        int num2 = UnityEngine.Random.Range(1, 10);
        i = 0;
        n = UnityEngine.Random.Range(3, 10);
        int num3 = num * 100 + num2 * 10 + i;
        int num4 = n;
        this.problem = num3 + " × " + num4 + " =";
        this.leftData = num3 + " × " + num4 + " =_0";
        this.rihgtData = "";
        int num5 = num3 * num4;
        this.resultData = num5 + "";
        this.topicName = "";
    }

    /**
     * 单元练习（4）
     */
    private void DanYuanLianxi_2() {
        // num is 0–3 and picks one of four generators. The same index then selects the topic name,
        // so volumeText_2 must hold at least four '|'-separated entries.
        int num = UnityEngine.Random.Range(0, 4);
        switch (num) {
            case 0:
                MultiplyOneDigit_0();
                break;

            case 1:
                MultiplyOneDigit_1();
                break;

            case 2:
                MultiplyOneDigit_2();
                break;

            case 3:
                MultiplyOneDigit_3();
                break;
        }
        // Read after the generator call, because each generator clears topicName; an earlier
        // assignment would be overwritten.
        string[] strs_0 = LocaleManager.getLiteral("volumeText_2").Split('|');
        topicName = strs_0[num];
    }

    /**
     * 分数的意义和性质（1）
     */
    private void RecognitionOfScores_0() {
        // Same-denominator comparison: the denominator num is 2–9 and both numerators are 1 to
        // num−1, so the sign depends only on num2 versus num3. With num=2 both numerators are 1
        // and the answer is always '='.
        int num = UnityEngine.Random.Range(2, 10);
        int num2 = UnityEngine.Random.Range(1, num);
        int num3 = UnityEngine.Random.Range(1, num);
        // The problem string stacks numerators, a fraction-bar line holding the blank, and
        // denominators over three text lines with fixed spacing.
        this.problem = num2 + "            " + num3 + "\n— (    ) —\n" + num + "            " + num;
        this.leftData = num2 + " \n—\n" + num + " _1";
        this.rihgtData = " " + num3 + "\n—\n " + num;
        if (num2 > num3) {
            this.resultData = ">";
        }
        else if (num2 == num3) {
            this.resultData = "=";
        }
        else {
            this.resultData = "<";
        }
        this.topicName = "";
    }

    /**
     * 分数的意义和性质（2）
     */
    private void RecognitionOfScores_1() {
        // num==1 gives the form 1 − a/num2; otherwise a two-fraction form is used. Both numerators
        // are below the denominator num2 (2–9).
        int num = UnityEngine.Random.Range(1, 3);
        int num2 = UnityEngine.Random.Range(2, 10);
        int num3 = UnityEngine.Random.Range(1, num2);
        int num4 = UnityEngine.Random.Range(1, num2);
        if (num == 1) {
            this.problem = "   " + num3 + "\n1 - — = \n   " + num2;
            this.leftData = num3 + "    \n1 - — = \n" + num2 + "    _0";
            this.rihgtData = "";
            // num3 < num2, so the difference is at least 1 and ResultStr never receives a zero
            // numerator here.
            this.resultData = ResultStr(num2 - num3, num2);
        }
        else if (num3 + num4 > num2) {
            if (num3 > num4) {
                this.leftData = num3 + "    " + num4 + "    \n— - — = \n" + num2 + "    " + num2 + "    _0";
                this.rihgtData = "";
                this.resultData = ResultStr(num3 - num4, num2);
                this.problem = num3 + "      " + num4 + "     \n     — - — = \n" + num2 + "      " + num2 + "     ";
            }
            else if (num3 == num4) {
                this.leftData = num3 + "    " + num4 + "    \n— - — = \n" + num2 + "    " + num2 + "    _0";
                this.rihgtData = "";
                // Equal numerators give zero, written directly. ResultStr(0, 6) would instead
                // trace gcd(0, 6) = 6 and return "0—6?0—1".
                this.resultData = "0";
                this.problem = num3 + "      " + num4 + "     \n     — - — = \n" + num2 + "      " + num2 + "     ";
            }
            else {
                this.leftData = num4 + "    " + num3 + "    \n— - — = \n" + num2 + "    " + num2 + "    _0";
                this.rihgtData = "";
                this.resultData = ResultStr(num4 - num3, num2);
                this.problem = num4 + "      " + num3 + "     \n     — - — = \n" + num2 + "      " + num2 + "     ";
            }
        }
        else {
            // Here the sum is at most num2. It equals num2 exactly when the answer is the whole
            // number 1, which is written as "1" rather than a fraction.
            this.leftData = num3 + "     " + num4 + "     \n— + — = \n" + num2 + "     " + num2 + "     _0";
            this.rihgtData = "";
            if (num4 + num3 == num2) {
                this.resultData = "1";
            }
            else {
                this.resultData = ResultStr(num4 + num3, num2);
            }
            this.problem = num3 + "       " + num4 + "     \n     — + — = \n" + num2 + "       " + num2 + "     ";
        }
        this.topicName = "";
    }

    /// <summary>
    /// Formats _a/_b as "_a—_b". When the gcd exceeds 1 it appends "?" and the reduced fraction, so
    /// both forms travel in one string. Example: ResultStr(4, 6) gives "4—6?2—3", while
    /// ResultStr(3, 7) gives just "3—7".
    /// </summary>
    private String ResultStr(int _a, int _b) {
        String a;
        String str = _a + "—" + _b;
        int gcd1 = gcd(_a, _b);
        if (gcd1 > 1) {
            a = _a / gcd1 + "—" + _b / gcd1;
            str += "?" + a;
        }
        return str;
    }

    /// <summary>
    /// Recursive Euclidean algorithm, recursing until b is 0. Example: gcd(4, 6) → gcd(6, 4) →
    /// gcd(4, 2) → gcd(2, 0) → 2. gcd(0, b) returns b.
    /// </summary>
    private int gcd(int a, int b) {
        if (b == 0) {
            return a;
        }
        return gcd(b, (a % b));
    }

    /**
 * 期末考试1（全）
 */
    private void FinalExamOne() {
        // All four topic lists are loaded up front. num 0–14 then picks one of fifteen generators,
        // and each case sets topicName after the call from the list matching its unit.
        // volumeText_0 needs at least four entries, volumeText_1 five, volumeText_2 four and
        // volumeText_3 two.
        string[] strs_0 = LocaleManager.getLiteral("volumeText_0").Split('|');
        string[] strs_1 = LocaleManager.getLiteral("volumeText_1").Split('|');
        string[] strs_2 = LocaleManager.getLiteral("volumeText_2").Split('|');
        string[] strs_3 = LocaleManager.getLiteral("volumeText_3").Split('|');
        int num = UnityEngine.Random.Range(0, 15);
        switch (num) {
            case 0:
                this.AddAndSubtract_0();
                topicName = strs_0[0];
                break;

            case 1:
                this.AddAndSubtract_1();
                topicName = strs_0[1];
                break;

            case 2:
                this.AddAndSubtract_2();
                topicName = strs_0[2];
                break;

            case 3:
                this.AddAndSubtract_3();
                topicName = strs_0[3];
                break;

            case 4:
                this.ThreeNumAddSubtract_0();
                topicName = strs_1[0];
                break;

            case 5:
                this.ThreeNumAddSubtract_1();
                topicName = strs_1[1];
                break;

            case 6:
                this.ThreeNumAddSubtract_2();
                topicName = strs_1[2];
                break;

            case 7:
                this.ThreeNumAddSubtract_3();
                topicName = strs_1[3];
                break;

            case 8:
                this.ThreeNumAddSubtract_4();
                topicName = strs_1[4];
                break;

            case 9:
                this.MultiplyOneDigit_0();
                topicName = strs_2[0];
                break;

            case 10:
                this.MultiplyOneDigit_1();
                topicName = strs_2[1];
                break;

            case 11:
                this.MultiplyOneDigit_2();
                topicName = strs_2[2];
                break;

            case 12:
                this.MultiplyOneDigit_3();
                topicName = strs_2[3];
                break;

            case 13:
                this.RecognitionOfScores_0();
                topicName = strs_3[0];
                break;

            case 14:
                this.RecognitionOfScores_1();
                topicName = strs_3[1];
                break;
        }
    }

    /**
    * 加减法
    */
    private void AddAndSubtract_w() {
        // Compares a sum with an estimate: ary holds the offsets added to a rounded-down reference
        // value, and num5 picks one of the five.
        var ary = new int[] { -30, -10, 0, 10, 30 };
        // num3 is 101–699 and num4 is 101 up to 999−num3, so the true sum num9 stays below 1000.
        int num3 = UnityEngine.Random.Range(101, 700);
        int num4 = UnityEngine.Random.Range(101, 1000 - num3);
        int num5 = UnityEngine.Random.Range(0, 5);
        // shi1 adds the tens-truncated addends and shifts the total by −30 to +30. Example: 234 +
        // 156 gives (23+15)×10 = 380. With offset 10 the estimate is 390, equal to the sum, so the
        // answer is '='; with offset 0 it is '>'.
        int shi1 = (num3 / 10 + num4 / 10) * 10 + ary[num5];
        int num9 = num3 + num4;
        int num10 = shi1;
        this.problem = num3 + " + " + num4 + " (     ) " + num10;
        this.leftData = num3 + " + " + num4 + "_1";
        this.rihgtData = num10 + "";
        if (num9 > num10) {
            this.resultData = ">";
        }
        else if (num9 == num10) {
            this.resultData = "=";
        }
        else {
            this.resultData = "<";
        }
        this.topicName = "";
    }

    // 两个三位数加减法（1）
    private void ThreeNumAddSubtract_w_0() {
        // The digit ranges force carrying. Units num3 + num6 ≥ 10 because num6 ≥ 10−num3, and tens
        // num2 + num5 ≥ 9 reaches 10 with that carry. Example: 253 + 478 = 731 carries twice. The
        // hundreds digits (2–9 and 1–9) let the sum pass 1000.
        int num = UnityEngine.Random.Range(2, 10);
        int num2 = UnityEngine.Random.Range(2, 10);
        int num3 = UnityEngine.Random.Range(2, 10);
        int num4 = UnityEngine.Random.Range(1, 10);
        int num5 = UnityEngine.Random.Range(9 - num2, 10);
        int num6 = UnityEngine.Random.Range(10 - num3, 10);
        int num7 = num * 100 + num2 * 10 + num3;
        int num8 = num4 * 100 + num5 * 10 + num6;
        this.problem = num7 + " + " + num8 + " =";
        this.leftData = num7 + " + " + num8 + " =_0";
        this.rihgtData = "";
        int num9 = num7 + num8;
        this.resultData = num9 + "";
        this.topicName = "";
    }

    // 两个三位数加减法（2）
    private void ThreeNumAddSubtract_w_1() {
        // The digit ranges force borrowing: the subtrahend's tens and units digits are strictly
        // larger than the minuend's. Its hundreds digit num4 is below num (0 is allowed, giving a
        // two-digit subtrahend), so num8 < num7 and the result is positive. Example: 534 − 268 =
        // 266.
        int num = UnityEngine.Random.Range(2, 10);
        int num2 = UnityEngine.Random.Range(1, 9);
        int num3 = UnityEngine.Random.Range(1, 9);
        int num4 = UnityEngine.Random.Range(0, num);
        int num5 = UnityEngine.Random.Range(num2 + 1, 10);
        int num6 = UnityEngine.Random.Range(num3 + 1, 10);
        int num7 = num * 100 + num2 * 10 + num3;
        int num8 = num4 * 100 + num5 * 10 + num6;
        this.problem = num7 + " - " + num8 + " =";
        this.leftData = num7 + " - " + num8 + " =_0";
        this.rihgtData = "";
        int num9 = num7 - num8;
        this.resultData = num9 + "";
        this.topicName = "";
    }

    /**
     * 一位数乘两位数（1）
     */
    private void MultiplyOneDigit_w() {
        int i;
        int n;
        // num may be 0, so the first factor ranges over 34–999 (two or three digits) with units
        // digit i of 4–9; the multiplier is 3–9.
        int num = UnityEngine.Random.Range(0, 10);
        int num2 = UnityEngine.Random.Range(3, 10);
        i = UnityEngine.Random.Range(4, 10);
        n = UnityEngine.Random.Range(3, 10);
        int num3 = num * 100 + num2 * 10 + i;
        int num4 = n;
        this.problem = num3 + " × " + num4 + " =";
        this.leftData = num3 + " × " + num4 + " =_0";
        this.rihgtData = "";
        int num5 = num3 * num4;
        this.resultData = num5 + "";
        this.topicName = "";
    }
    /*
     * 时分秒（1）
     */
    private void HourMinuteSecond_0() {
        int shi;
        // num2 picks one of four unit conversions by a factor of 60, with shi 1–9. Cases 1 and 2
        // multiply (3时 → 180分). Cases 3 and 4 show the multiple of 60 and expect shi back (180秒 →
        // 3分).
        int num2 = UnityEngine.Random.Range(1, 5);
        shi = UnityEngine.Random.Range(1, 10);
        if (num2 == 1) {
            this.problem = shi + "时=(        )分";
            this.leftData = shi + "时=_1";
            this.rihgtData = "分";
            this.resultData = (shi * 60) + "";
        }
        else if (num2 == 2) {
            this.problem = shi + "分=(        )秒";
            this.leftData = shi + "分=_1";
            this.rihgtData = "秒";
            this.resultData = (shi * 60) + "";
        }
        else if (num2 == 3) {
            this.problem = (shi * 60) + "分=(       )时";
            this.leftData = (shi * 60) + "分=_1";
            this.rihgtData = "时";
            this.resultData = shi + "";
        }
        else if (num2 == 4) {
            this.problem = (shi * 60) + "秒=(       )分";
            this.leftData = (shi * 60) + "秒=_1";
            this.rihgtData = "分";
            this.resultData = shi + "";
        }
        this.topicName = "";
    }
    /*
     * 时分秒（2）
     */
    private void HourMinuteSecond_1() {
        int shi, fen, zonfen;
        // Comparison item. In cases 1 and 2, zonfen is the exact value shi×60+fen shifted by a
        // multiple of 5 from −25 to +25, so '=' occurs only when the shift is 0. Example: shi=2,
        // fen=7, shift −5 gives 2时7分 vs 122分; 127 > 122, so the answer is '>'.
        int num2 = UnityEngine.Random.Range(1, 5);
        shi = UnityEngine.Random.Range(1, 10);
        fen = UnityEngine.Random.Range(1, 12);
        zonfen = shi * 60 + fen + UnityEngine.Random.Range(-5, 6) * 5;

        if (num2 == 1) {
            this.problem = shi + "时" + fen + "分(      )" + zonfen + "分";
            this.leftData = shi + "时" + fen + "分_1";
            this.rihgtData = zonfen + "分";
        }
        else if (num2 == 2) {
            this.problem = shi + "分" + fen + "秒(      )" + zonfen + "秒";
            this.leftData = shi + "分" + fen + "秒_1";
            this.rihgtData = zonfen + "秒";
        }
        else if (num2 == 3) {
            // Cases 3 and 4 reuse fen as the right-hand total: shi×60 shifted by a multiple of 5
            // from −50 to +50. Example: shi=2 with shift −10 gives 2时 vs 110分, answer '>'.
            fen = shi * 60 + UnityEngine.Random.Range(-10, 11) * 5;
            this.problem = shi + "时(      )" + fen + "分";
            this.leftData = shi + "时_1";
            this.rihgtData = fen + "分";
        }
        else if (num2 == 4) {
            fen = shi * 60 + UnityEngine.Random.Range(-10, 11) * 5;
            this.problem = shi + "分(      )" + fen + "秒";
            this.leftData = shi + "分_1";
            this.rihgtData = fen + "秒";
        }
        // The sign logic branches on num2 because fen means extra minutes in cases 1–2 but a full
        // total in cases 3–4.
        if (num2 == 1 || num2 == 2) {
            if (((shi * 60) + fen) > zonfen) {
                this.resultData = ">";
            }
            else if (((shi * 60) + fen) == zonfen) {
                this.resultData = "=";
            }
            else {
                this.resultData = "<";
            }
        }
        else if ((shi * 60) > fen) {
            this.resultData = ">";
        }
        else if ((shi * 60) == fen) {
            this.resultData = "=";
        }
        else {
            this.resultData = "<";
        }
        this.topicName = "";
    }

    /**
    * 单元练习(16)
     */
    private void DanYuanLianxi_3() {
        // Picks one of the two time generators; topicName stays as the generator left it, which is
        // empty.
        int num = UnityEngine.Random.Range(1, 3);
        switch (num) {
            case 1:
                HourMinuteSecond_0();
                break;

            case 2:
                HourMinuteSecond_1();
                break;
        }
    }

    private void MmDecimeterMeter_0() {
        // Units run largest to smallest, each step a factor of 10. num3 is 0–2 and num4 is
        // strictly greater, so the conversion goes from a larger unit to a smaller one by
        // 10^(num4−num3). Example: num2=5, num3=0 (米), num4=2 (厘米) gives 5米 = (500)厘米 in case 1
        // and 500厘米 = (5)米 otherwise.
        string[] strArray = new string[] { "米", "分米", "厘米", "毫米" };
        int num = UnityEngine.Random.Range(1, 3);
        int num2 = UnityEngine.Random.Range(2, 10);
        int num3 = UnityEngine.Random.Range(0, 3);
        int num4 = UnityEngine.Random.Range(1 + num3, 4);
        if (num == 1) {
            this.leftData = $"{num2}{strArray[num3]}" + "=_1";
            string str = $"{num2}{strArray[num3]}";
            this.rihgtData = strArray[num4];
            this.resultData = ($"{(int)(num2 * UnityEngine.Mathf.Pow(10f, (float)(num4 - num3)))}");
            this.problem = str + "(      )" + this.rihgtData;
        }
        else {
            this.leftData = $"{(int)(num2 * UnityEngine.Mathf.Pow(10f, (float)(num4 - num3)))}{strArray[num4]}" + "=_1";
            string str = $"{(int)(num2 * UnityEngine.Mathf.Pow(10f, (float)(num4 - num3)))}{strArray[num4]}";
            this.rihgtData = strArray[num3];
            this.resultData = ($"{num2}");
            this.problem = str + "(      )" + this.rihgtData;
        }
        this.topicName = "";
    }

    private void MmDecimeterMeter_1() {
        // Units here run smallest to largest. The left value, num2×10^num4 in unit num3 (毫米, 厘米 or
        // 分米), equals num2 of the unit num4 steps up. The right value is num (1–9) of a larger
        // unit, chosen in each branch so that the sign either follows from num2 versus num or is
        // certainly '>'.
        string[] strArray = new string[] { "毫米", "厘米", "分米", "米" };
        int huo;
        int num2 = UnityEngine.Random.Range(2, 10);
        int num = UnityEngine.Random.Range(1, 10);
        int num4 = UnityEngine.Random.Range(1, 4);
        int num3 = UnityEngine.Random.Range(0, 3);
        this.leftData = $"{(int)(num2 * UnityEngine.Mathf.Pow(10f, (float)num4))}{strArray[num3]}" + "_1";
        string str = $"{(int)(num2 * UnityEngine.Mathf.Pow(10f, (float)num4))}{strArray[num3]}";
        // One step: the left side equals num2 of unit 1+num3, so num2 is compared with num.
        // Example: 50毫米 vs 7厘米 is 5 vs 7, giving '<'.
        if (num4 == 1) {
            this.rihgtData = $"{num}{strArray[1 + num3]}";
            if (num2 > num) {
                this.resultData = ($">");
            }
            else if (num2 == num) {
                this.resultData = ("=");
            }
            else {
                this.resultData = ("<");
            }
        }
        else if (num4 == 2) {
            // With huo 0 the right side is one step up, where the left equals num2×10 ≥ 20, more
            // than any num, hence '>'.
            huo = UnityEngine.Random.Range(0, 2);
            if (huo == 0) {
                this.rihgtData = $"{num}{strArray[1 + num3]}";
                this.resultData = ">";
            }
            else {
                // Index 2+num3 would pass the last unit when num3 is 2, so 米 (one step up) is
                // used; the left is again at least 20 of it, hence '>'. Otherwise the right unit
                // is two steps up and num2 is compared with num.
                if (num3 == 2) {
                    this.rihgtData = $"{num}{strArray[3]}";
                    this.resultData = ">";
                }
                else {
                    this.rihgtData = $"{num}{strArray[2 + num3]}";
                    if (num2 > num) {
                        this.resultData = ($">");
                    }
                    else if (num2 == num) {
                        this.resultData = ("=");
                    }
                    else {
                        this.resultData = ("<");
                    }
                }
            }
        }
        else {
            // Three steps: choices 0 and 1 put the right side one or two steps up (or 米 when two
            // steps would pass the last unit). There the left side is at least 20 units, so '>'
            // follows.
            huo = UnityEngine.Random.Range(0, 3);
            if (huo == 0) {
                this.rihgtData = $"{num}{strArray[1 + num3]}";
                this.resultData = ">";
            }
            else if (huo == 1) {
                if (num3 == 2) {
                    this.rihgtData = $"{num}{strArray[3]}";
                }
                else {
                    this.rihgtData = $"{num}{strArray[2 + num3]}";
                }
                this.resultData = (">");
            }
            else {
                // With the right side in 米, the left is num2×1000 of unit num3, which in 米 is
                // num2×10^num3, so num2 is rescaled before comparing. Example: num3=1 (厘米), num2=4
                // gives 4000厘米 = 40米 against num米.
                this.rihgtData = $"{num}{strArray[3]}";
                num2 *= (int)UnityEngine.Mathf.Pow(10f, (float)num3);
                if (num2 > num) {
                    this.resultData = ($">");
                }
                else if (num2 == num) {
                    this.resultData = ("=");
                }
                else {
                    this.resultData = ("<");
                }
            }
        }
        this.problem = str + "(      )" + this.rihgtData;
        this.topicName = "";
    }

    private void MmDecimeterMeter_2() {
        // num chooses the direction of a 千米/米 conversion by 1000. num2 and num3 are both 1–19, but
        // each case uses only one of them.
        int num = UnityEngine.Random.Range(1, 3);
        int num2 = UnityEngine.Random.Range(1, 20);
        int num3 = UnityEngine.Random.Range(1, 20);
        if (num == 1) {
            this.leftData = $"{num2}" + "千米=_1";
            string str = $"{num2}" + "千米=";
            this.rihgtData = "米";
            this.resultData = ($"{num2 * 1000}");
            this.problem = str + "(      )" + this.rihgtData;
        }
        else {
            this.leftData = $"{num3 * 1000}" + "米=_1";
            string str = $"{num3 * 1000}" + "米=";
            this.rihgtData = "千米";
            this.resultData = ($"{num3}");
            this.problem = str + "(      )" + this.rihgtData;
        }
        this.topicName = "";
    }

    private void MmDecimeterMeter_3() {
        int shu, huo;
        // Four kilometre items with shu and huo of 3–9: add or subtract in 千米 and answer in 米, or
        // add or subtract multiples of 1000米 and answer in 千米. Subtraction puts the larger operand
        // first; equal operands fall to the else branch and give 0.
        int num = UnityEngine.Random.Range(1, 5);
        shu = UnityEngine.Random.Range(3, 10);
        huo = UnityEngine.Random.Range(3, 10);
        if (num == 1) {
            this.leftData = $"{shu}" + "千米+" + $"{huo}" + "千米=_1";
            string str = $"{shu}" + "千米+" + $"{huo}" + "千米=";
            this.rihgtData = "米";
            this.resultData = ($"{(shu + huo) * 1000}");
            this.problem = str + "(      )" + this.rihgtData;
        }
        else if (num == 2) {
            if (shu > huo) {
                this.leftData = $"{shu}" + "千米-" + $"{huo}" + "千米=_1";
                string str = $"{shu}" + "千米-" + $"{huo}" + "千米=";
                this.rihgtData = "米";
                this.resultData = ($"{(shu - huo) * 1000}");
                this.problem = str + "(      )" + this.rihgtData;
            }
            else {
                this.leftData = $"{huo}" + "千米-" + $"{shu}" + "千米=_1";
                string str = $"{huo}" + "千米-" + $"{shu}" + "千米=";
                this.rihgtData = "米";
                this.resultData = ($"{(huo - shu) * 1000}");
                this.problem = str + "(      )" + this.rihgtData;
            }
        }
        else if (num == 3) {
            this.leftData = $"{shu * 1000}" + "米+" + $"{huo * 1000}" + "米=_1";
            string str = $"{shu * 1000}" + "米+" + $"{huo * 1000}" + "米=";
            this.rihgtData = "千米";
            this.resultData = ($"{shu + huo}");
            this.problem = str + "(      )" + this.rihgtData;
        }
        else if (num == 4) {
            if (shu > huo) {
                this.leftData = $"{shu * 1000}" + "米-" + $"{huo * 1000}" + "米=_1";
                string str = $"{shu * 1000}" + "米-" + $"{huo * 1000}" + "米=";
                this.rihgtData = "千米";
                this.resultData = ($"{(shu - huo)}");
                this.problem = str + "(      )" + this.rihgtData;
            }
            else {
                this.leftData = $"{huo * 1000}" + "米-" + $"{shu * 1000}" + "米=_1";
                string str = $"{huo * 1000}" + "米-" + $"{shu * 1000}" + "米=";
                this.rihgtData = "千米";
                this.resultData = ($"{(huo - shu)}");
                this.problem = str + "(      )" + this.rihgtData;
            }
        }
        this.topicName = "";
    }

    private void MmDecimeterMeter_4() {
        // Same pattern as MmDecimeterMeter_2 for 吨 and 千克, with a factor of 1000.
        int num = UnityEngine.Random.Range(1, 3);
        int num2 = UnityEngine.Random.Range(1, 20);
        int num3 = UnityEngine.Random.Range(1, 20);
        if (num == 1) {
            this.leftData = $"{num2}" + "吨=_1";
            string str = $"{num2}" + "吨=";
            this.rihgtData = "千克";
            this.resultData = ($"{num2 * 1000}");
            this.problem = str + "(      )" + this.rihgtData;
        }
        else {
            this.leftData = $"{num3 * 1000}" + "千克=_1";
            string str = $"{num3 * 1000}" + "千克=";
            this.rihgtData = "吨";
            this.resultData = ($"{num3}");
            this.problem = str + "(      )" + this.rihgtData;
        }
        this.topicName = "";
    }

    private void MmDecimeterMeter_5() {
        int shu, qian, bai;
        // Three ton/kilogram items. Case 1 subtracts hundreds of kilograms from whole tons and
        // answers in kilograms: 3吨 − 400千克 gives (30 − 4)×100 = 2600. shu×10 ≥ 10 exceeds qian, so
        // the answer is positive.
        int num = UnityEngine.Random.Range(1, 4);
        string str;
        if (num == 1) {
            shu = UnityEngine.Random.Range(1, 10);
            qian = UnityEngine.Random.Range(1, 10);
            this.leftData = $"{shu}" + "吨" + "-" + $"{qian * 100}" + "千克" + "=_1";
            str = $"{shu}" + "吨" + "-" + $"{qian * 100}" + "千克" + "=";
            this.rihgtData = "千克";
            this.resultData = ($"{(shu * 10 - qian) * 100}");
        }
        else if (num == 2) {
            // Case 2 picks the answer bai first, below shu/10, then sets qian so that shu×100 −
            // qian is exactly bai×1000 kg. Example: shu=47, bai=2 gives qian=2700, and 4700 − 2700
            // = 2000千克 = 2吨.
            shu = UnityEngine.Random.Range(11, 100);
            bai = UnityEngine.Random.Range(1, shu / 10);
            qian = shu * 100 - bai * 1000;
            this.leftData = $"{shu * 100}" + "千克" + "-" + $"{qian}" + "千克" + "=_1";
            str = $"{shu * 100}" + "千克" + "-" + $"{qian}" + "千克" + "=";
            this.rihgtData = "吨";
            this.resultData = ($"{bai}");
        }
        else {
            // Case 3 picks bai above shu/10, so qian = bai×1000 − shu×100 is positive and the sum
            // is exactly bai tons. Example: shu=36, bai=5 gives 3600 + 1400 = 5000千克 = 5吨.
            shu = UnityEngine.Random.Range(11, 80);
            bai = UnityEngine.Random.Range(shu / 10 + 1, 10);
            qian = bai * 1000 - shu * 100;
            this.leftData = $"{shu * 100}" + "千克" + "+" + $"{qian}" + "千克" + " =_1";
            str = $"{shu * 100}" + "千克" + "+" + $"{qian}" + "千克" + "=";
            this.rihgtData = "吨";
            this.resultData = ($"{bai}");
        }
        this.problem = str + "(      )" + this.rihgtData;
        this.topicName = "";
    }

    /**
     * 单元练习（5）
     */
    private void DanYuanLianxi_4() {
        // Picks one of six unit generators; topicName stays empty as the generator set it.
        int num = UnityEngine.Random.Range(0, 6);
        switch (num) {
            case 0:
                MmDecimeterMeter_0();
                break;

            case 1:
                MmDecimeterMeter_1();
                break;

            case 2:
                MmDecimeterMeter_2();
                break;

            case 3:
                MmDecimeterMeter_3();
                break;

            case 4:
                MmDecimeterMeter_4();
                break;

            case 5:
                MmDecimeterMeter_5();
                break;
        }
    }

    /*
  * 一位数除两位数
  */
    private void Division_0() {
        int num;
        // The divisor num2 is 2–9 and every dividend is built as a multiple of it, so the quotient
        // is exact.
        int num2 = UnityEngine.Random.Range(2, 10);
        if (UnityEngine.Random.Range(1, 3) == 1) {
            // First form: the dividend is num4 (1–9) × num2 × 1, 10 or 100. Example: 7 × 3 × 100 =
            // 2100, and 2100 ÷ 3 = 700.
            int num4 = UnityEngine.Random.Range(1, 10);
            int num3 = UnityEngine.Random.Range(0, 3);
            num = ((int)UnityEngine.Mathf.Pow(10f, (float)num3)) * num4 * num2;
        }
        else {
            // Second form: a two-digit quotient of at least 11 with a dividend of at most 99; num5
            // = 99/num2 bounds the quotient. When num2 is 9, num5 is 11 and the exclusive bound
            // leaves no value, so 11 is used (99 ÷ 9). Example: num2=4 gives num5=24 and quotients
            // 11–23, e.g. 68 ÷ 4 = 17.
            int num5 = 99 / num2;
            int num4;
            if (num5 == 11) {
                num4 = 11;
            }
            else {
                num4 = UnityEngine.Random.Range(11, num5);
            }
            num = num4 * num2;
        }
        int num6 = num;
        int num7 = num2;
        this.problem = num6 + " ÷ " + num7 + " =";
        this.leftData = num6 + " ÷ " + num7 + " =_0";
        this.rihgtData = "";
        int num8 = num6 / num7;
        this.resultData = num8 + "";
        this.topicName = "";
    }

    /*
	 *0除以任何不是0的数都得0
	 */
    private void Division_1() {
        // The divisor is 1–999 and never zero, so the answer is always 0.
        int num = UnityEngine.Random.Range(1, 1000);
        this.problem = "0 ÷ " + num + " = ";
        this.leftData = "0 ÷ " + num + " = _0";
        this.rihgtData = "";
        this.resultData = "0";
        this.topicName = "";
    }

    /**
     *  单元练习(5)
     */
    private void DanYuanLianxi_5() {
        // num is 1–2 and indexes the topic list at num−1, so volumeText_5 needs at least two
        // entries.
        string[] strs_0 = LocaleManager.getLiteral("volumeText_5").Split('|');
        int num = UnityEngine.Random.Range(1, 3);
        switch (num) {
            case 1:
                this.Division_0();
                break;

            case 2:
                this.Division_1();
                break;
        }
        topicName = strs_0[num - 1];
    }

    /**
     * 两位数乘两位数（1）
     */
    private void MultiplyTwoDigits_0() {
       // A single digit 2–9 times 11–28, with the second factor scaled to 110–280 when num3 is 1.
       int num = UnityEngine.Random.Range(2, 10);
        int num2 = UnityEngine.Random.Range(11, 29);
        int num3 = UnityEngine.Random.Range(0, 2);
        int num4 = num;
        int num5 = num2 * ((int)UnityEngine.Mathf.Pow(10f, (float)num3));
        this.problem = num4 + " × " + num5 + " =";
        this.leftData = num4 + " × " + num5 + " =_0";
        this.rihgtData = "";
        int num6 = num4 * num5;
        this.resultData = num6 + "";
        this.topicName = "";
    }

    /**
     * 两位数乘两位数（2）
     */
    private void MultiplyTwoDigits_1() {
        // The first factor is 11–13, 21–23 or 31–33, possibly ×10; the second is 2 or 3 times 10
        // or 100. num3's bound 3−num4 limits the second factor to 20 or 30 when the first was
        // scaled, so trailing zeros total at most two. Example: 210 × 30 = 6300.
        int num = UnityEngine.Random.Range(1, 4) * 10;
        int num2 = UnityEngine.Random.Range(1, 4);
        int num4 = UnityEngine.Random.Range(0, 2);
        int num5 = UnityEngine.Random.Range(2, 4);
        int num3 = UnityEngine.Random.Range(1, 3 - num4);
        int num6 = (num + num2) * ((int)UnityEngine.Mathf.Pow(10f, (float)num4));
        int num7 = num5 * ((int)UnityEngine.Mathf.Pow(10f, (float)num3));
        this.problem = num6 + " × " + num7 + " =";
        this.leftData = num6 + " × " + num7 + " =_0";
        this.rihgtData = "";
        int num8 = num6 * num7;
        this.resultData = num8 + "";
        this.topicName = "";
    }

    /**
     * 两位数乘两位数（3）
     */
    private void MultiplyTwoDigits_2() {
        // All four digits are 1–3, giving factors 11–33; e.g. 23 × 31 = 713.
        int num = UnityEngine.Random.Range(1, 4);
        int num2 = UnityEngine.Random.Range(1, 4);
        int num3 = UnityEngine.Random.Range(1, 4);
        int num4 = UnityEngine.Random.Range(1, 4);
        int num5 = num * 10 + num2;
        int num6 = num3 * 10 + num4;
        this.problem = num5 + " × " + num6 + " =";
        this.leftData = num5 + " × " + num6 + " =_0";
        this.rihgtData = "";
        int num7 = num5 * num6;
        this.resultData = num7 + "";
        this.topicName = "";
    }

    /**
     * 两位数乘两位数（4）
     */
    private void MultiplyTwoDigits_3() {
        // A three-digit number 101–499 times 5–9.
        int a = UnityEngine.Random.Range(101, 500);
        int b = UnityEngine.Random.Range(5, 10);
        int num = a;
        int num2 = b;
        this.problem = num + " × " + num2 + " =";
        this.leftData = num + " × " + num2 + " =_0";
        this.rihgtData = "";
        int num3 = num * num2;
        this.resultData = num3 + "";
        this.topicName = "";
    }

    /**
     * 单元练习（6）
     */
    private void DanYuanLianxi_6() {
        // volumeText_6 needs at least four entries, indexed by num−1.
        string[] strs_0 = LocaleManager.getLiteral("volumeText_6").Split('|');
        int num = UnityEngine.Random.Range(1, 5);
        switch (num) {
            case 1:
                this.MultiplyTwoDigits_0();
                break;

            case 2:
                this.MultiplyTwoDigits_1();
                break;

            case 3:
                this.MultiplyTwoDigits_2();
                break;

            case 4:
                this.MultiplyTwoDigits_3();
                break;
        }
        topicName = strs_0[num - 1];
    }

    /// <summary>
    /// Replaces a multiple of 10 with the value 2 below it (10 → 8, 20 → 18) and passes other
    /// values through. This gives a value read as tenths a nonzero tenths digit.
    /// </summary>
    private int number(int num) {
        int result = num;
        if (result % 10 == 0) {
            result = num - 2;
        }
        return result;
    }

    /**
     * 小数的意义和性质（1）
     */
    private void UnderstandingOfDecimals_0() {
        // Works in integer tenths: num is 6–19 (10 becomes 8) and is shown as 0.6–1.9.
        int num = number(UnityEngine.Random.Range(6, 20));
        int num2 = UnityEngine.Random.Range(0, 2);
        int num3;
        float num4 = UnityEngine.Mathf.Round(num) / 10f;

        float num5;
        float num6;
        if (num2 == 1) {
            // The addend is 16–19, none a multiple of 10, shown as 1.6–1.9. The answer comes from
            // the integer sum, e.g. 14 + 17 → 3.1, so no float addition is involved.
            num3 = number(UnityEngine.Random.Range(16, 20));
            num5 = UnityEngine.Mathf.Round(num3) / 10f;
            this.problem = num4 + " + " + num5 + " =";
            this.leftData = num4 + " + " + num5 + " =_0";
            this.rihgtData = "";
            num6 = UnityEngine.Mathf.Round(num + num3) / 10f;
        }
        else {
            // The subtrahend is 5 up to num−1, and number can only lower it, so the difference is
            // at least one tenth; num ≥ 6 keeps the range non-empty. Example: num=6 gives 0.6 −
            // 0.5 = 0.1.
            num3 = number(UnityEngine.Random.Range(5, num));
            num5 = UnityEngine.Mathf.Round(num3) / 10f;
            this.problem = num4 + " - " + num5 + " =";
            this.leftData = num4 + " - " + num5 + " =_0";
            this.rihgtData = "";
            num6 = UnityEngine.Mathf.Round(num - num3) / 10f;
        }
        this.resultData = num6 + "";
        this.topicName = "";
    }

    /**
     * 小数的意义和性质（2）
     */
    private void UnderstandingOfDecimals_1() {
        // Subtracts a tenths value 1.1–9.9 from 10, taking the answer from 100 − num tenths.
        // Example: num=37 gives 10 − 3.7 = 6.3.
        int num = UnityEngine.Random.Range(11, 100);
        float num2 = UnityEngine.Mathf.Round(num) / 10f;
        this.problem = "10 - " + num2 + " =";
        this.leftData = "10 - " + num2 + " =_0";
        this.rihgtData = "";
        float num3 = UnityEngine.Mathf.Round(100 - num) / 10f;
        this.resultData = num3 + "";
        this.topicName = "";
    }

    /**
     * 小数的意义和性质（3）
     */
    private void UnderstandingOfDecimals_2() {
        // num 0 compares two 元 amounts in tenths (a 6–499 → 0.6–49.9, b 5–499 → 0.5–49.9). num 1
        // compares a/10 角 with a whole b 角, so num5 is reset to b before the comparison. Example:
        // a=123, b=12 gives 12.3角 vs 12角, '>'.
        int num = UnityEngine.Random.Range(0, 2);
        int a = UnityEngine.Random.Range(6, 500);
        int b = UnityEngine.Random.Range(5, 500);
        float num4 = UnityEngine.Mathf.Round(a) / 10f;
        float num5 = UnityEngine.Mathf.Round(b) / 10f;
        if (num == 0) {
            this.problem = num4 + "元 (      )" + num5 + "元";
            this.leftData = num4 + "元_1";
            this.rihgtData = num5 + "元";
        }
        else {
            this.problem = num4 + "角 (      ) " + b + "角";
            this.leftData = num4 + "角_1";
            this.rihgtData = b + "角";
            num5 = b;
        }
        if (num4 > num5) {
            this.resultData = ">";
        }
        else if (num4 == num5) {
            this.resultData = "=";
        }
        else {
            this.resultData = "<";
        }
        this.topicName = "";
    }

    /**
     * 单元练习（7）
     */
    private void DanYuanLianxi_7() {
        // num 0–2 indexes volumeText_7 directly, which needs at least three entries.
        string[] strs_0 = LocaleManager.getLiteral("volumeText_7").Split('|');
        int num = UnityEngine.Random.Range(0, 3);
        switch (num) {
            case 0:
                this.UnderstandingOfDecimals_0();
                break;

            case 1:
                this.UnderstandingOfDecimals_1();
                break;

            case 2:
                this.UnderstandingOfDecimals_2();
                break;
        }
        topicName = strs_0[num];
    }

    /**
      * 期末考试2（全）
    */
    private void FinalExamTwo() {
        // num is 1–9 over nine generators from three units. volumeText_5, _6 and _7 must hold at
        // least two, four and three entries.
        string[] strs_0 = LocaleManager.getLiteral("volumeText_5").Split('|');
        string[] strs_1 = LocaleManager.getLiteral("volumeText_6").Split('|');
        string[] strs_2 = LocaleManager.getLiteral("volumeText_7").Split('|');
        int num = UnityEngine.Random.Range(1, 10);
        switch (num) {
            case 1:
                this.Division_0();
                topicName = strs_0[0];
                break;

            case 2:
                this.Division_1();
                topicName = strs_0[1];
                break;

            case 3:
                this.MultiplyTwoDigits_0();
                topicName = strs_1[0];
                break;

            case 4:
                this.MultiplyTwoDigits_1();
                topicName = strs_1[1];
                break;

            case 5:
                this.MultiplyTwoDigits_2();
                topicName = strs_1[2];
                break;

            case 6:
                this.MultiplyTwoDigits_3();
                topicName = strs_1[3];
                break;

            case 7:
                this.UnderstandingOfDecimals_0();
                topicName = strs_2[0];
                break;

            case 8:
                this.UnderstandingOfDecimals_1();
                topicName = strs_2[1];
                break;

            case 9:
                this.UnderstandingOfDecimals_2();
                topicName = strs_2[2];
                break;
        }
    }

    /**
     * 除数是一位数的除法
     */
    private void Division_w() {
        int j;
        // Dividend 111–999 and divisor 2–9. The quotient is printed in the problem and the learner
        // supplies only the remainder.
        int a = UnityEngine.Random.Range(111, 1000);
        int b = UnityEngine.Random.Range(2, 10);
        /*
         * 如果是整除，就加入额外的余数
         */
        if (a % b == 0) {
            // Adding 1 to b−1 to a multiple of b guarantees a nonzero remainder below b. Example:
            // 456 ÷ 8 is exact, so adding 3 gives 459 ÷ 8 = 57 remainder 3.
            a += UnityEngine.Random.Range(1, b);
        }
        // j keeps the dividend, because a is overwritten with the quotient on the next line.
        j = a;
        a /= b;

        int num3 = j;
        int num4 = b;
        this.problem = num3 + " ÷ " + num4 + " = " + a + "······(      )";
        this.leftData = num3 + " ÷ " + num4 + " =" + a + "······_0";
        this.rihgtData = "";
        int num5 = num3 % num4;
        this.resultData = num5 + "";
        this.topicName = "";
    }

    /**
     * 两位数乘两位数
     */
    private void MultiplyTwoDigits_w_1() {
        // The first factor has tens and units 3–9, the second 4–9 for both digits. Every
        // units-digit product is at least 12, so the first partial product always carries.
        int num = UnityEngine.Random.Range(3, 10);
        int num2 = UnityEngine.Random.Range(3, 10);
        int num4 = UnityEngine.Random.Range(4, 10);
        int num5 = UnityEngine.Random.Range(4, 10);
        int num3 = num * 10 + num2;
        int num6 = num4 * 10 + num5;
        this.problem = num3 + " × " + num6 + " =";
        this.leftData = num3 + " × " + num6 + " =_0";
        this.rihgtData = "";
        int num7 = num3 * num6;
        this.resultData = num7 + "";
        this.topicName = "";
    }

    /**
     * 三个数乘两位数
     */
    private void MultiplyTwoDigits_w_2() {
        // The product a × num2 is 121–957. For '+', num4 runs from 59 to below 1060 − product, so
        // the result stays under 1060. For '−', num4 runs from 59 to below product − 10, so the
        // result is at least 11. Example: 12 × 15 = 180, so subtraction draws num4 from 59–169.
        int a = UnityEngine.Random.Range(11, 34);
        int num2 = UnityEngine.Random.Range(11, 30);
        int num3 = a * num2;
        int num4, num5;
        if (UnityEngine.Random.Range(1, 3) == 1) {
            int num47 = 1060 - a * num2;
            num4 = UnityEngine.Random.Range(59, num47);
            this.problem = a + " × " + num2 + " + " + num4 + " =";
            this.leftData = a + " × " + num2 + " + " + num4 + " =_0";
            this.rihgtData = "";
            num5 = num3 + num4;
        }
        else {
            int num48 = a * num2 - 10;
            num4 = UnityEngine.Random.Range(59, num48);
            this.problem = a + " × " + num2 + " - " + num4 + " =";
            this.leftData = a + " × " + num2 + " - " + num4 + " =_0";
            this.rihgtData = "";
            num5 = num3 - num4;
        }
        this.resultData = num5 + "";
        this.topicName = "";
    }

    /**
     * 三个数乘两位数（4）
     */
    private void MultiplyTwoDigits_w_3() {
        // Three factors of 5–9, 4–9 and 31–99; the answer is their full product, e.g. 5 × 4 × 31 =
        // 620.
        int num = UnityEngine.Random.Range(5, 10);
        int num2 = UnityEngine.Random.Range(4, 10);
        int num3 = UnityEngine.Random.Range(31, 100);
        this.problem = num + " × " + num2 + " × " + num3 + " =";
        this.leftData = num + " × " + num2 + " × " + num3 + " =_0";
        this.rihgtData = "";
        int num4 = (num * num2) * num3;
        this.resultData = num4 + "";
        this.topicName = "";
    }

}
