/*
 * Tests grade 3's fraction drill through to its summary and saved files, and checks the comparison
 * answers of QuestionMethod_3 against the quantities they show. Field reads private string fields
 * of the Compute_3 on the numCompute screen by reflection: resultData is the current answer, with
 * alternatives separated by '?' and fraction parts joined by '—'. Each drill test seeds
 * UnityEngine.Random before startBtn, so the same run of questions comes up every time. Quantity
 * turns texts such as "3.5厘米" into numbers in a group's smallest unit, so both sides of a
 * comparison can be compared directly.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class Grade3DrillTests
{
    /// <summary>
    /// GetField returns null for a name Compute_3 lacks, and GetValue then throws.
    /// </summary>
    static string Field(string name)
    {
        Compute_3 screen = GameObject.Find("numCompute").GetComponent<Compute_3>();
        return (string)typeof(Compute_3).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
    }

    [Fact]
    public void FractionDrillTypedOnThePadEndsInTheSummaryAndTheFiles()
    {
        // Topic 31 with the first count button gives a 20-question drill, as the final asserts
        // expect.
        string folder = Game.Start(grade: 3);
        Game.Click("chooseTopicBtn");
        Game.Click("31/chooseBtn");
        Game.Click("chooseNumBtn");
        Game.Click("num1");
        UnityEngine.Random.InitState(3);
        Game.Click("startBtn");
        int right = 0, skippedBeforeWhole = 0;
        for (int q = 1; q <= 20; q++)
        {
            // A fraction answer is skipped whenever tipsData holds no fraction, except on question
            // 20; the later assert requires at least one such skip.
            string answer = Field("resultData"), next = Field("tipsData");
            if (answer.Contains("—") && !next.Contains("—") && q < 20)
            {
                skippedBeforeWhole++;
                Game.Click("skipBtn");
                continue;
            }
            // When an answer has several forms, q picks one, so with two forms question 3 types
            // form[1] and question 4 form[0].
            string[] form = answer.Split('?');
            // Question 2 types "9" and is left out of the right count.
            string typed = q == 2 ? "9" : form[q % form.Length];
            // On every third fraction answer each slot is filled on its own, denominator first;
            // the other fraction answers are typed as one string of digits with the dash removed.
            if (typed.Contains("—") && q % 3 == 0)
            {
                // tapping a slot sends the digits to it alone
                Game.Click("down");
                Game.Click("key" + typed.Split('—')[1]);
                Game.Click("up");
                Game.Click("key" + typed.Split('—')[0]);
            }
            else
            {
                foreach (char c in typed.Replace("—", ""))
                {
                    Game.Click("key" + c);
                }
            }
            Game.Click("confirmBtn");
            right += q == 2 ? 0 : 1;
        }
        Assert.True(skippedBeforeWhole > 0);
        Assert.Equal(right.ToString(), Game.Text("overPanel(Clone)/rightNum"));
        Assert.Equal("20", Game.Text("totalNumber"));
        // Topic 31 belongs to unit 3 as its topic 1, so the summary title is entry 1 of
        // volumeText_3.
        Assert.Equal(LocaleManager.getLiteral("volumeText_3").Split('|')[1], Game.Text("title_1"));
        Assert.Null(GameObject.Find("computePanel"));
        Assert.Equal(20, Utils.practiceDataList[0].practiceRecordList.Count);
        // The saved JSON must carry topic 31 in both files.
        Assert.Contains("\"errorTopicIndex\":31", File.ReadAllText(Path.Combine(folder, "Error_3.json")));
        Assert.Contains("\"practiceTitleIndex\":31", File.ReadAllText(Path.Combine(folder, "Practice_3.json")));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void AConfirmWithNothingTypedOnTheFractionPadIsIgnoredAndThePadStaysOn()
    {
        Game.Start(grade: 3);
        Game.Click("chooseTopicBtn");
        Game.Click("31/chooseBtn");
        UnityEngine.Random.InitState(3);
        Game.Click("startBtn");
        // IndexOf gives -1 when there is no dash and 0 when the text starts with one, so the loop
        // stops only at an answer with a part before the dash.
        while (Field("resultData").IndexOf('—') <= 0)
        {
            Game.Click("skipBtn");
        }
        string remain = Game.Text("remainNum");
        Game.Click("confirmBtn");
        // An unchanged remaining count shows the empty confirm neither marked nor advanced the
        // question.
        Assert.Equal(remain, Game.Text("remainNum"));
        string[] fraction = Field("resultData").Split('?')[0].Split('—');
        foreach (int part in new[] { 0, 1 })
        {
            Game.Click(part == 0 ? "up" : "down");
            fraction[part].ToList().ForEach(c => Game.Click("key" + c));
        }
        Game.Click("confirmBtn");
        while (GameObject.Find("computePanel") != null)
        {
            Game.Click("skipBtn");
        }
        // Only the one fraction answered before skipping out counts as right.
        Assert.Equal("1", Game.Text("overPanel(Clone)/rightNum"));
        Assert.Empty(Host.Errors);
    }

    static double Quantity(string text)
    {
        // Lengths are scaled to 毫米 and money to 角, so "2米" gives 2000 and "3元" gives 30; a unit
        // not in the list gives index -1 and the lookup throws.
        string[] units = { "毫米", "厘米", "分米", "米", "角", "元" };
        double[] size = { 1, 10, 100, 1000, 1, 10 };
        Match m = Regex.Match(text, @"^([\d.]+)(\D+)$");
        return double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture) * size[System.Array.IndexOf(units, m.Groups[2].Value)];
    }

    [Fact]
    public void ComparisonAnswersMatchTheQuantitiesShown()
    {
        Game.Start(grade: 3);
        // A fixed seed makes the 800 generated questions the same on every run.
        UnityEngine.Random.InitState(1);
        QuestionMethod_3 question = new QuestionMethod_3();
        foreach (MyCalculationType mode in new[] { MyCalculationType.Calculation, MyCalculationType.Conversion })
        {
            Utils.myCalTye = mode;
            for (int i = 0; i < 400; i++)
            {
                // Topic 72 is used under Calculation and 11 under Conversion; leftData's part
                // before '_' is the left quantity.
                question.CallTheCorrespondingMethod(mode == MyCalculationType.Calculation ? 72 : 11);
                double left = Quantity(question.leftData.Split('_')[0]), right = Quantity(question.rihgtData);
                string shown = question.leftData + " ( ) " + question.rihgtData;
                // The expected sign is worked out from the scaled values, so "5分米 ( ) 40厘米" must
                // give ">" because 500 > 400.
                Assert.True((left > right ? ">" : left < right ? "<" : "=") == question.resultData, shown + " expects " + question.resultData);
            }
        }
    }
}
