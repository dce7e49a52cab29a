// Drills in grades 1 and 2 (computePanel_1/_2), the summary after a drill, and the scratch paper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Drills12Tests
{
    /// <summary>
    /// The expected practiceBoolList of a run played by Play: question 1 right, question 2 wrong,
    /// question 3 skipped and marked "0" like a wrong one, the other seven right, which gives the 8
    /// right and 2 wrong that AssertSaved and the summary test check.
    /// </summary>
    static readonly string[] Marks = { "1", "0", "0", "1", "1", "1", "1", "1", "1", "1" };

    /// <summary>Opens that study area's row (row 0 opens by itself) and starts its default topic.</summary>
    static void StartDrill(string area)
    {
        // The row name comes from the area's position in the '|'-separated nameText list, so 单位换算
        // at position 1 gives "titlePrefabs_1"; an area missing from the list gives
        // "titlePrefabs_-1", and Game.Click then fails its assert.
        string row = "titlePrefabs_" + Array.IndexOf(LocaleManager.getLiteral("nameText").Split('|'), area);
        // BGImage is found only under an open row, so open is clicked only for a closed row.
        if (GameObject.Find(row + "/BGImage") == null)
        {
            Game.Click(row + "/open");
        }
        Game.Click("startBtn");
    }

    /// <summary>Answers the open drill with the keypad: the 1st right, the 2nd wrong, the 3rd skipped, the rest right.</summary>
    static void Play<T>(string screen) where T : Component
    {
        // One pass per question of the drill's count; each Game.Click runs a second of frames, so
        // every mark has cleared before the next read.
        for (int i = 0; i < Utils.topicNum; i++)
        {
            // resultData is re-read each pass because each new question replaces it; it is a
            // private field, hence the reflection on the screen's component of type T.
            string answer = (string)typeof(T).GetField("resultData", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(GameObject.Find(screen).GetComponent<T>());
            // Skipping the third question sends no keys, so its record keeps the empty "(   )"
            // answer that AssertSaved checks.
            if (i == 2)
            {
                Game.Click("skipBtn");
                continue;
            }
            // On the second question a wrong answer is built from the right one: a numeric answer
            // "1" gets "2" and any other number gets "1" (for "7", "1" is typed), while a
            // comparison "<" gets ">" and any other sign gets "<".
            string typed = i != 1 ? answer : char.IsDigit(answer[0]) ? (answer == "1" ? "2" : "1") : (answer == "<" ? ">" : "<");
            foreach (char c in typed)
            {
                Game.Click(c == '<' ? "lessBtn" : c == '>' ? "moreBtn" : c == '=' ? "equalBtn" : "key" + c);
            }
            Game.Click("confirmBtn");
        }
        // Once the last answer is confirmed the drill panel must be gone, which shows the count
        // was honoured.
        Assert.Null(GameObject.Find("computePanel"));
    }

    /// <summary>Practice_g.json holds the runs newest first, each played as Play does, with records ending in their flag; Error_g.json their mistakes, oldest first.</summary>
    static void AssertSaved(string folder, int grade, params string[] flags)
    {
        // Reading both files from disk checks what was saved, not only what is held in Utils.
        List<PracticeRecordData> runs = JsonUtility.FromJson<PracticeRecordList>(File.ReadAllText(Path.Combine(folder, "Practice_" + grade + ".json"))).PracticeRecordJson;
        List<ErrorData> errors = JsonUtility.FromJson<ErrorDataList>(File.ReadAllText(Path.Combine(folder, "Error_" + grade + ".json"))).ErrorJson;
        Assert.Equal(flags.Length, runs.Count);
        Assert.Equal(flags.Length, errors.Count);
        for (int r = 0; r < flags.Length; r++)
        {
            // Each run was played by Play, so every run has the same marks and counts whatever its
            // topic.
            PracticeRecordData run = runs[r];
            Assert.Equal(Marks, run.practiceBoolList);
            Assert.Equal(8, run.rightNum);
            Assert.Equal(2, run.errorNum);
            for (int i = 0; i < Marks.Length; i++)
            {
                // A record has five '|'-separated fields: question, typed answer, a third field,
                // right answer and a flag; the typed answer equals the right answer exactly where
                // the mark is "1".
                string[] fields = run.practiceRecordList[i].Split('|');
                Assert.Equal(5, fields.Length);
                Assert.Equal(flags[r], fields[4]);
                Assert.Equal(Marks[i] == "1", fields[1] == fields[3]);
            }
            // The limit of 2 leaves everything after the first '|', so the skipped third record's
            // typed field is checked to be the blank "(   )".
            Assert.StartsWith("(   )|", run.practiceRecordList[2].Split(new[] { '|' }, 2)[1]);
            // Runs are newest first and mistakes oldest first, so with two flags run 0 pairs with
            // errors[1] and run 1 with errors[0].
            ErrorData error = errors[flags.Length - 1 - r];
            // The saved mistakes are records 1 and 2, the wrong answer and the skipped question.
            Assert.Equal(run.practiceRecordList.GetRange(1, 2), error.errorRecordList);
            // The topic index is kept whole and the unit is its tens, so a practiceTitleIndex of
            // 23 is saved as topic 23 in unit 2.
            Assert.Equal(new[] { run.practiceTitleIndex, run.practiceTitleIndex / 10 }, new[] { error.errorTopicIndex, error.errorTitleIndex });
        }
    }

    [Fact]
    public void Grade1DrillsSaveTheRunsAndTheirMistakes()
    {
        string folder = Game.Start(grade: 1);
        StartDrill("口算练习");
        Assert.Equal("1/10", Game.Text("remainNum"));
        // Back during a drill asks the Android host for an ad and opens the exit panel; cancelling
        // it closes the panel and leaves the drill running.
        Game.Click("backBtn");
        Assert.Contains("showAD(0)", Host.AndroidCalls);
        Game.Click("exitCancelBtn");
        Assert.Null(GameObject.Find("exitPanel"));
        Play<Compute_1>("Compute_1");
        Game.Click("closeOverBtn");
        StartDrill("单位换算");
        Assert.NotNull(GameObject.Find("ConversionPanel/num_right"));
        Play<Compute_1>("Compute_1");
        // Newest first: the 单位换算 run carries flag "2" and the earlier 口算练习 run carries "0".
        AssertSaved(folder, 1, "2", "0");

        // A third drill abandoned through exitSureBtn closes the panel without saving, so both
        // files still hold only the two finished runs.
        Game.Click("closeOverBtn");
        Game.Click("startBtn");
        Game.Click("backBtn");
        Game.Click("exitSureBtn");
        Assert.Null(GameObject.Find("computePanel"));
        AssertSaved(folder, 1, "2", "0");
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void Grade2DrillsSaveTheRunsAndTheirMistakes()
    {
        string folder = Game.Start(grade: 2);
        StartDrill("口算练习");
        // Grade 2 plays its drills on the numCompute and unitConversion screens, with their own
        // components, and saves under Practice_2 and Error_2.
        Play<NumCompute>("numCompute");
        Game.Click("closeOverBtn");
        StartDrill("单位换算");
        Play<UnitConversion>("unitConversion");
        AssertSaved(folder, 2, "2", "0");
        Assert.Empty(Host.Errors);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void ASkipWhileTheMarkShowsIsIgnored(int grade)
    {
        Game.Start(grade: grade);
        Game.Click("startBtn");
        // Host.Click runs no frames, so the skip lands while the mark of the answered question
        // still shows; Game.Click then skips the rest.
        Game.Click("key1");
        Host.Click("confirmBtn");
        Host.Click("skipBtn");
        while (GameObject.Find("computePanel") != null)
        {
            Game.Click("skipBtn");
        }
        // Exactly ten records and marks means the ignored skip neither recorded a question nor
        // moved past one.
        Assert.Equal(10, Utils.topicList.Count);
        Assert.Equal(10, Utils.boolList.Count);
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void TheSummaryShowsTheRunAndItsButtonsWork()
    {
        Game.Start(grade: 1);
        StartDrill("口算练习");
        Play<Compute_1>("Compute_1");
        // Eight of ten right shows 加油; the theory below checks the other conclusions.
        Assert.Equal(new[] { Utils.topicTitle, "10", "8", "加油" }, new[] { Game.Text("title_1"), Game.Text("totalNumber"), Game.Text("rightNum"), Game.Text("conclusionText") });
        // answerTimeText is "minutes:seconds", so "1:5" is shown as "1分5秒".
        string[] time = Utils.answerTimeText.Split(':');
        Assert.Equal(time[0] + "分" + time[1] + "秒", Game.Text("timeNum"));
        // In the dump every question takes two rows after a first one: its formula clone, whose
        // text joins record fields 0 to 2, and then its mark sprite.
        string[] rows = Host.Show("showContent").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < 10; i++)
        {
            string[] record = Utils.topicList[i].Split('|');
            Assert.Equal("formula(Clone) \"" + record[0] + record[1] + record[2] + "\"", rows[1 + 2 * i].Trim());
            Assert.Equal(Marks[i] == "1" ? "mark <right>" : "mark <wrong>", rows[2 + 2 * i].Trim());
        }

        Game.Click("shareOverBtn");
        Assert.Contains("shareApk()", Host.AndroidCalls);
        // 再练一次 closes the summary and starts the same topic again at "1/10"; closing the second
        // summary leaves two runs in practiceDataList.
        Game.Click("againBtn");
        Assert.Null(GameObject.Find("overPanel(Clone)"));
        Assert.Equal("1/10", Game.Text("computePanel/Compute_1/remainNum"));
        Play<Compute_1>("Compute_1");
        Game.Click("closeOverBtn");
        Assert.Null(GameObject.Find("overPanel(Clone)"));
        Assert.Equal(2, Utils.practiceDataList.Count);
        Assert.Empty(Host.Errors);
    }

    [Theory]
    [InlineData(10, "全部通过")]
    [InlineData(7, "加油")]
    [InlineData(6, "再接再厉")]
    public void TheConclusionFollowsTheShareRight(int right, string conclusion)
    {
        Game.Start(grade: 1);
        // These are the Utils values the summary reads, set directly so the prefab can be shown
        // with no drill played; the empty topicList gives it no rows.
        Utils.topicNum = 10;
        Utils.rightNum = right;
        Utils.answerTimeText = "1:5";
        Utils.topicList = new List<string>();
        UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefabs/overPanel"));
        // A tenth of a second of frames lets the new panel fill in its texts before they are read.
        Host.Run(0.1f);
        Assert.Equal(conclusion, Game.Text("conclusionText"));
    }

    [Fact]
    public void TheScratchPaperDrawsStrokesClearsAndCloses()
    {
        Game.Start(grade: 2);
        Game.Click("startBtn");
        Game.Click("draftBtn");
        // Pressing, holding, moving and releasing draws one PaintBrush stroke; the 0.3 s and 0.2 s
        // waits give the brush frames in which to add points, and five are expected.
        Host.Press(600, 1000);
        Host.Run(0.3f);
        Host.Move(700, 1100);
        Host.Run(0.2f);
        Host.Release();
        Host.Run(0.2f);
        LineRenderer line = GameObject.Find("PaintBrush(Clone)").GetComponent<LineRenderer>();
        Assert.Equal(5, line.positionCount);
        // The move between press and release is why the first and last points differ.
        Assert.NotEqual(line.GetPosition(0), line.GetPosition(4));
        Game.Click("clearLineBtn");
        Assert.Null(GameObject.Find("PaintBrush(Clone)"));
        // A tap makes another stroke, so the close that follows is shown to remove strokes as well
        // as the panel, leaving the numCompute drill open underneath.
        Host.Press(100, 100);
        Host.Run(0.1f);
        Host.Release();
        Game.Click("closeDraftBtn");
        Assert.Null(GameObject.Find("PaintBrush(Clone)"));
        Assert.Null(GameObject.Find("draftPanel"));
        Assert.NotNull(GameObject.Find("numCompute"));
        Assert.Empty(Host.Errors);
    }
}
