// Printing a worksheet (J9): the print button of the open study-area row, and the sheets' sections.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PrintTests
{
    static string Shape(string question)
    {
        return Regex.Replace(question, @"\d+", "#");
    }

    /// <summary>The shapes (digits as #) of 50 questions that make() makes.</summary>
    static HashSet<string> Shapes(Func<string> make)
    {
        return new HashSet<string>(Enumerable.Range(0, 50).Select(i => Shape(make())));
    }

    [Fact]
    public void PrintingSendsTheChosenCountOfTheTopicsQuestions()
    {
        Game.Start(grade: 1);
        Game.Click("chooseNumBtn");
        Game.Click("num1");
        Game.Click("printBtn");
        string sheet = Host.AndroidCalls.Single(c => c.StartsWith("printTitle(")), head = "printTitle(1/5以内的加法/Cal/";
        Assert.StartsWith(head, sheet);
        string[] questions = sheet.Substring(head.Length).TrimEnd(')').TrimEnd(';').Split(';');
        Assert.Equal(20, questions.Length);
        foreach (string q in questions)
        {
            string[] parts = q.Split(' ');
            Assert.Equal("+", parts[1]);
            Assert.InRange(int.Parse(parts[0]) + int.Parse(parts[2]), 0, 5);
        }
        Assert.Contains("YouMeng(print, Cal_1_0)", Host.AndroidCalls);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void ASectionedSheetHoldsEachSectionUnderItsHeading()
    {
        // Grade 4's 口算 unit practice (index 26): six sections, one for each topic 20..25 in order
        // (it used to print topic 23 under 22's heading and 24 twice).
        Game.Start(grade: 4);
        Utils.myCalTye = MyCalculationType.Calculation;
        string[] topics = LocaleManager.getLiteral("volumeText_2").Split('|');
        string[] sections = new QuestionMethod_4().CerateTopicInfo(26, 60).Split('|');
        Assert.Equal(6, sections.Length);
        for (int k = 0; k < 6; k++)
        {
            QuestionMethod_4 question = new QuestionMethod_4();
            HashSet<string> shapes = Shapes(() => { question.CallTheCorrespondingMethod(20 + k); return question.problem; });
            string[] entries = sections[k].TrimEnd(';').Split(';');
            Assert.Equal(topics[k], entries[0]);
            Assert.Equal(10, entries.Length - 1);
            Assert.All(entries.Skip(1), q => Assert.Contains(Shape(q), shapes));
        }

        // Grade 3's second final exam (index 80): nine sections, headed by the topics of units 5, 6, 7
        // (the second heading used to go out as a question of the first section).
        Game.Start(grade: 3);
        string[] headings = new[] { 5, 6, 7 }.SelectMany(u => LocaleManager.getLiteral("volumeText_" + u).Split('|').Where(t => t != "单元练习")).ToArray();
        Assert.Equal(headings, new QuestionMethod_3().CerateTopicInfo(80, 40).Split('|').Select(s => s.Split(';')[0]));
        // and its first final exam (index 40) at 60 questions: thirteen sections, the last one too
        Utils.myCalTye = MyCalculationType.Calculation;
        Assert.Equal(13, new QuestionMethod_3().CerateTopicInfo(40, 60).Split('|').Length);
    }

    [Fact]
    public void GradeFourWrittenUnitPracticeNamesTheTopicOfEachQuestion()
    {
        Game.Start(grade: 4);
        Utils.myCalTye = MyCalculationType.Written;
        string[] topics = LocaleManager.getLiteral("writtenText_1").Split('|');
        QuestionMethod_4 question = new QuestionMethod_4();
        HashSet<string>[] shapes = Enumerable.Range(0, 4).Select(k => Shapes(() => { question.CallTheCorrespondingMethod(10 + k); return question.problem; })).ToArray();
        for (int i = 0; i < 40; i++)
        {
            question.CallTheCorrespondingMethod(14);
            Assert.Contains(Shape(question.problem), shapes[Array.IndexOf(topics, question.topicName)]);
        }
    }

    [Fact]
    public void GradeThreeFractionSumsArePrintedAsShown()
    {
        Game.Start(grade: 3);
        QuestionMethod_3 question = new QuestionMethod_3();
        for (int i = 0; i < 200; i++)
        {
            question.CallTheCorrespondingMethod(31);
            Assert.Equal(Regex.Replace(question.leftData.Split('_')[0], @"\s", ""), Regex.Replace(question.problem, @"\s", ""));
        }
    }
}
