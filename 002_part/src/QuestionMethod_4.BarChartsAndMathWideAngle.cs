/*
 * Builds chart-reading and "math wide angle" puzzle questions. Each generator writes four fields.
 * leftData gets the on-screen text with blank markers, resultData the "_"-joined answers,
 * rihgtData a key such as "BC1" or "usually", and problem an "&"-joined string. The bar chart
 * methods pick distinct sub-questions at random. MathWideAngle(int) maps case numbers 0..13 to
 * generators. The size-based helpers choose which cases run, drawing from topicList without
 * repeats. MathWideAnglePrint and the three-argument MathWideAngleWay also append each generated
 * problem to topics, ending each with ";".
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class QuestionMethod_4
{

    /// <summary>
    /// Holds one value per blank, in on-screen order, joined by "_". A sub-question with two blanks
    /// adds two values, so a set of three sub-questions can give "90_59_44_10".
    /// </summary>
    public string resultData = "";//答案
    /// <summary>
    /// The bar chart methods append to this with +=, so any text already here stays in front. The
    /// MathWideAngle_ methods replace it with =.
    /// </summary>
    public string leftData = "";//最左数据
    public string middleData = "";//中间数据
    /// <summary>
    /// Stores a chart key such as "BC1" or "MWA10", or "usually". It is also placed between the
    /// "&amp;" separators of problem for the bar charts and for cases 10 and 13.
    /// </summary>
    public string rihgtData = "";//最右边数据
    public string topicName = "";//题目名称

    /// <summary>
    /// Pool shared by both MathWideAngleWay overloads. Entries are removed as they are drawn, so
    /// one fill of the pool gives no repeated case until it is cleared and refilled.
    /// </summary>
    List<int> topicList = new List<int>();

    /// <summary>
    /// 统计图
    /// </summary>
    private void BarChart_1()
    {
        // Each entry is "question&answer", where the answer part holds one "_"-separated value per
        // blank in the question.
        List<string> barChartTopic = new List<string>();

        int index;

        string barChartTopic_1 = "七(1)班一共有(\u00A0)名学生；&44";
        string barChartTopic_2 = "每一小格代表(\u00A0)个人；&2";
        string barChartTopic_3 = "有一名学生得了A，他最少考了(\u00A0)分，另外一名学生得了E，他最多考了(\u00A0)分；&90_59";
        string barChartTopic_4 = "有(\u00A0)名同学得了B；&16";
        string barChartTopic_5 = "得B的同学比得D的同学多(\u00A0)人。&10";
        barChartTopic.Add(barChartTopic_1);
        barChartTopic.Add(barChartTopic_2);
        barChartTopic.Add(barChartTopic_3);
        barChartTopic.Add(barChartTopic_4);
        barChartTopic.Add(barChartTopic_5);

        // Draws three distinct entries. Random.Range excludes its upper bound, and the bound
        // shrinks 5, 4, 3 as picked entries are removed, so the index stays in range. Trace: 2
        // picks "90_59"; then 0 picks "44"; then 2 picks the last remaining "10". The result is
        // "90_59_44_10".
        index = UnityEngine.Random.Range(0, 5);
        string splitStr = "(1)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        // Plain assignment starts resultData over. The trailing "_" separates this answer from the
        // next one.
        resultData = barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 4);
        splitStr = "\n(2)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData += barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 3);
        splitStr = "\n(3)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        // The last answer gets no trailing "_". The entry is not removed because no draw follows.
        resultData += barChartTopic[index].Split('&')[1];

        rihgtData = "BC1";
        topicName = "";

        string barChartTopicTitle = "七(1)班全体同学参加语文月测考试情况统计，90分(含)以上为A，80分(含)到90分为B，70分(含)到80分为C，60分(含)到70分为D，60分以下为E。根据条形统计图回答问题。";
        string barChartTopicMethod = "(1)七(1)班一共有多少名学生；"
             + "\n(2)每一小格代表多少个人；"
            + "\n(3)有一名学生得了A，他最少考了多少分，另外一名学生得了E，他最多考了多少分；"
            + "\n(4)有多少名同学得了B；"
            + "\n(5)得B的同学比得D的同学多几人。";
       // problem joins the title, the chart key and all five sub-questions in fixed order with
       // "&", whatever three were drawn into leftData.
       problem = barChartTopicTitle + "&" + rihgtData + "&" + barChartTopicMethod;
        

    }


    /// <summary>
    /// Same pattern as BarChart_1, but with four entries and two draws (ranges 4, then 3). Picking
    /// index 0 twice gives "2_4_60_60".
    /// </summary>
    private void BarChart_2()
    {
        List<string> barChartTopic = new List<string>();

        int index;

        string barChartTopic_1 = "图7-3-1每格代表(\u00A0)辆车，图7-3-2每格代表(\u00A0)辆车；&2_4";
        string barChartTopic_2 = "这个路口在20分钟内，从图7-3-1上看，一共通过了(\u00A0)辆车；从图7-3-2上看，一共通过了(\u00A0)辆车；&60_60";
        string barChartTopic_3 = "图7-3-1用(\u00A0)格来表示轿车的数量，图7-3-2用(\u00A0)格来表示轿车的数量；&10_5";
        string barChartTopic_4 = "你认为每格代表(\u00A0)辆车做条形统计图更合适。&4";

        barChartTopic.Add(barChartTopic_1);
        barChartTopic.Add(barChartTopic_2);
        barChartTopic.Add(barChartTopic_3);
        barChartTopic.Add(barChartTopic_4);

        index = UnityEngine.Random.Range(0, 4);
        string splitStr = "(1)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData = barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 3);
        splitStr = "\n(2)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData += barChartTopic[index].Split('&')[1];

        rihgtData = "BC2";
        topicName = "";

        string barChartTopicTitle = "冬冬、欢欢等几个小伙伴在一个路口统计了20分钟，得到的几种机动车通过的辆数统计情况，冬冬、欢欢分别做了两张条形统计图，如下图所示，根据条形统计图回答问题。";
        string barChartTopicMethod = "(1)左图每格代表多少辆车，右图每格代表多少辆车；"
             + "\n(2)这个路口在20分钟内，从左图上看，一共通过了多少辆车；从右图上看，一共通过了多少辆车；"
            + "\n(3)左图用多少格来表示轿车的数量，右图用多少格来表示轿车的数量；"
            + "\n(4)你认为每格代表多少辆车做条形统计图更合适。";
        problem = barChartTopicTitle + "&" + rihgtData + "&" + barChartTopicMethod;
    }

    /// <summary>
    /// Seven entries, each with one blank, and three draws with ranges 7, 6 and 5, so resultData
    /// always holds three values.
    /// </summary>
    private void BarChart_3()
    {
        List<string> barChartTopic = new List<string>();

        int index;

        string barChartTopic_1 = "图7-4-1每一小格代表(\u00A0)个人；&4";
        string barChartTopic_2 = "图7-4-2每一小格代表(\u00A0)个人；&6";
        string barChartTopic_3 = "对比两张条形统计图，每格代表(\u00A0)个人更合适；&6";
        string barChartTopic_4 = "一共有(\u00A0)名学生报名参加体育培训；&108";
        string barChartTopic_5 = "有(\u00A0)名学生报名参加羽毛球培训；&24";
        string barChartTopic_6 = "参加足球培训的学生比参加排球的学生人数多(\u00A0)人；&18";
        string barChartTopic_7 = "参加不同项目需要交的培训费不一样，足球培训费每人交72元，七年级同学们交的足球培训费跟篮球培训费相等，那么篮球培训费每人交(\u00A0)元。&90";

        barChartTopic.Add(barChartTopic_1);
        barChartTopic.Add(barChartTopic_2);
        barChartTopic.Add(barChartTopic_3);
        barChartTopic.Add(barChartTopic_4);
        barChartTopic.Add(barChartTopic_5);
        barChartTopic.Add(barChartTopic_6);
        barChartTopic.Add(barChartTopic_7);

        index = UnityEngine.Random.Range(0, 7);
        string splitStr = "(1)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData = barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 6);
        splitStr = "\n(2)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData += barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 5);
        splitStr = "\n(3)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData += barChartTopic[index].Split('&')[1];

        rihgtData = "BC3";
        topicName = "";

        string barChartTopicTitle = "小明根据学校七年级报名参加学校组织的课外体育培训情况画了两张条形统计图，根据条形统计图回答问题";
        string barChartTopicMethod = "(1)左图每一小格代表多少个人；"
             + "\n(2)右图每一小格代表多少个人；"
            + "\n(3)对比两张条形统计图，每格代表几个人更合适；"
            + "\n(4)一共有多少名学生报名参加体育培训；"
            + "\n(5)有多少名学生报名参加羽毛球培训；"
            + "\n(6)参加足球培训的学生比参加排球的学生人数多几人；"
            + "\n(7)参加不同项目需要交的培训费不一样，足球培训费每人交72元，七年级同学们交的足球培训费跟篮球培训费相等，那么篮球培训费每人交多少元。";
        
        problem =barChartTopicTitle + "&" + rihgtData + "&" + barChartTopicMethod;
    } 

    /// <summary>
    /// Four entries and two draws. Three of the entries have two blanks, so resultData holds three
    /// or four values, e.g. "32_44_190".
    /// </summary>
    private void BarChart_4()
    {
        List<string> barChartTopic = new List<string>();

        int index;

        string barChartTopic_1 = "橙橙家9月份用了(\u00A0)吨水，用(\u00A0)格来表示；&6_6";
        string barChartTopic_2 = "橙橙家下半年一共用了(\u00A0)吨水；&32";
        string barChartTopic_3 = "(\u00A0)月份用水量最多，比用水量最小的月份多用了(\u00A0)吨水；&8_6";
        string barChartTopic_4 = "如果规定每月用水量不超过4吨，每吨5元，超出部分按照每吨8元收费，那么橙橙家7月份的水费为(   )元；下半年一共要支付水费(\u00A0)元。&44_190";

        barChartTopic.Add(barChartTopic_1);
        barChartTopic.Add(barChartTopic_2);
        barChartTopic.Add(barChartTopic_3);
        barChartTopic.Add(barChartTopic_4);

        index = UnityEngine.Random.Range(0, 4);
        string splitStr = "(1)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData = barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 3);
        splitStr = "\n(2)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData += barChartTopic[index].Split('&')[1];

        rihgtData = "BC4";
        topicName = "";

        string barChartTopicTitle = "橙橙家2019年下半年每月用水量情况如下图所示，根据条形统计图回答问题";
        string barChartTopicMethod = "(1)橙橙家9月份用了多少吨水，用几格来表示；"
            + "\n(2)橙橙家下半年一共用了多少吨水；"
            + "\n(3)几月份用水量最多，比用水量最小的月份多用了多少吨水；"
            + "\n(4)如果规定每月用水量不超过4吨，每吨5元，超出部分按照每吨8元收费，那么橙橙家7月份的水费为多少元；下半年一共要支付水费多少元。";

       problem = barChartTopicTitle + "&" + rihgtData + "&" + barChartTopicMethod;
    }
   
    /// <summary>
    /// Five entries and three draws (ranges 5, 4, 3). Only the first entry has two blanks.
    /// </summary>
    private void BarChart_5()
    {
        List<string> barChartTopic = new List<string>();

        int index;

        string barChartTopic_1 = "七(2)班有(\u00A0)名男生，(\u00A0)名女生；&19_20";
        string barChartTopic_2 = "有(\u00A0)名男生最喜欢吃炸里脊；&4";
        string barChartTopic_3 = "有(\u00A0)名同学最喜欢吃红烧肉；&12";
        string barChartTopic_4 = "女生最喜欢吃大虾仁的人数比男生最喜欢吃红烧肉的人数多(\u00A0)人；&2";
        string barChartTopic_5 = "最喜欢吃鱼香肉丝的人数比最喜欢吃大虾仁的人数少(\u00A0)人。&7";

        barChartTopic.Add(barChartTopic_1);
        barChartTopic.Add(barChartTopic_2);
        barChartTopic.Add(barChartTopic_3);
        barChartTopic.Add(barChartTopic_4);
        barChartTopic.Add(barChartTopic_5);

        index = UnityEngine.Random.Range(0, 5);
        string splitStr = "(1)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData = barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 4);
        splitStr = "\n(2)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData += barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 3);
        splitStr = "\n(3)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData += barChartTopic[index].Split('&')[1];

        rihgtData = "BC5";
        topicName = "";

        string barChartTopicTitle = "学校后勤部的周老师向七（2）班全体同学调查了本周最受欢迎的菜名，每人只能选择一种自己最喜欢吃的菜名。周老师将收集到的数据画成条形统计图。其中";
        string barChartTopicMethod = "(1)七(2)班有多少名男生，多少名女生；"
             + "\n(2)有多少名男生最喜欢吃炸里脊；"
            + "\n(3)有多少名同学最喜欢吃红烧肉；"
            + "\n(4)女生最喜欢吃大虾仁的人数比男生最喜欢吃红烧肉的人数多几人；"
            + "\n(5)最喜欢吃鱼香肉丝的人数比最喜欢吃大虾仁的人数少几人。";
        problem = barChartTopicTitle + "&" + rihgtData + "&" + barChartTopicMethod;

    }

    /// <summary>
    /// Four entries and three draws with ranges 4, 3 and 2, so exactly one entry is never used.
    /// </summary>
    private void BarChart_6()
    {
        List<string> barChartTopic = new List<string>();

        int index;

        string barChartTopic_1 = "每一格代表(\u00A0)枚奖牌&10";
        string barChartTopic_2 = "中国的金牌最多，比美国的金牌多(\u00A0)枚&15";
        string barChartTopic_3 = "英国的奖牌总数比美国的奖牌总数少(\u00A0)枚&63";
        string barChartTopic_4 = "俄罗斯一共获得(\u00A0)枚银牌和铜牌&49";

        barChartTopic.Add(barChartTopic_1);
        barChartTopic.Add(barChartTopic_2);
        barChartTopic.Add(barChartTopic_3);
        barChartTopic.Add(barChartTopic_4);

        index = UnityEngine.Random.Range(0, 4);
        string splitStr = "(1)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData = barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 3);
        splitStr = "\n(2)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData = resultData + barChartTopic[index].Split('&')[1] + "_";
        barChartTopic.RemoveAt(index);

        index = UnityEngine.Random.Range(0, 2);
        splitStr = "\n(3)" + barChartTopic[index].Split('&')[0];
        leftData += splitStr;
        resultData += barChartTopic[index].Split('&')[1];

        rihgtData = "BC6";
        topicName = "";
        topicName = "";

        string barChartTopicTitle = "2008年北京奥运会奖牌榜前4名国家的获奖情况，根据条形统计图回答问题，其中";
        string barChartTopicMethod = "(1)每一格代表多少枚奖牌；"
             + "\n(2)中国的金牌最多，比美国的金牌多几枚；"
            + "\n(3)英国的奖牌总数比美国的奖牌总数少几枚；"
            + "\n(4)俄罗斯一共获得多少枚银牌和铜牌。";

        problem = barChartTopicTitle + "&" + rihgtData + "&" + barChartTopicMethod;

    }


    /// <summary>
    /// Chooses the case for question number num in a set of size questions. Length1 = 9*size/14
    /// uses integer division: size 10 gives 6. Then nums up to 6 use a pool filled by
    /// TopicListInit(9) with offset 0, and later nums use TopicListInit(5) with offset 9.
    /// </summary>
    private void MathWideAngle(int num, int size)
    {
        int Length1 = 9 * size / 14;

        if (size < 14)
        {
            // num is treated as 1-based here. The pool is reset only when num equals 1 or Length1
            // + 1, so calls must come in order from those values.
            if (num <= Length1)
            {
                MathWideAngleWay(num, 1, 9, 0);
            }
            else
            {


                MathWideAngleWay(num, Length1 + 1, 5, 9);

            }
        }
        else 
        {

            if (num < 14)
            {
                // From size 14 on, num 0..13 maps straight onto a case.
                MathWideAngle(num);
            }
            else
            {
                // Above 13 a random case 0..13 is generated. Nothing is removed, so repeats are
                // possible.
                int index3 = UnityEngine.Random.Range(0, 14);
                MathWideAngle(index3);
            }
        }
    }

    /// <summary>
    /// Refills the pool only on the group's first index. It then generates case num + drawn entry
    /// and removes that entry, so later calls in the same group get a different case.
    /// </summary>
    void MathWideAngleWay(int index, int startNum,int lengh, int num)
    {
        if (index == startNum)
        {

            topicList.Clear();
            TopicListInit(lengh);
        }

        // Random.Range(0, Count) excludes Count, so index4 is a valid position whenever the pool
        // is non-empty.
        int index4 = UnityEngine.Random.Range(0, topicList.Count);
        MathWideAngle(num + topicList[index4]);
        topicList.RemoveAt(index4);
        
    }
    /// <summary>
    /// Parameter roles: startNum is the case offset, num is the pool size for TopicListInit, and
    /// lengh is how many cases are drawn and appended to topics.
    /// </summary>
    void MathWideAngleWay(int startNum,int num,int lengh)
    {

        topicList.Clear();
        TopicListInit(num);

                for (int j = 0; j < lengh; j++)
                {
            int index4 = UnityEngine.Random.Range(0, topicList.Count);
            MathWideAngle(startNum + topicList[index4]);
            // problem is read right after the case method sets it. Each entry in topics is
            // therefore the question just generated, ending with ";".
            topics = topics + problem + ";";
            topicList.RemoveAt(index4);
        }
    }
    /// <summary>
    /// Fills topics with size entries. Length1 + Length2 equals size: for size 14, 9*14/14 = 9 and
    /// 14 - 9 = 5, so the offset-0 pool supplies 9 cases and the offset-9 pool 5.
    /// </summary>
    private void MathWideAnglePrint(int size)
    {

        int Length1 = 9 * size / 14;
        int Length2 = size - Length1;

        // The threshold here is 15, not the 14 used in MathWideAngle(int, int). So size 14 takes
        // the drawing path here but the direct path there.
        if (size < 15)
        {
            MathWideAngleWay( 0, 9, Length1);
            MathWideAngleWay( 9, 5, Length2);
        }
        else
        {
            // Runs cases 0..13 once each, in order. Positions from 14 on add a bare ";" so topics
            // still has size entries.
            for (int i = 0; i < size; i++)
            {

                if (i < 14)
                {
                    MathWideAngle(i);
                    topics = topics + problem + ";";
                }
                else
                {

                    topics = topics + ";";
                }
            }
        }
    }

    /// <summary>
    /// A num outside 0..13 matches no case. Nothing is generated, and problem, leftData and the
    /// other fields keep their previous values.
    /// </summary>
    private void MathWideAngle(int num)
    {
        switch(num)
        {

            case 0:
                MathWideAngle_0();
                break;
            case 1:
                MathWideAngle_1();
                break;
            case 2:
                MathWideAngle_2();
                break;
            case 3:
                MathWideAngle_3();
                break;
            case 4:
                MathWideAngle_4();
                break;
            case 5:
                MathWideAngle_5();
                break;
            case 6:
                MathWideAngle_6();
                break;
            case 7:
                MathWideAngle_7();
                break;
            case 8:
                MathWideAngle_8();
                break;
            case 9:
                MathWideAngle_9();
                break;
            case 10:
                MathWideAngle_10();
                break;
            case 11:
                MathWideAngle_11();
                break;
            case 12:
                MathWideAngle_12();
                break;
            case 13:
                MathWideAngle_13();
                break;
        }
    }
    /// <summary>
    /// 贝贝帮妈妈做家务，她需要做的事情都列在下表中，贝贝做完这些家务至少需要 分钟
    /// </summary>
    private void MathWideAngle_0()
    {

        string problem_title1 = "贝贝帮妈妈做家务，她需要做的事情都列在下表中，贝贝做完这些家务至少需要(①)分钟";
        // The circled number marks the single blank; resultData holds one value to match it.
        leftData = problem_title1;
        rihgtData = "MWA1&&MWA_0";

        // problem carries this key, whose last part is lowercase, while rihgtData gets the
        // uppercase form.
        string problem_title2 = "MWA1&&mwa_0";

        topicName = "";
        resultData = "35";
        string problem_title = "贝贝帮妈妈做家务，她需要做的事情都列在下表中，贝贝做完这些家务至少需要多少分钟？";

        problem = problem_title + "&" + problem_title2;
    }
    /// <summary>
    /// 小强放学回家，肚子饿了，妈妈马上开始炒菜做饭。小强最少需要等 分钟能吃到妈妈做的?
    /// </summary>
    private void MathWideAngle_1()
    {

        string problem_title1 = "小强放学回家，肚子饿了，妈妈马上开始炒菜做饭。小强最少需要等(①)分钟能吃到妈妈做的饭";
        leftData = problem_title1;
        rihgtData = "MWA1&&MWA_1";

        string problem_title2 = "MWA1&&mwa_1";

        topicName = "";
        resultData = "17";
        string problem_title = "小强放学回家，肚子饿了，妈妈马上开始炒菜做饭。小强最少需要等多少分钟能吃到妈妈做的饭？";

        
        problem = problem_title + "&" + problem_title2;
    }
    /// <summary>
    /// 妈妈做完这顿饭至少需要 分钟
    /// </summary>
    private void MathWideAngle_2()
    {
        string problem_title1 = "妈妈做完这顿饭至少需要(①)分钟";
        leftData = problem_title1;
        rihgtData = "MWA1&&MWA_2";

        string problem_title2 = "MWA1&&mwa_2";

        topicName = "";
        resultData = "26";
        string problem_title = "妈妈做完这顿饭至少需要多少分钟？";


        problem = problem_title + "&" + problem_title2;
    }
    /// <summary>
    /// 妈妈用平底锅煎鸡蛋，每次最多能同时煎3个鸡蛋，两面都要煎，每面需要煎1分钟。
    /// </summary>
    private void MathWideAngle_3()
    {
        // Only the first three markers are used, because the loop runs i = 0..2.
        string[] answers = { "①", "②", "③", "④" };
        string usually = "";
        // The upper bound is exclusive, so num is 5..10. The sub-questions ask about num, num+1
        // and num+2 eggs.
        int num = UnityEngine.Random.Range(5, 11);
        int result;
        string problem_title1 = "妈妈用平底锅煎鸡蛋，每次最多能同时煎3个鸡蛋，两面都要煎，每面需要煎1分钟。";
        string problem_title0, problem_title2, problem_title3;
        leftData = problem_title1;
        string problem_title4 = problem_title1;

        for (int i = 0; i < 3; i++)
        {
            problem_title2 = "\n(" + i + ")煎" + (num + i) + "个鸡蛋，两面都要煎，至少需要(" + answers[i] + ")分钟";
            problem_title3 = "\n(" + i + ")煎" + (num + i) + "个鸡蛋，两面都要煎，至少需要多少分钟？";
            leftData += problem_title2;
            problem_title4 += problem_title3;
            // Each minute fries 3 sides and n eggs have 2n sides, so the answer is 2n/3 rounded
            // up. If n divides by 3 it is exact; otherwise integer division plus one. Example: 7
            // eggs gives 14/3 = 4, +1 = 5.
            if ((i + num) % 3 == 0)
            {
                
                result = (i + num) * 2 / 3;
            }
            else
            {
                result = (i + num) * 2 / 3 + 1;
            }
            problem_title0 = result + "_";
            usually += problem_title0;

        }
        rihgtData = "usually";
        topicName = "";
        // Substring drops the trailing "_". usually is never empty here because the loop always
        // adds three values.
        resultData = usually.Substring(0, usually.Length - 1);
        string problem_title = problem_title4;


        problem = problem_title + "&answer";
    }

    /// <summary>
    /// 制作烤鱼时，一个烤鱼架子每次可最多烤3条鱼，两面都要烤，第一面需要烤5分钟，第二面烤4分钟
    /// </summary>
    private void MathWideAngle_4()
    {
        string[] answers = { "①", "②", "③", "④" };
        
        string usually = "";
        // num is 9..13, so the questions cover 9 to 15 fish.
        int num = UnityEngine.Random.Range(9, 14);
        int result;
        string problem_title1 = "制作烤鱼时，一个烤鱼架子每次可最多烤3条鱼，两面都要烤，第一面需要烤5分钟，第二面烤4分钟";
        string problem_title0, problem_title2, problem_title3;
        leftData = problem_title1;
        string problem_title4 = problem_title1;

        for (int i = 0; i < 3; i++)
        {
            problem_title2 = "\n(" + i + ")如果烤" + (num + i) + "条鱼，至少需要(" + answers[i] + ")分钟";
            problem_title3 = "\n(" + i + ")如果烤" + (num + i) + "条鱼，至少需要多少分钟？";
            leftData += problem_title2;
            problem_title4 += problem_title3;
            // A full batch of 3 fish takes 5+4 = 9 minutes, so a multiple of 3 gives n/3*9 = n*3.
            // Otherwise one more 9 is added. Examples: 10 fish gives 10/3*9+9 = 36, and 12 fish
            // gives 36.
            if ((i + num) % 3 == 0)
            {

                result = (i + num) * 3;
            }
            else
            {
                result = (i + num) / 3 * 9 + 9;
            }
            problem_title0 = result + "_";
            usually += problem_title0;

        }


        rihgtData = "usually";
        topicName = "";
        resultData = usually.Substring(0, usually.Length - 1);

        problem = problem_title4 + "&answer";
    }
    /// <summary>
    /// 一个电饼铛每次最多只能烙2张饼，两面都要烙，每面3分钟
    /// </summary>
    private void MathWideAngle_5()
    {
        string[] answers = { "①", "②", "③", "④" };
        // num is 95..105; the exclusive upper bound makes the questions span 95 to 107 cakes.
        int num = UnityEngine.Random.Range(95, 106);
        string usually = "";
        int result;
        string problem_title1 = "一个电饼铛每次最多只能烙2张饼，两面都要烙，每面3分钟";
        string problem_title0, problem_title2, problem_title3;
        leftData = problem_title1;
        string problem_title4 = problem_title1;

        for (int i = 0; i < 3; i++)
        {
            problem_title2 = "\n(" + i + ")如果烙" + (num + i) + "张饼，至少需要(" + answers[i] + ")分钟";
            problem_title3 = "\n(" + i + ")如果烙" + (num + i) + "张饼，至少需要多少分钟？";
            leftData += problem_title2;
            problem_title4 += problem_title3;
            // A batch of 2 cakes takes 6 minutes, so an even n gives n/2*6 = n*3, and an odd n
            // adds 3 minutes. Example: 97 gives 48*6+3 = 291.
            if ((i + num) % 2 == 0)
            {

                result = (i + num) * 3;
            }
            else
            {
                result = (i + num) / 2 * 6 + 3;
            }
            problem_title0 = result + "_";
            usually += problem_title0;

        }
        rihgtData = "usually";
        topicName = "";
        resultData = usually.Substring(0, usually.Length - 1);

        problem = problem_title4 + "&answer";

    }

    /// <summary>
    /// 煮熟一个鸡蛋需要6分钟，一个锅一次最多能煮20个鸡蛋，煮熟21个鸡蛋至少需要(①)分钟
    /// </summary>
    private void MathWideAngle_6()
    {

        // num only changes the text. Any count from 21 to 29 needs two pot loads of 6 minutes, so
        // the answer stays "12".
        int num = UnityEngine.Random.Range(21, 30);
        string problem_title1 = "煮熟一个鸡蛋需要6分钟，一个锅一次最多能煮20个鸡蛋，煮熟" + num + "个鸡蛋至少需要(①)分钟";
        leftData = problem_title1;
        rihgtData = "usually";
        topicName = "";
        resultData = "12";
        string problem_title = "煮熟一个鸡蛋需要6分钟，一个锅一次最多能煮20个鸡蛋，煮熟" + num + "个鸡蛋至少需要多少分钟？";

        problem = problem_title + "&answer";

    }

    /// <summary>
    /// 欢欢、乐乐两人玩扑克牌比大小的游戏，规定每人每次出一张牌，各出3次，大牌赢小牌，三局两胜。欢欢手上有9,6,4三张牌，乐乐手上有8,5,3。如果欢欢按照下列6，4，9顺序先出牌，欢欢应该按照(①)，(②)，(③)顺序出牌才能赢。
    /// </summary>
    private void MathWideAngle_7()
    {

        int num = UnityEngine.Random.Range(21, 30);
        string problem_title1 = "欢欢、乐乐两人玩扑克牌比大小的游戏，规定每人每次出一张牌，各出3次，大牌赢小牌，三局两胜。欢欢手上有9,6,4三张牌，乐乐手上有8,5,3。如果欢欢按照下列6，4，9顺序先出牌，欢欢应该按照(①)，(②)，(③)顺序出牌才能赢。";
        leftData = problem_title1;
        rihgtData = "usually";
        topicName = "";
        // The cards and the leading order are fixed in the text, so the answer is a constant.
        resultData = "8_5_3";
        string problem_title = "欢欢、乐乐两人玩扑克牌比大小的游戏，规定每人每次出一张牌，各出3次，大牌赢小牌，三局两胜。欢欢手上有9,6,4三张牌，乐乐手上有8,5,3。如果欢欢按照下列6，4，9顺序先出牌，欢欢应该按照什么顺序出牌才能赢？";

        problem = problem_title + "&answer";

    }

    /// <summary>
    /// 欢欢、乐乐两人玩扑克牌比大小的游戏，规定每人每次出一张牌，各出3次，大牌赢小牌，三局两胜。欢欢手上有XXX三张牌，乐乐手上有XXX。如果欢欢按照下列?顺序先出牌，欢欢应该按照(①)，(②)，(③)顺序出牌才能赢。
    /// </summary>
    private void MathWideAngle_8()
    {
        // Candidate card values 3..10, eight in all.
        List<int> cardsum = new List<int>();
        List<int> list = new List<int>();
       

        for (int i = 3; i < 11; i ++)
        {
            cardsum.Add(i);
        }






        for (int i = 0; i < 3; i ++)
        {
            // The bound 8 - i matches the list size after i removals, so the three drawn cards are
            // distinct.
            int num = UnityEngine.Random.Range(0, 8 - i);
            Debug.Log(num);
            list.Add(cardsum[num]);
            cardsum.RemoveAt(num);
        }

        // Negating CompareTo sorts in descending order, so list[0] is the largest card.
        list.Sort((x, y) => -x.CompareTo(y));

        string time = list[0] + "、" + list[1] + "、" + list[2];

        string problem_title1 = "欢欢、乐乐两人玩扑克牌比大小的游戏，规定每人每次出一张牌，各出3次，大牌赢小牌，三局两胜。欢欢手上有" + time + "三张牌，乐乐手上有" + time + "。如果欢欢按照下列" + time + "顺序先出牌，欢欢应该按照(①)，(②)，(③)顺序出牌才能赢。";
        leftData = problem_title1;
        rihgtData = "usually";
        topicName = "";
        // The answer order is smallest, largest, middle. Example: draws 7, 3, 9 sort to 9, 7, 3
        // and give "3_9_7".
        resultData = list[2] + "_" + list[0] + "_" + list[1];
        string problem_title = "欢欢、乐乐两人玩扑克牌比大小的游戏，规定每人每次出一张牌，各出3次，大牌赢小牌，三局两胜。欢欢手上有" + time + "三张牌，乐乐手上有" + time + "。如果欢欢按照下列" + time + "顺序先出牌，欢欢应该按照什么顺序出牌才能赢？";


        problem = problem_title + "&answer";


    }
    /// <summary>
    /// 两人轮流报数，每次只能报2或者3，把两人报过的所有数加起来，谁报数后的和是32，谁就获胜。想一想，如果让你先报数，为了确保获胜，你第一次应该报(①)，然后，如果对方报2，你应该报(②)，如果对方报3，你应该报(③)。
    /// </summary>
    private void MathWideAngle_9()
    {


        int num = UnityEngine.Random.Range(21, 30);
        string problem_title1 = "两人轮流报数，每次只能报2或者3，把两人报过的所有数加起来，谁报数后的和是32，谁就获胜。想一想，如果让你先报数，为了确保获胜，你第一次应该报(①)，然后，如果对方报2，你应该报(②)，如果对方报3，你应该报(③)。";
        leftData = problem_title1;
        rihgtData = "usually";
        topicName = "";
        resultData = "2_3_2";
        string problem_title = "两人轮流报数，每次只能报2或者3，把两人报过的所有数加起来，谁报数后的和是32，谁就获胜。想一想，如果让你先报数，为了确保获胜，你第一次应该报多少？然后，如果对方报2，你应该报多少？如果对方报3，你应该报多少？";


        problem = problem_title + "&answer";
    }
    /// <summary>
    /// 爸爸开车和妈妈一起从家外出办事，爸爸去公司开会，妈妈去商场购物，然后去邮电局给姥姥姥爷邮寄礼物。下面是他们的行走路线和所用时间，他们办完这些事回家，至少需要多少分钟？
    /// </summary>
    private void MathWideAngle_10()
    {
        string problem_title = "爸爸开车和妈妈一起从家外出办事，爸爸去公司开会，妈妈去商场购物，然后去邮电局给姥姥姥爷邮寄礼物。下面是他们的行走路线和所用时间，他们办完这些事回家，至少需要多少分钟？";

        leftData = problem_title;
        // The key is also appended to problem after "&", in place of the "&answer" suffix the
        // other cases use.
        rihgtData = "MWA10";
        topicName = "";
        resultData = "120";

        problem = problem_title + "&" + rihgtData;
    }
    /// <summary>
    /// 爸爸要把客人和小红一家人全部送到饭店去吃饭。小红家只有一辆车，每次最多只能坐5人，爸爸开车去一趟饭店需要5分钟，回家一趟也要5分钟。
    /// </summary>
    private void MathWideAngle_11()
    {

        // num is 10..13 and appears only in the second sub-question text. resultData is "15_25"
        // whatever num is.
        int num = UnityEngine.Random.Range(10, 14);
        string problem_title1 = "小红家来了很多客人，爸爸要把客人和小红一家人全部送到饭店去吃饭。小红家只有一辆车，每次最多只能坐5人，爸爸开车去一趟饭店需要5分钟，回家一趟也要5分钟。";
        string problem_title2 = "\n(1)如果一共有9人，至少需要(①)分钟才能把所有人送到饭店；";
        string problem_title3 = "\n(2)如果一共有" + num + "人，至少需要(②)分钟才能把所有人送到饭店。";
        leftData = problem_title1 + problem_title2 + problem_title3;
        rihgtData = "usually";
        topicName = "";
        resultData = "15_25";
        string problem_title = "\n(1)如果一共有9人，至少需要多少分钟才能把所有人送到饭店？";
        string problem_title4 = "\n(2)如果一共有" + num + "人，至少需要多少分钟才能把所有人送到饭店？";
        problem = problem_title1 + problem_title + problem_title4 + "&answer";
    }
    /// <summary>
    /// 火车站有三列火车等待装货，火车1要15小时装满，火车2要13小时装满，火车3要10小时装满。由于人手不足，只能一列一列装货。为了使火车等待的时间的总和最少，应该怎么合理安排顺序。
    /// </summary>
    private void MathWideAngle_12()
    {

        int num = UnityEngine.Random.Range(21, 30);
        string problem_title1 = "火车站有三列火车等待装货，火车1要15小时装满，火车2要13小时装满，火车3要10小时装满。由于人手不足，只能一列一列装货。为了使火车等待的时间的总和最少，应该怎么合理安排顺序。";
        string problem_title2 = "\n(1)装货的顺序是：火车(①)、火车(②)、火车(③)；";
        string problem_title3 = "\n(2)最少需要等待(④)小时。";
        leftData = problem_title1 + problem_title2 +problem_title3;
        rihgtData = "usually";
        topicName = "";
        // Loading the shortest first (10, 13, 15 hours) gives finishing times 10, 23 and 38. Their
        // total is 71, the fourth answer.
        resultData = "3_2_1_71";
        string problem_title4 = "\n(1)装货的顺序是：火车几？火车几？火车几？";
        string problem_title5 = "；\n(2)最少需要等待多少小时？";

        problem = problem_title1 + problem_title4 + problem_title5 + "&answer";

    }
    /// <summary>
    /// 某零件的工业生产过程有六道工序，每道工序所需的时间如下表所示。
    /// </summary>
    private void MathWideAngle_13()
    {
        string problem_title = "某零件的工业生产过程有六道工序，每道工序所需的时间如下表所示。";

        leftData = problem_title;
        rihgtData = "MWA13";
        topicName = "";
        // Fixed answer; as in case 10, the key follows "&" in problem.
        resultData = "24";

        problem = problem_title + "&" + rihgtData;
    }
}
