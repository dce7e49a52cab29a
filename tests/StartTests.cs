/*
 * Tests the start screen: the grade and term from the seeded PlayerPrefs, one row for each study
 * area, the grade chooser and the way it persists across restarts, the study-area rows and the
 * mode each one sets, the topic and count choosers, and the settings buttons with the host calls
 * they make. Each test starts through Game.Start, which writes MathClass and MathVolume into a new
 * folder, and restarting with the same folder checks what was saved.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsTheGradeAndOneRowPerStudyArea()
    {
        // Grade 4 with term 0 shows as 四年级上学期; row 0 starts open, and the host receives the
        // class_4 analytics call.
        Game.Start(grade: 4);
        Assert.Equal("四年级上学期", Game.Text("classNameText"));
        string[] areas = LocaleManager.getLiteral("nameText").Split('|');
        for (int i = 0; i < areas.Length; i++)
        {
            Assert.Equal(areas[i], Game.Text("titlePrefabs_" + i + "/knowledgeText"));
        }
        Assert.NotNull(GameObject.Find("titlePrefabs_0/BGImage"));
        Assert.Contains("YouMeng(class, class_4)", Host.AndroidCalls);

        // Grade 5 with term 1 shows the tips clone in place of any study-area rows.
        Game.Start(grade: 5, term: 1);
        Assert.NotNull(GameObject.Find("tips(Clone)"));
        Assert.Null(GameObject.Find("titlePrefabs_0"));
    }

    [Fact]
    public void ChoosingGradeAndTermReloadsTheHomeAndLastsAfterARestart()
    {
        string folder = Game.Start(grade: 4);
        // The chooser's choices take effect only after sureBtn, which reloads the home screen and
        // closes classPanel.
        Game.Click("classChoose");
        Game.Click("grade3");
        Game.Click("term2");
        Game.Click("sureBtn");
        Assert.Equal("三年级下学期", Game.Text("classNameText"));
        Assert.Null(GameObject.Find("classPanel"));
        Assert.Equal(3, Utils.classIndex);
        // grade 3 term 2 drops the last study area
        int rows = LocaleManager.getLiteral("nameText").Split('|').Length - 1;
        // With one row fewer than nameText, the last existing row is rows - 1, and a row at index
        // rows must not exist.
        Assert.NotNull(GameObject.Find("titlePrefabs_" + (rows - 1)));
        Assert.Null(GameObject.Find("titlePrefabs_" + rows));

        // Restarting in the same folder reads back the grade and term the chooser saved.
        Game.Start(folder);
        Assert.Equal("三年级下学期", Game.Text("classNameText"));
    }

    [Fact]
    public void OpeningAStudyAreaSetsTheModeAndClosesTheOthers()
    {
        Game.Start(grade: 3);
        Assert.Equal(MyCalculationType.Calculation, Utils.myCalTye);
        // Row 2 is 单位换算, so opening it switches to Conversion, closes row 0 and sets the title to
        // the first topic of that area's unit 0.
        Game.Click("titlePrefabs_2/open");
        Assert.Equal(MyCalculationType.Conversion, Utils.myCalTye);
        Assert.Null(GameObject.Find("titlePrefabs_0/BGImage"));
        Assert.NotNull(GameObject.Find("titlePrefabs_2/BGImage"));
        Assert.Equal(LocaleManager.getLiteral("unitConversionText_0").Split('|')[0], Utils.topicTitle);
    }

    [Fact]
    public void ChoosingATopicShowsItOnTheRow()
    {
        Game.Start(grade: 1);
        Game.Click("chooseTopicBtn");
        // Index 11 means unit 1, topic 1, so the topic is entry 1 of volumeText_1; the row's text
        // begins with at most its first 8 characters.
        Game.Click("11/chooseBtn");
        string topic = LocaleManager.getLiteral("volumeText_1").Split('|')[1];
        Assert.Equal(11, Utils.topicTitleIndex);
        Assert.Equal(topic, Utils.topicTitle);
        Assert.StartsWith(topic.Substring(0, System.Math.Min(8, topic.Length)), Game.Text("chooseText"));
        Assert.Null(GameObject.Find("chooseBG"));
    }

    [Fact]
    public void ChoosingTheCountSetsIt()
    {
        Game.Start(grade: 1);
        Game.Click("chooseNumBtn");
        // The count panel labels its second button 30, and choosing it sets topicNum to 30 and
        // closes the panel.
        Assert.Equal("30", Game.Text("num2Label"));
        Game.Click("num2");
        Assert.Equal("30", Game.Text("topicNumText"));
        Assert.Equal(30, Utils.topicNum);
        Assert.Null(GameObject.Find("topicNum"));
    }

    [Fact]
    public void SettingsReachTheHostAndMusicLastsAfterARestart()
    {
        string folder = Game.Start();
        Game.Click("myBtn");
        Game.Click("settingsBtn");
        // The first line of the musicOff dump is its name followed by its state, so "[on]" means
        // that toggle starts switched on.
        Assert.Equal("[on]", Host.Show("musicOff").Split('\n')[0].Split(' ')[1]);
        Game.Click("musicOn");
        Assert.True(Utils.isMusic);
        Game.Click("shareBtn");
        Game.Click("aboutBtn");
        Game.Click("xyBtn");
        Game.Click("shopBtn");
        // The shop's gold text is empty, and closing the shop removes it.
        Assert.Equal("", Game.Text("goldText"));
        Game.Click("closeShopBtn");
        Assert.Null(GameObject.Find("goldText"));
        Game.Click("exitBtn");
        // With analytics calls left out, the share, agreement and exit buttons must have reached
        // the host in this order, and the exit also asks the app to quit.
        Assert.Equal(new[] { "shareApk()", "appInfo(XY)", "exitApp()" }, Host.AndroidCalls.FindAll(c => !c.StartsWith("YouMeng")));
        Assert.True(Host.QuitRequested);

        // After the restart the music setting is still on, both in Utils and in the dump of
        // setPanel.
        Game.Start(folder);
        Game.Click("myBtn");
        Game.Click("settingsBtn");
        Assert.True(Utils.isMusic);
        Assert.Contains("musicOn [on]", Host.Show("setPanel"));
    }
}
