// The wrong-question book from the start screen: browse units and topics, redo, print, the tips.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Seeds Error_&lt;grade&gt;.json directly and checks what the wrong-question book does with it:
/// its lists, redo, print and tips. Records use the drill layout of question|typed|third
/// field|answer|flag, or for 能力提升 a question|third field|type&amp;options&amp;|answer form.
/// </summary>
public class WrongBookTests
{
    /// <summary>One topic's wrong questions as the 口算 drills save them (unit = idx/10); names are filled in by Seed.</summary>
    static ErrorData Topic(int idx, params string[] records)
    {
        // The unit is taken from the tens digit, so Topic(31, …) means unit 3, topic 31.
        return new ErrorData { errorTitleIndex = idx / 10, errorTopicIndex = idx, errorRecordList = records.ToList() };
    }

    /// <summary>Starts that grade with Error_GRADE.json holding these topics (能力提升 ones when biling; names not set yet are filled in), written as the drill scripts write it.</summary>
    static string Seed(int grade, bool biling, params ErrorData[] topics)
    {
        // The grade is started first so that the locale texts are loaded before names are looked
        // up; the second start then loads the written file.
        string folder = Game.Start(grade: grade), type = biling ? "powerEnhancedText" : "volumeText";
        foreach (ErrorData topic in topics)
        {
            topic.isNeedBiling = biling;
            // Only names left null are filled in: the unit name at errorTitleIndex and the topic
            // name at errorTopicIndex % 10 of that unit's list, so 31 takes entry 1 of
            // volumeText_3.
            topic.errorTitleName = topic.errorTitleName ?? LocaleManager.getLiteral(type).Split('|')[topic.errorTitleIndex];
            topic.errorTopicName = topic.errorTopicName ?? LocaleManager.getLiteral(type + "_" + topic.errorTitleIndex).Split('|')[topic.errorTopicIndex % 10];
        }
        File.WriteAllText(Path.Combine(folder, "Error_" + grade + ".json"), JsonUtility.ToJson(new ErrorDataList { ErrorJson = topics.ToList() }), Encoding.UTF8);
        return Game.Start(folder);
    }

    static List<ErrorData> Saved(string folder, int grade)
    {
        return JsonUtility.FromJson<ErrorDataList>(File.ReadAllText(Path.Combine(folder, "Error_" + grade + ".json"))).ErrorJson;
    }

    /// <summary>What the list under CONTENT shows, one entry a row: its first Text, and the second when it has one.</summary>
    static string Rows(string content)
    {
        Transform list = GameObject.Find(content).transform;
        // A child with no Text at all would throw on t[0]; a unit row with two Texts reads as
        // "name:3道错题".
        return string.Join(",", Enumerable.Range(0, list.childCount).Select(i => list.GetChild(i).GetComponentsInChildren<Text>())
            .Select(t => t[0].text + (t.Length > 1 ? ":" + t[1].text : "")));
    }

    /// <summary>Types the answer on the redo keypad and confirms it.</summary>
    static void Answer(string typed)
    {
        // '.' goes to dotBtn and every other character to its key button, so "0.568" is typed as
        // key0, dotBtn, key5, key6, key8.
        typed.ToList().ForEach(c => Game.Click(c == '.' ? "dotBtn" : "key" + c));
        Game.Click("confirmBtn");
    }

    static void OpenUnit()
    {
        // Find returns just one clone, so the tests open the first unit in the book.
        Game.Click("wrongBookBtn");
        Game.Click("unitPrefab(Clone)");
    }

