/*
 * Tests the practice-records page, either by writing saved records straight into
 * Practice_GRADE.json or by playing drills through the screens. Page() reads the page back as a
 * comma-joined list, and SavedCount reads how many records the file still holds. The tests click
 * edit, toggle, clear, clear-all and grade switches, then check rows, date lines, totals, the
 * file, and that Host.Errors stays empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RecordsTests
{
    /// <summary>A saved drill as the drill scripts make it: right/wrong answers, use time "m:s", date "M月D日".</summary>
    static PracticeRecordData Drill(string name, int right, int wrong, string day)
    {
        // The lists start empty and the loop adds one entry per answer, so the list lengths match
        // right + wrong.
        var record = new PracticeRecordData { practiceTitleName = name, practiceTitleEX = "例", practiceUseTime = "1:5", rightNum = right, errorNum = wrong, practiceTime = day, practiceRecordList = new List<string>(), practiceBoolList = new List<string>() };
        for (int i = 0; i < right + wrong; i++)
        {
            // For i = 2 the entry is "2+1=|3||3|0".
            record.practiceRecordList.Add(i + "+1=|" + (i + 1) + "||" + (i + 1) + "|0");
            // The first right entries are "1" and the rest "0", so the lists agree with rightNum
            // and errorNum.
            record.practiceBoolList.Add(i < right ? "1" : "0");
        }
        return record;
    }

    /// <summary>Writes Practice_GRADE.json as the drill scripts do (newest first), starts at that grade and opens the page.</summary>
    static string OpenPage(int grade, params PracticeRecordData[] newestFirst)
    {
        string folder = Game.NewFolder("MathClass\ti\t" + grade, "MathVolume\ti\t0");
        var list = new PracticeRecordList { PracticeRecordJson = new List<PracticeRecordData>(newestFirst) };
        // JsonUtility writes the list wrapper; the same type is read back by SavedCount.
        File.WriteAllText(Path.Combine(folder, "Practice_" + grade + ".json"), JsonUtility.ToJson(list), Encoding.UTF8);
        Game.Start(folder);
        Game.Click("recordsBtn");
        return folder;
    }

    /// <summary>The page, line by line: a date line's text or a row's topic name.</summary>
    static string Page()
    {
        Transform content = GameObject.Find("Content_Practice").transform;
        var lines = new List<string>();
        for (int i = 0; i < content.childCount; i++)
        {
            GameObject line = content.GetChild(i).gameObject;
            // Children named "timeText…" are date lines and give their text; every other child
            // gives "name:elText", such as "PracticePre_0:b".
            lines.Add(line.name.StartsWith("timeText") ? line.GetComponent<Text>().text : line.name + ":" + line.transform.Find("elText").GetComponent<Text>().text);
        }
        return string.Join(",", lines);
    }

    static int SavedCount(string folder, int grade)
    {
        string json = File.ReadAllText(Path.Combine(folder, "Practice_" + grade + ".json"));
        return JsonUtility.FromJson<PracticeRecordList>(json).PracticeRecordJson.Count;
    }

    [Fact]
    public void WithNoRecordsThePageShowsItsTip()
    {
        Game.Start(grade: 1);
        Game.Click("recordsBtn");
        Assert.NotNull(GameObject.Find("tipsText"));
        Assert.Equal("", Game.Text("myPracticeText"));
        Assert.Null(GameObject.Find("editBtn"));
        // An empty Page() means Content_Practice has no children.
        Assert.Equal("", Page());
        Assert.Empty(Host.Errors);
    }

    /// <summary>Plays the open row's drill from the start screen: the first answer right when asked, the rest skipped.</summary>
    static void Drill(bool firstRight)
    {
        Game.Click("startBtn");
        if (firstRight)
        {
            object screen = GameObject.Find("Compute_1").GetComponent<Compute_1>();
            // resultData is a private field, read by reflection; each of its characters is typed
            // as a key.
            foreach (char c in (string)typeof(Compute_1).GetField("resultData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen))
            {
                Game.Click("key" + c);
            }
            Game.Click("confirmBtn");
        }
        // Skips until the compute panel is gone, then closes the summary.
        while (GameObject.Find("computePanel") != null)
        {
            Game.Click("skipBtn");
        }
        Game.Click("closeOverBtn");
    }

    [Fact]
    public void AfterTwoDrillsThePageShowsTotalsADateAndARowPerDrillNewestFirst()
    {
        Game.Start(grade: 1);
        Drill(false);
        Drill(true);
        Game.Click("recordsBtn");
        // Two drills of ten questions each make 20, with only the second drill's first answer
        // right.
        Assert.Equal("我的练习（已练20题，其中1题答对）", Game.Text("myPracticeText"));
        string day = DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
        // Newest first, so PracticePre_0 is the second drill; both share today's date line.
        Assert.Equal(day + ",PracticePre_0:" + Utils.topicTitle + ",PracticePre_1:" + Utils.topicTitle, Page());
        Assert.Equal("答对1题（共10题）", Game.Text("PracticePre_0/rightText"));
        Assert.Equal("答对0题（共10题）", Game.Text("PracticePre_1/rightText"));
        Assert.Null(GameObject.Find("tipsText"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void ARowOpensThatDrillsSummary()
    {
        // "新" is row 0 and "旧" row 1.
        OpenPage(1, Drill("新", 2, 1, "5月3日"), Drill("旧", 1, 1, "5月3日"));
        Game.Click("PracticePre_1");
        Assert.Equal("旧", Game.Text("overPanel/title_1"));
        Assert.Equal("2", Game.Text("totalNumber"));
        Assert.Equal("1", Game.Text("rightNum"));
        // showContent holds one child per answer: one right and one wrong in "旧".
        Assert.Equal(2, GameObject.Find("showContent").transform.childCount);
        Game.Click("closeOverBtn");
        Assert.Null(GameObject.Find("overPanel"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void ChosenRowsAreDeletedAndTheRestStayAfterARestart()
    {
        string folder = OpenPage(1, Drill("a", 1, 0, "5月3日"), Drill("b", 1, 0, "5月3日"), Drill("c", 1, 0, "5月3日"));
        Game.Click("editBtn");
        Game.Click("PracticePre_0/toggle");
        Game.Click("PracticePre_2/toggle");
        // The count in the clear text follows the number of ticked rows.
        Assert.Equal("清除记录(2)", Game.Text("clearText"));
        Game.Click("clearText");
        Assert.Equal("5月3日,PracticePre_0:b", Page());
        Assert.Null(GameObject.Find("clearPanel"));
        Assert.Equal(1, SavedCount(folder, 1));

        // Starting again from the same folder shows what was saved to the file.
        Game.Start(folder);
        Game.Click("recordsBtn");
        Assert.Equal("5月3日,PracticePre_0:b", Page());
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void RowsTickedBeforeLeavingThePageAreNotDeletedLater()
    {
        OpenPage(1, Drill("a", 1, 0, "5月3日"), Drill("b", 1, 0, "5月3日"), Drill("c", 1, 0, "5月3日"));
        Game.Click("editBtn");
        Game.Click("PracticePre_0/toggle");
        Game.Click("closeRecordsBtn");
        // Reopening the page clears earlier ticks, so the count starts at 0 and only "c" is
        // deleted.
        Game.Click("recordsBtn");
        Assert.Null(GameObject.Find("clearPanel"));
        Game.Click("editBtn");
        Assert.Equal("清除记录(0)", Game.Text("clearText"));
        Game.Click("PracticePre_2/toggle");
        Assert.Equal("清除记录(1)", Game.Text("clearText"));
        Game.Click("clearText");
        Assert.Equal("5月3日,PracticePre_0:a,PracticePre_1:b", Page());
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void ADrillPlayedAgainFromARowIsKeptWhenAnotherRowIsDeleted()
    {
        string folder = OpenPage(1, Drill("a", 1, 0, "5月3日"), Drill("b", 1, 0, "5月3日"));
        Game.Click("PracticePre_0");
        // The replayed drill adds a record for "a" dated today; after the clear, both "a" records
        // remain and "b" is gone.
        Game.Click("againBtn");
        while (GameObject.Find("computePanel") != null)
        {
            Game.Click("skipBtn");
        }
        Game.Click("closeOverBtn");
        Game.Click("editBtn");
        Game.Click("PracticePre_1/toggle");
        Game.Click("clearText");
        string day = DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
        Assert.Equal(day + ",PracticePre_0:a,5月3日,PracticePre_1:a", Page());
        Assert.Equal(2, SavedCount(folder, 1));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void ClearAllEmptiesThePageAndTheFile()
    {
        string folder = OpenPage(1, Drill("a", 1, 0, "5月3日"), Drill("b", 1, 0, "5月2日"));
        Game.Click("clearAllBtn");
        Game.Click("sureClearAllBtn");
        Assert.Equal("", Page());
        Assert.NotNull(GameObject.Find("tipsText"));
        Assert.Null(GameObject.Find("deletePanel"));
        Assert.Equal(0, SavedCount(folder, 1));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void SwitchingGradeShowsThatGradesRecords()
    {
        string folder = OpenPage(1, Drill("一", 1, 0, "5月3日"));
        var two = new PracticeRecordList { PracticeRecordJson = new List<PracticeRecordData> { Drill("二", 2, 0, "5月1日") } };
        // The grade 2 file is written while grade 1 is shown, so the switch below must load it.
        File.WriteAllText(Path.Combine(folder, "Practice_2.json"), JsonUtility.ToJson(two), Encoding.UTF8);
        Game.Click("closeRecordsBtn");
        Game.Click("classChoose");
        Game.Click("grade2");
        Game.Click("sureBtn");
        Game.Click("recordsBtn");
        Assert.Equal("5月1日,PracticePre_0:二", Page());
        // The totals come from grade 2's one record only: 2 right of 2.
        Assert.Equal("我的练习（已练2题，其中2题答对）", Game.Text("myPracticeText"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void DeletingTheLastRowsOfDatesRemovesTheirDateLines()
    {
        OpenPage(1, Drill("a", 1, 0, "5月4日"), Drill("b", 1, 0, "5月3日"), Drill("c", 1, 0, "5月2日"), Drill("d", 1, 0, "5月1日"));
        Game.Click("editBtn");
        Game.Click("PracticePre_1/toggle");
        Game.Click("PracticePre_2/toggle");
        Game.Click("clearText");
        // Deleting "b" and "c" leaves 5月3日 and 5月2日 with no rows, so their date lines disappear.
        Assert.Equal("5月4日,PracticePre_0:a,5月1日,PracticePre_1:d", Page());
        Assert.Empty(Host.Errors);
    }
}
