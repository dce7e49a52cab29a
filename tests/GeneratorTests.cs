/*
 * Checks the question generators of grades one to six by calling them many times and checking each
 * shown question (leftData) against its key (resultData). Most checks reparse the text with
 * regexes and recompute the answer, either directly or through Evaluate. The static Utils.myCalTye
 * is set before each generator is used, and the generators read it when picking a topic. The long
 * test ends by reseeding a grade 6 question, playing it through the game screens and typing its
 * key, which must be judged right.
 */
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GeneratorTests
{
    [Fact]
    public void GradeOneAdditionGivesTheSum()
    {
        // Starting on a new folder gives each test a fresh game state before any generator runs.
        Host.Start(Game.NewFolder());
        Utils.myCalTye = MyCalculationType.Calculation;
        QuestionMethod_1 question = new QuestionMethod_1();
        for (int i = 0; i < 20; i++)
        {
            question.CallTheCorrespondingMethod(0);
            string[] parts = question.leftData.Split(' ');
            Assert.Equal(4, parts.Length);
            Assert.Equal("+", parts[1]);
            Assert.Equal("=", parts[3]);
            // The key must be the sum written as an integer; "3 + 4 =" splits into four parts and
            // needs key "7".
            Assert.Equal((int.Parse(parts[0]) + int.Parse(parts[2])).ToString(), question.resultData);
        }
    }

    [Fact]
    public void KeysAreTheAnswersOfTheShownQuestionsAndCanBeTyped()
    {
        Host.Start(Game.NewFolder());
        // grade 1, 连加 连减: there is no minus key, so no answer may be negative
        Utils.myCalTye = MyCalculationType.Calculation;
        QuestionMethod_1 first = new QuestionMethod_1();
        for (int i = 0; i < 1200; i++)
        {
            // i % 4 cycles topic indices 82 to 85, so each one is drawn 300 times.
            first.CallTheCorrespondingMethod(82 + i % 4);
            // TrimEnd strips the trailing "=" and spaces so DataTable.Compute sees only the
            // expression.
            int answer = Convert.ToInt32(Evaluate(first.leftData.TrimEnd('=', ' ')));
            Assert.True(answer >= 0 && answer.ToString() == first.resultData, first.leftData + first.resultData);
        }
        // grade 2, 乘除加减: 2 × 2 - c is drawn with Range(5, 4), which must not go below zero
        QuestionMethod_2 second = new QuestionMethod_2();
        // Many draws are needed because a negative result comes only from particular random
        // values.
        for (int i = 0; i < 5000; i++)
        {
            second.CallTheCorrespondingMethod(62);
            Assert.True(Evaluate(second.leftData.TrimEnd('=', ' ')) >= 0, second.leftData + second.resultData);
        }
        // grade 3: 笔算 division always leaves a remainder; 能力提升 time and square keys, each type once a set
        Utils.myCalTye = MyCalculationType.Written;
        QuestionMethod_3 third = new QuestionMethod_3();
        for (int i = 0; i < 300; i++)
        {
            third.CallTheCorrespondingMethod(30);
            string[] parts = third.leftData.Split(' ');
            // parts[0] and parts[2] are the operands on either side of the operator token, so the
            // key must be their remainder.
            Assert.Equal(int.Parse(parts[0]) % int.Parse(parts[2]) + "", third.resultData);
            Assert.NotEqual("0", third.resultData);
        }
        int seen = 0;
        for (int n = 1; n <= 51; n++)
        {
            // For n from 1 to 28 this passes 0 with items 1..28 of 28, then for n from 29 to 51 it
            // passes 60 with items 1..23 of 23, so each of the 51 items is produced exactly once.
            third.CallTheCorrespondingMethod_Billing(n <= 28 ? 0 : 60, n <= 28 ? n : n - 28, n <= 28 ? 28 : 23);
            Match cloth = Regex.Match(third.leftData, "一条长(\\d+)厘米的长方形的手帕");
            if (third.leftData.StartsWith("分针从"))
            {
                Assert.Equal("300", third.resultData);
                seen++;
            }
            if (cloth.Success)
            {
                Assert.Equal(2 * int.Parse(cloth.Groups[1].Value) + "", third.resultData);
                seen++;
            }
            if (third.leftData.Contains("长方形也变正方形"))
            {
                Assert.Contains("宽增加(②)厘米", third.leftData);
                seen++;
            }
        }
        // Each of the three checked item types must turn up exactly once across both sets.
        Assert.Equal(3, seen);
        // grade 3 能力提升 集合: both = violin + piano + neither - total is never negative
        for (int i = 0; i < 300; i++)
        {
            third.CallTheCorrespondingMethod_Billing(80, 2, 20);
            MatchCollection counts = Regex.Matches(third.leftData, "\\d+");
            // The first number is taken as the total; for example total 40 with 25, 20 and 5 gives
            // key 10.
            Assert.Equal(int.Parse(counts[1].Value) + int.Parse(counts[2].Value) + int.Parse(counts[3].Value) - int.Parse(counts[0].Value) + "", third.resultData);
            Assert.DoesNotContain("-", third.resultData);
        }
        // grade 3 能力提升: the apples' lead after restocking is option B's 19, and the dancers to add make a times the singers
        string apples = "";
        for (int n = 1; n <= 25; n++)
        {
            third.CallTheCorrespondingMethod_Billing(10, n, 25);
            // Keeps the last fruit-shop text with its key appended, so the assertion after the
            // loop can read it.
            apples = third.leftData.StartsWith("水果店") ? third.leftData + third.resultData : apples;
        }
        MatchCollection kg = Regex.Matches(apples, "\\d+"); // lead, apples in, pears in
        // For example a lead of 10, 15 in and 6 out gives 19, and the key must end in "B".
        Assert.True(int.Parse(kg[0].Value) + int.Parse(kg[1].Value) - int.Parse(kg[2].Value) == 19 && apples.EndsWith("B"), apples);
        third.CallTheCorrespondingMethod_Billing(40, 6, 20);
        MatchCollection people = Regex.Matches(third.leftData, "\\d+"); // dancers, singers, times
        // For example 3 times 8 singers less 20 dancers gives key 4.
        Assert.Equal(int.Parse(people[2].Value) * int.Parse(people[1].Value) - int.Parse(people[0].Value) + "", third.resultData);
        // grade 4: 平方千米 is spelled right in 单位换算 and in 能力提升, and 能力提升 shows no 3.6E+07
        Utils.myCalTye = MyCalculationType.Conversion;
        QuestionMethod_4 fourth = new QuestionMethod_4();
        // 26 × 40 rounds, so each of the 26 items of the second call is seen 40 times.
        for (int n = 1; n <= 26 * 40; n++)
        {
            fourth.CallTheCorrespondingMethod(1);
            Assert.DoesNotContain("平米千米", fourth.leftData + fourth.rihgtData);
            fourth.CallTheCorrespondingMethod_Billing(10, (n - 1) % 26 + 1, 26);
            Assert.DoesNotContain("平米千米", fourth.leftData);
            // "E+" would mean a number printed in exponent form.
            Assert.DoesNotContain("E+", fourth.leftData);
        }
        // grade 4 能力提升: the 亿 items' key is the largest or smallest digit that fits; eggs (3 sides a minute) and cakes (2 sides per 3 minutes) take the fewest minutes
        string digits = "";
        for (int n = 13; n <= 26; n++)
        {
            fourth.CallTheCorrespondingMethod_Billing(1, n, 26);
            // less matches "(①)X<Y" at the end of the text; round matches "A(①)B≈C亿" at its start.
            Match less = Regex.Match(fourth.leftData, "\\(①\\)(\\d+)<(\\d+)$"), round = Regex.Match(fourth.leftData, "^(\\d+)\\(①\\)(\\d+)≈(\\d+)亿");
            if (less.Success)
            {
                // Takes the largest d with d·100000000 + X < Y; for X 30000000 and Y 500000000, 4
                // gives 430000000 and 5 is too big, so 4.
                digits += Enumerable.Range(0, 10).Last(d => d * 100000000L + long.Parse(less.Groups[1].Value) < long.Parse(less.Groups[2].Value)) + "=" + fourth.resultData + " ";
            }
            if (round.Success)
            {
                // Takes the first digit that, put between A and B and rounded to whole 亿 by adding
                // 50000000 and integer-dividing, gives C.
                digits += Enumerable.Range(0, 10).First(d => (long.Parse(round.Groups[1].Value + d + round.Groups[2].Value) + 50000000) / 100000000 + "" == round.Groups[3].Value) + "=" + fourth.resultData + " ";
            }
        }
        // Needs exactly four such items, each found digit equal to its key ("d=d ").
        Assert.Matches("^((\\d)=\\2 ){4}$", digits);
        // grade 4 能力提升: angles split evenly, blanks filled to the heading's 最大/最小, and the street's length has a gap fewer than its flowers
        for (int n = 1; n <= 34; n++)
        {
            fourth.CallTheCorrespondingMethod_Billing(20, n, 34);
            if (fourth.leftData.StartsWith("把直角2等分"))
            {
                // The key is 45_60_60_30.
                Assert.Equal(90 / 2 + "_" + 180 / 3 + "_" + 360 / 6 + "_" + 360 / 12, fourth.resultData);
            }
        }
        for (int n = 1; n <= 25; n++)
        {
            fourth.CallTheCorrespondingMethod_Billing(50, n, 25);
            Match street = Regex.Match(fourth.leftData, "街道长(\\d+)米.*一共种了(\\d+)棵花");
            if (street.Success)
            {
                // Length equals gap × (flowers − 1); 100 metres with 11 flowers needs key 10.
                Assert.Equal(int.Parse(street.Groups[1].Value), int.Parse(fourth.resultData) * (int.Parse(street.Groups[2].Value) - 1));
            }
            bool largest = fourth.leftData.Contains("最大能填几");
            string keys = "";
            // Matches "k×(  )<b" or ">" with two no-break spaces as the blank.
            foreach (Match blank in Regex.Matches(fourth.leftData, "(\\d+)×\\(\u00A0\u00A0\\)([<>])(\\d+)"))
            {
                int times = int.Parse(blank.Groups[1].Value), bound = int.Parse(blank.Groups[3].Value);
                Assert.True(largest == (blank.Groups[2].Value == "<"), fourth.leftData);
                // For 7×(  )<50 the largest is 49/7 = 7; for 7×(  )>50 the smallest is 50/7 + 1 =
                // 8.
                keys += (largest ? (bound - 1) / times : bound / times + 1) + "_";
            }
            // Items with no blanks skip the check; otherwise the keys joined by "_" must equal
            // resultData.
            Assert.True(keys == "" || keys == fourth.resultData + "_", fourth.leftData + fourth.resultData);
        }
        foreach (int puzzle in new[] { 3, 5 })
        {
            fourth.CallTheCorrespondingMethod_Billing(70, puzzle, 14);
            int[] counts = Regex.Matches(fourth.leftData, "\\)(煎|如果烙)(\\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[2].Value)).ToArray();
            // Puzzle 3 expects (2c+2)/3 per count, so 4 gives 3; puzzle 5 expects 3c, so 5 gives
            // 15.
            Assert.Equal(string.Join("_", counts.Select(c => puzzle == 3 ? (2 * c + 2) / 3 : 3 * c)), fourth.resultData);
        }
        // grade 5 笔算: 简便运算（二） keys are the exact sum; 近似数 keys round the exact product or quotient half up
        Utils.myCalTye = MyCalculationType.Written;
        QuestionMethod_5 fifth = new QuestionMethod_5();
        int worked = 0;
        for (int i = 0; i < 10000; i++)
        {
            int topic = new[] { 5, 2, 11, 12, 13 }[i % 5];
            fifth.CallTheCorrespondingMethod(topic);
            // Accepts either a sum or difference of products before "=", or "a × b" or "a ÷ b"
            // before " ≈".
            Match shown = Regex.Match(fifth.leftData, "^([0-9.]+×[0-9.]+([+-][0-9.]+×[0-9.]+)+(?==)|[0-9.]+ [×÷] [0-9.]+(?= ≈))");
            if (!shown.Success)
            {
                continue;
            }
            worked++;
            decimal exact = Evaluate(shown.Value);
            // Topic 11 rounds to whole numbers, 13 to two places, and the rest to one; topic 5 is
            // compared exactly.
            int decimals = topic == 11 ? 0 : topic == 13 ? 2 : 1;
            Assert.Equal(topic == 5 ? exact : decimal.Round(exact, decimals, MidpointRounding.AwayFromZero), decimal.Parse(fifth.resultData));
        }
        // Most texts must match, so a pattern that no longer fits cannot pass by skipping
        // everything.
        Assert.True(worked > 8000);
        // grade 4 口算 and grade 5 笔算 ≈: the quotient is rounded half up where the phone writes a decimal comma too
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // de-DE writes a decimal comma, so any culture-dependent formatting in the generators
        // shows up here.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            for (int i = 0; i < 200; i++)
            {
                Utils.myCalTye = MyCalculationType.Calculation;
                fourth.CallTheCorrespondingMethod(21);
                Utils.myCalTye = MyCalculationType.Written;
                fifth.CallTheCorrespondingMethod(11);
                foreach (string shown in new[] { fourth.leftData + "=" + fourth.resultData, fifth.leftData + "=" + fifth.resultData })
                {
                    Match quotient = Regex.Match(shown, "^([0-9,]+) ÷ ([0-9,]+) ≈.*=(\\d+)$");
                    // Under de-DE, decimal.Parse reads the comma as the decimal point; the
                    // quotient rounded half away from zero must equal the key.
                    Assert.Equal(decimal.Round(decimal.Parse(quotient.Groups[1].Value) / decimal.Parse(quotient.Groups[2].Value), MidpointRounding.AwayFromZero) + "", quotient.Groups[3].Value);
                }
            }
        }
        finally
        {
            // Restores the culture so the rest of the test runs as before.
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
        // grade 6: a difference of fractions is never negative, and the longest answer (7 digits) fits the pad
        Utils.myCalTye = MyCalculationType.Calculation;
        QuestionMethod_6 sixth = new QuestionMethod_6();
        int seed = 0;
        // Runs at least 1000 seeds and keeps going until a key has seven digits besides its
        // underscores, so the replay below types such a key.
        for (int i = 0; i < 1000 || sixth.resultData.Replace("_", "").Length < 7 || !sixth.resultData.Contains("_"); i++)
        {
            // seed keeps the last value so the game can be reseeded to draw the same question.
            UnityEngine.Random.InitState(seed = i);
            sixth.CallTheCorrespondingMethod(4);
            Assert.DoesNotContain("-", sixth.resultData);
        }
        Game.Start(grade: 6);
        Game.Click("chooseTopicBtn");
        Game.Click("4/chooseBtn");
        // Reseeding just before startBtn expects the game to draw what sixth drew for this seed.
        UnityEngine.Random.InitState(seed);
        Game.Click("startBtn");
        foreach (char c in sixth.resultData.Replace("_", ""))
        {
            // Underscores are dropped; every digit must have a key that Host.Click finds.
            Assert.True(Host.Click("key" + c));
        }
        Host.Click("confirmBtn");
        // Runs 0.2 seconds so the answer is judged and the result image updates.
        Host.Run(0.2f);
        Assert.Equal("right", GameObject.Find("rightOrWrongImage").GetComponent<Image>().sprite.name);
    }

    static decimal Evaluate(string shown)
    {
        // × and ÷ are swapped for * and / before DataTable.Compute evaluates the text.
        return Convert.ToDecimal(new DataTable().Compute(shown.Replace("×", "*").Replace("÷", "/"), null));
    }
}
