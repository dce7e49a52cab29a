// The locale texts: each grade's file loads, and every topic its choosers offer makes a question.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Loads each grade's locale texts and asks QuestionMethod_&lt;grade&gt; for a question from every
/// topic the choosers show.
/// </summary>
public class LocaleTests
{
    // The study areas as TitleContorl compares them: mode, topic-list key, example key.
    static readonly Dictionary<string, Tuple<MyCalculationType, string, string>> Areas =
        new Dictionary<string, Tuple<MyCalculationType, string, string>>
        {
            { "口算练习", Tuple.Create(MyCalculationType.Calculation, "volumeText", "volumeEX") },
            { "笔算习题", Tuple.Create(MyCalculationType.Written, "writtenText", "writtenEX") },
            { "单位换算", Tuple.Create(MyCalculationType.Conversion, "unitConversionText", "unitConversionEX") },
            { "能力提升", Tuple.Create(MyCalculationType.Billing, "powerEnhancedText", "powerEnhancedEX") },
        };

    [Fact]
    public void EveryOfferedTopicMakesAQuestion()
    {
        // Every grade gets a new folder and host start, so no state from one grade carries into
        // the next.
        for (int grade = 1; grade <= 6; grade++)
        {
            Host.Start(Game.NewFolder());
            Utils.classIndex = grade;
            Assert.NotNull(Resources.Load("Locales/class_" + grade));
            LocaleManager.loadCurrentLocale();
            // The generator for a grade is found by name in the game's assembly, so grade 3 uses
            // QuestionMethod_3.
            Type generator = typeof(Utils).Assembly.GetType("QuestionMethod_" + grade);
            // An area in nameText that is missing from Areas throws KeyNotFoundException and fails
            // the test.
            foreach (string area in LocaleManager.getLiteral("nameText").Split('|'))
            {
                MyCalculationType mode = Areas[area].Item1;
                string key = Areas[area].Item2, exKey = Areas[area].Item3;
                string[] units = LocaleManager.getLiteral(key).Split('|');
                // The choosers' term splits: term 1 shows units below the split, term 2 the rest;
                // 能力提升 shows only its first powerSize_1 units, 单位换算 all of them.
                int split = mode == MyCalculationType.Calculation ? Utils.volumeSize_1[grade - 1]
                    : mode == MyCalculationType.Written ? Utils.writtenSize[grade - 1]
                    : mode == MyCalculationType.Billing ? Utils.powerSize_1[grade - 1] : 0;
                // A split larger than the number of units would make the choosers refer to units
                // that do not exist.
                Assert.True(units.Length >= split, grade + " " + key);
                int offered = mode == MyCalculationType.Billing ? split : units.Length;
                for (int u = 0; u < offered; u++)
                {
                    string literal = LocaleManager.getLiteral(key + "_" + u);
                    // A literal equal to its own key counts as missing.
                    Assert.NotEqual(key + "_" + u, literal);
                    string[] topics = literal.Split('|');
                    // Indexes are built as u * 10 + i, so a unit with more than ten topics would
                    // run into the next unit's indexes.
                    Assert.InRange(topics.Length, 1, 10);
                    if (mode != MyCalculationType.Billing || u == 0)
                    {
                        // Every topic needs an example; in 能力提升 only unit 0 is checked.
                        Assert.True(LocaleManager.getLiteral(exKey + "_" + u).Split('|').Length >= topics.Length, grade + " " + exKey + "_" + u);
                    }
                    for (int i = 0; i < topics.Length; i++)
                    {
                        // The mode and grade are set again before each question, since the
                        // generator reads them from Utils.
                        Utils.classIndex = grade;
                        Utils.myCalTye = mode;
                        object question = Activator.CreateInstance(generator);
                        if (mode == MyCalculationType.Billing)
                        {
                            generator.GetMethod("CallTheCorrespondingMethod_Billing").Invoke(question, new object[] { u * 10 + i, 1, 5 });
                        }
                        else
                        {
                            generator.GetMethod("CallTheCorrespondingMethod").Invoke(question, new object[] { u * 10 + i });
                        }
                        // The context names the grade, area, index and topic, so a failing
                        // question can be found directly.
                        string where = "grade " + grade + " " + area + " index " + (u * 10 + i) + " " + topics[i];
                        Assert.False(string.IsNullOrEmpty((string)generator.GetField("leftData").GetValue(question)), where);
                        Assert.False(string.IsNullOrEmpty((string)generator.GetField("resultData").GetValue(question)), where);
                    }
                }
            }
        }
    }
}