    [Fact]
    public void TheBookListsUnitsWithTheirCountsAndAUnitItsTopicsAndQuestions()
    {
        // Topics 0 and 1 both fall in unit 0, which therefore holds three questions, while topic
        // 10 is unit 1's only one.
        Seed(1, false, Topic(0, "1 + 1 =|(   )||2|0", "2 + 3 =|4||5|0"), Topic(10, "6 + 3 =|(   )||9|0"), Topic(1, "4 - 1 =|2||3|0"));
        string[] units = LocaleManager.getLiteral("volumeText").Split('|');
        string[] topics = LocaleManager.getLiteral("volumeText_0").Split('|');
        Game.Click("wrongBookBtn");
        Assert.Null(GameObject.Find("wrongTips"));
        Assert.Equal(units[0] + ":3道错题," + units[1] + ":1道错题", Rows("Content_Wrong"));
        Game.Click("unitPrefab(Clone)");
        Assert.Equal(new[] { units[0], "共3道题", "全选（已选择0道题）" }, new[] { Game.Text("unitName"), Game.Text("unitTotal"), Game.Text("chooseNumText") });
        // Each question is shown with a blank "(   )" even when a wrong answer was saved, as the
        // "2 + 3 =" record with 4 shows.
        Assert.Equal(topics[0] + ",1 + 1 =(   ),2 + 3 =(   )," + topics[1] + ",4 - 1 =(   )", Rows("Content_Unit"));
        // The first topic's toggle selects its two questions.
        Game.Click("topicToggle");
        Assert.Equal("全选（已选择2道题）", Game.Text("chooseNumText"));
        Game.Click("closeUnitBtn");
        Assert.Null(GameObject.Find("unitPanel"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void EachStudyAreasBookListsOnlyItsOwnUnitsErrors()
    {
        Game.Start(grade: 1);
        string[] units = LocaleManager.getLiteral("volumeText").Split('|'), conversion = LocaleManager.getLiteral("unitConversionText").Split('|');
        // The money topic shares index 0 with the 口算 topic and differs only in the names set here,
        // so keeping each book separate rests on those names.
        ErrorData money = Topic(0, "3元=|(   )|角|30|0");
        money.errorTitleName = conversion[0];
        money.errorTopicName = LocaleManager.getLiteral("unitConversionText_0").Split('|')[0];
        Seed(1, false, Topic(0, "1 + 1 =|(   )||2|0"), money);
        OpenUnit();
        Assert.Equal(units[0] + ":1道错题", Rows("Content_Wrong"));
        Assert.Equal(LocaleManager.getLiteral("volumeText_0").Split('|')[0] + ",1 + 1 =(   )", Rows("Content_Unit"));
        Game.Click("closeUnitBtn");
        Game.Click("closeWrongBtn");
        // Row 1 is 单位换算 in grade 1, and its book lists only the money unit.
        Game.Click("titlePrefabs_1/open");
        Game.Click("wrongBookBtn");
        Assert.Equal(conversion[0] + ":1道错题", Rows("Content_Wrong"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void AGradeThreeFractionRedoDropsTheRightOneKeepsTheWrongOneAndSumsUpBothAsPlainQuestions()
    {
        Game.Start(grade: 3);
        var question = new QuestionMethod_3();
        var records = new List<string>();
        // Generation continues until two fraction answers turn up; each one becomes a record from
        // leftData's question and flag, with an empty typed field, rihgtData third and the answer
        // fourth.
        while (records.Count < 2)
        {
            question.CallTheCorrespondingMethod(31);
            if (question.resultData.Contains("—"))
            {
                string[] left = question.leftData.Split('_');
                records.Add(left[0] + "||" + question.rihgtData + "|" + question.resultData + "|" + left[1]);
            }
        }
        string folder = Seed(3, false, Topic(31, records.ToArray()));
        OpenUnit();
        Game.Click("selectAll");
        Game.Click("redoBtn");
        // a tap on a slot of the fraction pad sends the digits to it alone
        string[] right = records[0].Split('|')[3].Split('?')[0].Split('—'), wrong = { "1", "99" };
        foreach (string[] fraction in new[] { right, wrong })
        {
            // The denominator is typed into the lower slot first and the numerator into the upper
            // slot second.
            foreach (int part in new[] { 1, 0 })
            {
                Game.Click(part == 1 ? "down" : "up");
                fraction[part].ToList().ForEach(c => Game.Click("key" + c));
            }
            Game.Click("confirmBtn");
        }
        Assert.Null(GameObject.Find("computePanel"));
        Assert.Equal(new[] { "错题集修正", "2", "1" }, new[] { Game.Text("title_1"), Game.Text("totalNumber"), Game.Text("rightNum") });
        // A summary row joins the question, the stacked fraction "numerator\n—\ndenominator" and
        // the third field, and ends with the name of its mark sprite.
        string[] shown = records.Select(r => r.Split('|')).Select((r, i) => r[0] + (i == 0 ? right[0] + "\n—\n" + right[1] + r[2] + ":right" : "1\n—\n99" + r[2] + ":wrong")).ToArray();
        Transform rows = GameObject.Find("showContent").transform;
        Assert.Equal(shown, rows.GetComponentsInChildren<Text>().Select(t => t.text + ":" + t.GetComponentInChildren<Image>().sprite.name));
        // The right answer's record is removed from the file and only the wrong one stays.
        Assert.Equal(new[] { records[1] }, Saved(folder, 3).Single().errorRecordList);
        // ErrorCompute_3 also calls Invoke("NextQuestion"), which it does not have; Unity logs that too
        Assert.All(Host.Errors, e => Assert.Contains("ErrorCompute_3.NextQuestion", e));
    }

    [Fact]
    public void AnAbilityQuestionOpensItsDetailAndItsRedoKeepsOnlyTheOneAnsweredWrong()
    {
        string[] records = { "秒针走一小格是(\u00A0)。||choose&A、1秒_B、5秒_C、1分_D、1小时&|A", "我拖地用了5分钟，也就是50秒。(\u00A0)||judgment&A、对_B、错&|B" };
        string folder = Seed(3, true, Topic(0, records));
        Game.Click("titlePrefabs_3/open");
        OpenUnit();
        Assert.Equal(LocaleManager.getLiteral("powerEnhancedText").Split('|')[0], Game.Text("unitName"));
        // Long 能力提升 questions are cut short in the unit list and end in "······".
        Assert.Equal(LocaleManager.getLiteral("powerEnhancedText_0").Split('|')[0] + ",秒针走一小格是(\u00A0)······,我拖地用了5分钟，也······", Rows("Content_Unit"));
        Game.Click("formulaUnit_biling(Clone)");
        Assert.Equal("题目详情", Game.Text("BilingOverPanel(Clone)/title"));
        Assert.Equal("秒针走一小格是(\u00A0)。", Game.Text("infoContent/questionPrefab_choose(Clone)/infoText"));
        Game.Click("closeDetailBtn");
        Game.Click("selectAll");
        Game.Click("redoBtn");
        // The first question's answer is A, so it is right; the second expects B, so the second A
        // is wrong.
        Game.Click("A");
        Game.Click("A");
        Assert.Equal("right,wrong", string.Join(",", GameObject.Find("showContent").GetComponentsInChildren<BillingOver>().Select(r => r.image.sprite.name)));
        Assert.Equal(new[] { records[1] }, Saved(folder, 3).Single().errorRecordList);
        Assert.Empty(Host.Errors);
    }

    [Theory]
    [InlineData(3, 31, 19)] // 三位数减三位数 has 18 types
    [InlineData(4, 50, 24)] // 笔算除法 gives its 12 types of the last band 13 of 24
    public void AnAbilityRedoIsPractisedAgainAndPrintedAtItsCount(int grade, int topic, int count)
    {
        // after a redo of count questions, 再练一次 and the print button take count too
        Seed(grade, true, Topic(topic, Enumerable.Repeat("1时=(①)分。||usually|60", count).ToArray()));
        Game.Click("titlePrefabs_3/open");
        Game.Click("chooseTopicBtn");
        Game.Click(topic + "/chooseBtn");
        OpenUnit();
        Game.Click("selectAll");
        Game.Click("redoBtn");
        // Skipping count times ends the first redo, 再练一次 at i == count starts another, and count
        // more skips end that one too.
        for (int i = 0; i < 2 * count + 1; i++)
        {
            Game.Click(i == count ? "againBtn" : "skipBtn");
        }
        Assert.Equal(count + "", Game.Text("totalNumber"));
        Game.Click("closeOverBtn");
        Game.Click("printBtn");
        // The printed sheet has one ';' for each question, so the count of ';' is the count of
        // questions.
        Assert.Equal(count, Host.AndroidCalls.Single(c => c.StartsWith("printTitle(")).Count(c => c == ';'));
        Assert.Empty(Host.Errors);
    }

    [Theory]
    [InlineData(3)]
    [InlineData(4)]
    public void AnAbilityRedoIgnoresAConfirmWithABlankLeftEmpty(int grade)
    {
        string folder = Seed(grade, true, Topic(0, "1时=(①)分。||usually|60"));
        Game.Click("titlePrefabs_3/open");
        OpenUnit();
        Game.Click("selectAll");
        Game.Click("redoBtn");
        // ButtonClick_1 picks the blank; an empty confirm must leave the panel open with nothing
        // marked.
        Game.Click("ButtonClick_1");
        Game.Click("confirmBtn");
        Assert.NotNull(GameObject.Find("computePanel"));
        Answer("60");
        Assert.Equal("1", Game.Text("rightNum"));
        // The one record was answered right, so nothing is left in the file.
        Assert.Empty(Saved(folder, grade));
    }

    [Theory]
    [InlineData(4, "160 × 240 = |||38400")]
    [InlineData(5, "0.8 × 0.71 = |||0.568")]
    public void APlainRedoTakesAnswersAsLongAsTheDrillDoes(int grade, string record)
    {
        string folder = Seed(grade, false, Topic(0, record));
        OpenUnit();
        Game.Click("selectAll");
        Game.Click("redoBtn");
        // In grades 4 and 5 the answer is the last field, and grade 5 takes its decimal answer
        // through dotBtn.
        Answer(record.Split('|').Last());
        Assert.Equal("1", Game.Text("rightNum"));
        Assert.Empty(Saved(folder, grade));
        Assert.Empty(Host.Errors);
    }

    [Theory]
    [InlineData(2, "46 + 41 =|(   )||87|0", "52 - 6 =|(   )||46|0", "70 + 1 =|7||71|0")]
    [InlineData(3, "27 + 7 =|1||34|0", "33 - 6 =|1||27|0", "21 - 2 =|1||19|0")]
    [InlineData(4, "160 × 240 = |||38400", "25 × 40 = |||1000", "12 × 30 = |||360")]
    [InlineData(5, "0.8 × 0.71 = |||0.568", "1.4 × 0.6 = |||0.84", "2.6 × 0.7 = |||1.82")]
    public void ASkipMovesOnToTheNextRecordAndIsIgnoredWhileAnAnswerIsMarked(int grade, string first, string skipped, string last)
    {
        // the answer is the field before the flag in grades 2 and 3, the last one in grades 4 and 5
        string Key(string record) => record.Split('|').Reverse().ElementAt(grade < 4 ? 1 : 0);
        // Topic 0 holds the first record and topic 1 the skipped and last ones, so the redo sees
        // them in that order.
        string folder = Seed(grade, false, Topic(0, first), Topic(1, skipped, last));
        OpenUnit();
        Game.Click("selectAll");
        Game.Click("redoBtn");
        Key(first).ToList().ForEach(c => Game.Click(c == '.' ? "dotBtn" : "key" + c));
        // a skip while the mark shows (0.5 s) does nothing; the first topic is left empty
        Host.Click("confirmBtn");
        Host.Click("skipBtn");
        // A second of frames lets the mark clear, so the next skip passes over the skipped record.
        Host.Run(1);
        Game.Click("skipBtn");
        Answer(Key(last));
        // The first and last records count as right; the skipped one is not answered.
        Assert.Equal("2", Game.Text("rightNum"));
        // Only the skipped record remains, and topic 0, left empty, is removed.
        Assert.Equal(new[] { skipped }, Saved(folder, grade).Single().errorRecordList);
        Assert.All(Host.Errors, e => Assert.Contains("ErrorCompute_3.NextQuestion", e));
    }

    [Fact]
    public void PrintHandsTheChosenTopicsQuestionsToThePrinter()
    {
        Seed(2, false, Topic(0, "46 + 41 =|(   )||87|0", "70 + 1 =|7||71|0"), Topic(1, "52 - 6 =|(   )||46|0"));
        OpenUnit();
        // Only the first topic is selected, so its two questions are printed in one call, each
        // with its blank, after the grade and the unit name.
        Game.Click("topicToggle");
        Game.Click("printWrongBtn");
        Assert.Equal("printTitle(2/" + LocaleManager.getLiteral("volumeText").Split('|')[0] + "/46 + 41 =(   )70 + 1 =(   ))", Host.AndroidCalls.Last());
        Assert.Null(GameObject.Find("btnTips"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void WithNothingChosenRedoAndPrintShowTheirTipForTwoSeconds()
    {
        Seed(1, false, Topic(0, "1 + 1 =|(   )||2|0"));
        OpenUnit();
        // The second selectAll clears the selection again, so nothing is chosen.
        Game.Click("selectAll");
        Game.Click("selectAll");
        Assert.Equal("全选（已选择0道题）", Game.Text("chooseNumText"));
        Game.Click("redoBtn");
        Assert.Equal("未选择练习的题目哦！", Game.Text("btnTipsText"));
        // With the one second that Game.Click already ran, the tip is still there at 1.9 s and
        // gone by 2.1 s.
        Host.Run(0.9f);
        Assert.NotNull(GameObject.Find("btnTips"));
        Host.Run(0.2f);
        Assert.Null(GameObject.Find("btnTips"));
        Game.Click("printWrongBtn");
        Assert.Equal("未选择打印的题目哦！", Game.Text("btnTipsText"));
        // Print's tip is likewise gone after 2.1 s, and neither a drill nor a print call was
        // started.
        Host.Run(1.1f);
        Assert.Null(GameObject.Find("btnTips"));
        Assert.Null(GameObject.Find("computePanel"));
        Assert.DoesNotContain(Host.AndroidCalls, c => c.StartsWith("printTitle"));
        Assert.Empty(Host.Errors);
    }

    [Fact]
    public void RightAnswersRemoveTheirRecordsAndEmptiedTopicsAndUnitsLeaveTheBook()
    {
        string folder = Seed(2, false, Topic(0, "46 + 41 =|(   )||87|0", "70 + 1 =|7||71|0"), Topic(1, "52 - 6 =|(   )||46|0"), Topic(10, "8 + 9 =|(   )||17|0"));
        string[] units = LocaleManager.getLiteral("volumeText").Split('|');
        OpenUnit();
        Game.Click("selectAll");
        Game.Click("redoBtn");
        // Only unit 0's three questions are redone: 87 is right, 70 is wrong because the answer is
        // 71, and 46 is right, so topic 1 empties and topic 10 in unit 1 is left alone.
        foreach (string typed in new[] { "87", "70", "46" })
        {
            Answer(typed);
        }
        Assert.Equal("2", Game.Text("rightNum"));
        List<ErrorData> left = Saved(folder, 2);
        Assert.Equal(new[] { "70 + 1 =|7||71|0", "8 + 9 =|(   )||17|0" }, left.SelectMany(t => t.errorRecordList));
        Assert.Equal(new[] { 0, 10 }, left.Select(t => t.errorTopicIndex));
        Game.Click("closeOverBtn");
        Game.Click("closeWrongBtn");
        Game.Click("wrongBookBtn");
        Assert.Equal(units[0] + ":1道错题," + units[1] + ":1道错题", Rows("Content_Wrong"));

        // Answering 71 empties topic 0, so unit 0 leaves the book and only unit 1 is listed.
        Game.Click("unitPrefab(Clone)");
        Game.Click("selectAll");
        Game.Click("redoBtn");
        Answer("71");
        Assert.Equal(new[] { 10 }, Saved(folder, 2).Select(t => t.errorTopicIndex));
        Game.Click("closeOverBtn");
        Game.Click("closeWrongBtn");
        Game.Click("wrongBookBtn");
        Assert.Equal(units[1] + ":1道错题", Rows("Content_Wrong"));
        Assert.Empty(Host.Errors);
    }
}
