/*
 * Builds arithmetic and measurement word problems in Chinese and writes each one into shared
 * fields of the partial class instead of returning it. Each generator sets leftData to the
 * question with circled slot markers, rihgtData to a tag, and topicName to an empty string. It
 * stores the answer in resultData, joining several blanks with underscores, and sets problem to
 * the blank-parenthesis question plus "&" plus a tag. Numbered dispatchers map an index to a
 * generator. The "Way" and "Print" helpers draw indices from topicList after clearing it and
 * calling TopicListInit, removing each drawn entry so it cannot be drawn again. The Print paths
 * append each problem and a ";" to topics, so callers read topics after the call returns.
 */
using UnityEngine;
using UnityEngine.UI;

using System;

public partial class QuestionMethod_2
{
    /// <summary>
    /// The answer is the total minus those already boarded. Random.Range with int bounds excludes
    /// the upper bound, so a is 35 to 45 and b is 19 to 25, giving answers from 10 to 26. For
    /// example, a = 40 and b = 22 gives "18".
    /// </summary>
    void SubtractionNumber_19()
    {
        int a = UnityEngine.Random.Range(35, 46);
        int b = UnityEngine.Random.Range(19, 26);
        int i220;
        // leftData gets the circled slot marker and problem gets blank parentheses. Both strings
        // are built from the same a and b, so a wording change must be made in both.
        string s198 = "幼儿园小朋友去春游，一共有" + a + "名小朋友，已经有" + b + "名小朋友坐上大巴车了，还有(①)名小朋友没有坐上。";
        leftData = s198;
        // rihgtData and the local rihgt hold the same tag here, and the local copy is the one
        // joined into problem.
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        // topicName is reset by every generator, so a value from the previous problem does not
        // carry over.
        topicName = "";
        i220 = a - b;
        resultData = (i220).ToString();
        topic = "幼儿园小朋友去春游，一共有" + a + "名小朋友，已经有" + b + "名小朋友坐上大巴车了，还有(       )名小朋友没有坐上。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// a is 40 to 65 and b is 29 to 39, so a - b is always at least 1. For example, 52 - 30 gives
    /// "22".
    /// </summary>
    void SubtractionNumber_20()
    {
        int a = UnityEngine.Random.Range(40, 66);
        int b = UnityEngine.Random.Range(29, 40);
        int i221;
        string s199 = "小米和小乐去摘草莓总共摘了" + a + "颗草莓，小米摘了" + b + "颗，小乐摘了(①)颗草莓。";
        leftData = s199;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        i221 = a - b;
        resultData = (i221).ToString();
        topic = "小米和小乐去摘草莓总共摘了" + a + "颗草莓，小米摘了" + b + "颗，小乐摘了(       )颗草莓。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The money left is a (70 to 99) minus b (25 to 49), which always lies between 21 and 74.
    /// </summary>
    void SubtractionNumber_21()
    {
        int a = UnityEngine.Random.Range(70, 100);
        int b = UnityEngine.Random.Range(25, 50);
        int i222;
        string s200 = "欢欢有" + a + "元钱，买书花了" + b + "元，她还剩下(①)元钱。";
        leftData = s200;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        i222 = a - b;
        resultData = (i222).ToString();
        topic = "欢欢有" + a + "元钱，买书花了" + b + "元，她还剩下(        )元钱。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// b is built as a plus 25 to 29, so the mother is always older. The years-ahead value i
    /// appears only in the text, because an age gap does not change over time. The answer is
    /// therefore b - a; for example, a = 8, b = 35 and i = 5 gives "27".
    /// </summary>
    void SubtractionNumber_22()
    {
        int a = UnityEngine.Random.Range(5, 12);
        int b = UnityEngine.Random.Range(25, 30) + a;
        int i = UnityEngine.Random.Range(3, 8);
        int r223;
        string s201 = "小明现在" + a + "岁，妈妈" + b + "岁，" + i + "年后，妈妈比小明大(①)岁。";
        leftData = s201;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r223 = b - a;
        resultData = (r223).ToString();
        topic = "小明现在" + a + "岁，妈妈" + b + "岁，" + i + "年后，妈妈比小明大(       )岁。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The price i is drawn from 10a + 3 up to 10b - 2. It always reaches the lower discount
    /// threshold but stays below the higher one, so only a is subtracted. For example, a = 4 and b
    /// = 8 lets i run from 43 to 78, and i = 60 gives "56".
    /// </summary>
    void SubtractionNumber_23()
    {
        int a = UnityEngine.Random.Range(3, 6);
        int b = UnityEngine.Random.Range(7, 10);
        int i = UnityEngine.Random.Range(10 * a + 3, 10 * b - 1);
        int r224;
        string s202 = "超市满减优惠活动，满" + (a * 10) + "元减" + a + "元，满" + (b * 10) + "元减" + b + "元，妈妈买了一瓶洗衣液原价" + (i) + "元，实际应付(①)元。";
        leftData = s202;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r224 = i - a;
        resultData = (r224).ToString();
        topic = "超市满减优惠活动，满" + (a * 10) + "元减" + a + "元，满" + (b * 10) + "元减" + b + "元，妈妈买了一瓶洗衣液原价" + (i) + "元，实际应付(       )元。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// This generator has a fixed answer "25" and no random values. rihgtData gets the tag with an
    /// upper-case suffix while problem embeds a lower-case copy, and the two are assigned
    /// separately.
    /// </summary>
    void SubtractionNumber_24()
    {
        string s203 = "找规律填数问号应该填(①)";
        leftData = s203;
        rihgtData = "MA32x19&&SN_24";
        string topic;
        string rihgt = "MA32x19&&sn_24";
        topicName = "";
        resultData = "25";
        topic = "找规律填数问号应该填(       )";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// Picks one of two fixed variants with equal chance, since Range(0, 2) yields 0 or 1. Each
    /// variant carries its own tag and a two-blank answer.
    /// </summary>
    void SubtractionNumber_25()
    {
        int random = UnityEngine.Random.Range(0, 2);
        string s204 = "根据下列算式请算一算。";
        string topic = "根据下列算式请算一算。";
        leftData = s204;
        if (random == 0)
        {
            rihgtData = "MA1x1&&SN_25_0";

            string rihgt = "MA1x1&&sn_25_0";
            topicName = "";

            resultData = "1_3";
            problem = topic + "&" + rihgt;
        }
        else
        {
            rihgtData = "MA1x1&&SN_25_1";

            string rihgt = "MA1x1&&sn_25_1";
            topicName = "";


            resultData = "3_5";
            problem = topic + "&" + rihgt;
        }
    }
    /// <summary>
    /// The bags left are a minus both uses. With a at least 75 and b + i at most 59, the answer is
    /// at least 16. For example, 90 - 20 - 30 gives "40".
    /// </summary>
    void CombinePlusMinusPlusAndMinus_0()
    {
        int a = UnityEngine.Random.Range(75, 100);
        int b = UnityEngine.Random.Range(15, 25);
        int i = UnityEngine.Random.Range(20, 36);
        int r225;
        string s205 = "盖房子要用" + (a) + "袋水泥，第一次用了" + b + "袋，第二次用了" + i + "袋，还剩下(①)袋水泥。";
        leftData = s205;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r225 = a - i - b;
        resultData = (r225).ToString();
        topic = "盖房子要用" + (a) + "袋水泥，第一次用了" + b + "袋，第二次用了" + i + "袋，还剩下(       )袋水泥。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The three-week total ranges from 62 to 98. For example, 25 + 24 + 30 = 79.
    /// </summary>
    void CombinePlusMinusPlusAndMinus_1()
    {
        int a = UnityEngine.Random.Range(20, 35);
        int b = UnityEngine.Random.Range(22, 30);
        int i = UnityEngine.Random.Range(20, 36);
        int r226;
        string s206 = "食堂第一周用了" + a + "袋面粉，第二周用了" + b + "袋面粉，第三周用了" + (i) + "袋面粉，三周一共用了(①)袋面粉。";
        leftData = s206;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r226 = a + i + b;
        resultData = (r226).ToString();
        topic = "食堂第一周用了" + a + "袋面粉，第二周用了" + b + "袋面粉，第三周用了" + (i) + "袋面粉，三周一共用了(      )袋面粉。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// a is at least 80 while b + i is at most 59, so at least 21 bags remain.
    /// </summary>
    void CombinePlusMinusPlusAndMinus_2()
    {
        int a = UnityEngine.Random.Range(80, 100);
        int b = UnityEngine.Random.Range(20, 25);
        int i = UnityEngine.Random.Range(20, 36);
        int r227;
        string s207 = "食堂有" + a + "袋大米，第一周吃了" + b + "袋大米，第二周吃了" + (i) + "袋大米，还剩下(①)袋大米。";
        leftData = s207;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r227 = a - i - b;
        resultData = (r227).ToString();
        topic = "食堂有" + a + "袋大米，第一周吃了" + b + "袋大米，第二周吃了" + (i) + "袋大米，还剩下(       )袋大米。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The smallest case, 80 - 39 - 39, still leaves 2, so the answer is never negative.
    /// </summary>
    void CombinePlusMinusPlusAndMinus_3()
    {
        int a = UnityEngine.Random.Range(80, 91);
        int b = UnityEngine.Random.Range(35, 40);
        int i = UnityEngine.Random.Range(30, 40);
        int r228;
        string s208 = "老师布置了" + a + "道口算题，小明上午做了" + (b) + "道，下午做了" + i + "道，还剩下(①)道题没做。";
        leftData = s208;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r228 = a - i - b;
        resultData = (r228).ToString();
        topic = "老师布置了" + a + "道口算题，小明上午做了" + (b) + "道，下午做了" + i + "道，还剩下(       )道题没做。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// For the pages left, the smallest case is 75 - 39 - 29 = 7.
    /// </summary>
    void CombinePlusMinusPlusAndMinus_4()
    {
        int a = UnityEngine.Random.Range(75, 100);
        int b = UnityEngine.Random.Range(30, 40);
        int i = UnityEngine.Random.Range(20, 30);
        int r229;
        string s209 = "小芳在看一本" + (a) + "页的故事书，第一天看了" + b + "页，第二天看了" + (i) + "页，第三天再看(①)页就看完了。";
        leftData = s209;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r229 = a - i - b;
        resultData = (r229).ToString();
        topic = "小芳在看一本" + (a) + "页的故事书，第一天看了" + b + "页，第二天看了" + (i) + "页，第三天再看(       )页就看完了。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// For the chickens left, the smallest case is 45 - 15 - 19 = 11.
    /// </summary>
    void CombinePlusMinusPlusAndMinus_5()
    {
        int a = UnityEngine.Random.Range(45, 61);
        int b = UnityEngine.Random.Range(11, 16);
        int i = UnityEngine.Random.Range(15, 20);
        int r230;
        string s210 = "王爷爷家养了" + (a) + "只鸡，第一天卖了" + b + "只，第二天卖了" + (i) + "只，现在还剩下(①)只鸡。";
        leftData = s210;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r230 = a - i - b;
        resultData = (r230).ToString();
        topic = "王爷爷家养了" + (a) + "只鸡，第一天卖了" + b + "只，第二天卖了" + (i) + "只，现在还剩下(       )只鸡。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// Single-problem entry for the hundreds-and-tens set. With size below 10, num is handed to
    /// HundredDozensPlusWay as its index argument rather than used as a generator number. Otherwise
    /// num picks a generator directly, and any num of 10 or more is replaced by a random index from
    /// 0 to 9.
    /// </summary>
    void HundredDozensPlus(int num, int size)
    {
        Debug.Log(num);
        if (size < 10)
        {
            // The arguments are index = num, startNum = 1, lengh = 10 and num = 0. The pool is
            // rebuilt only when num equals 1, so a caller counting from 1 resets it on the first
            // problem and draws from what is left on later calls.
            HundredDozensPlusWay(num, 1, 10, 0);
            return;
        }
        if (num < 10)
        {
            HundredDozensPlus(num);
        }
        else
        {
            // Range(0, 10) yields 0 to 9, matching the dispatcher's cases.
            int random = UnityEngine.Random.Range(0, 10);
            HundredDozensPlus(random);
        }
    }

    /// <summary>
    /// Draws one entry from the shared topicList and offsets it by num before dispatching. The list
    /// is reset only when index equals startNum, so it persists between calls, and each drawn entry
    /// is removed to avoid repeats.
    /// </summary>
    void HundredDozensPlusWay(int index, int startNum, int lengh, int num)
    {
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int random = UnityEngine.Random.Range(0, topicList.Count);
        HundredDozensPlus(num + topicList[random]);

        // Removal happens after dispatch, so the entry is used once and then leaves the pool.
        topicList.RemoveAt(random);
    }
    /// <summary>
    /// Fills topics with size entries, each followed by ";". Below 10, the problems come in random
    /// order without repeats. From 10 upward, the first ten come in fixed order 0 to 9 and every
    /// later slot is empty; for example, size 12 gives ten problems then ";;".
    /// </summary>
    void HundredDozensPlusPrint(int size)
    {
        if (size < 10)
        {
            // Calls the three-argument overload with startNum 0, a pool built with 10, and size
            // draws.
            HundredDozensPlusWay(0,10, size);
            return;
        }

        for (int j151 = 0; j151 < size; j151++)
        {
            if (j151 < 10)
            {
                HundredDozensPlus(j151);
                // problem is read right after the dispatcher has overwritten it, so the order of
                // these two steps matters.
                topics += problem + ";";
            }
            else
            {
                // Only the separator is added, so topics still holds size entries.
                topics += ";";
            }
        }
    }

    /// <summary>
    /// Rebuilds the pool on every call, then makes lengh draws. Each draw removes its entry, so no
    /// generator appears twice in one batch, and startNum shifts each drawn value before dispatch.
    /// </summary>
    void HundredDozensPlusWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        for (int j152 = 0; j152 < lengh; j152++)
        {
            int random = UnityEngine.Random.Range(0, topicList.Count);
            HundredDozensPlus(startNum + topicList[random]);
            topics += problem + ";";
            topicList.RemoveAt(random);
        }
    }
    #region HundredDozensPlus
    /// <summary>
    /// Maps 0 to 9 to generators. Any other value falls to default and leaves the shared fields as
    /// the previous problem left them.
    /// </summary>
    void HundredDozensPlus(int num)
    {
        switch (num)
        {
            case 0:
                HundredDozensPlus_0();
                break;
            case 1:
                HundredDozensPlus_1();
                break;
            case 2:
                HundredDozensPlus_2();
                break;
            case 3:
                HundredDozensPlus_3();
                break;
            case 4:
                HundredDozensPlus_4();
                break;
            case 5:
                HundredDozensPlus_5();
                break;
            case 6:
                HundredDozensPlus_6();
                break;
            case 7:
                HundredDozensPlus_7();
                break;
            case 8:
                HundredDozensPlus_8();
                break;
            case 9:
                HundredDozensPlus_9();
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Both values are multiples of 10, with a from 910 to 990 and b from 310 to 490, so 420 to 680
    /// copies are left to print.
    /// </summary>
    void HundredDozensPlus_0()
    {
        int a = UnityEngine.Random.Range(91, 100) * 10;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int r243;
        string s219 = "印刷厂总共要印" + (a) + "份杂志，目前已经印了" + b + "份，还有(①)没有印。";
        leftData = s219;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r243 = a - b;
        resultData = (r243).ToString();
        topic = "印刷厂总共要印" + (a) + "份杂志，目前已经印了" + b + "份，还有(       )没有印。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// a is 510 to 690 and b is 310 to 490, so the difference runs from 20 to 380.
    /// </summary>
    void HundredDozensPlus_1()
    {
        int a = UnityEngine.Random.Range(51, 70) * 10;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int r244;
        string s220 = "方山小学一年级有学生" + (a) + "人，已经体检身体的有" + (b) + "人，没有体检的有(①)人？";
        leftData = s220;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r244 = a - b;
        resultData = (r244).ToString();
        topic = "方山小学一年级有学生" + (a) + "人，已经体检身体的有" + (b) + "人，没有体检的有(        )人？";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// Both amounts are whole tens, 210 to 290 and 110 to 190, so the shortfall is 20 to 180.
    /// </summary>
    void HundredDozensPlus_2()
    {
        int a = UnityEngine.Random.Range(21, 30) * 10;
        int b = UnityEngine.Random.Range(11, 20) * 10;
        int r245;
        string s221 = "牛牛想攒钱买一双轮滑鞋，总共需要" + (a) + "元，已经攒了" + (b) + "元，牛牛还缺(①)钱。";
        leftData = s221;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r245 = a - b;
        resultData = (r245).ToString();
        topic = "牛牛想攒钱买一双轮滑鞋，总共需要" + (a) + "元，已经攒了" + (b) + "元，牛牛还缺(       )钱。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// Both deductions are in tens, and the smallest remainder is 910 - 490 - 290 = 130.
    /// </summary>
    void HundredDozensPlus_3()
    {
        int a = UnityEngine.Random.Range(91, 100) * 10;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int i = UnityEngine.Random.Range(21, 30) * 10;
        int r246;
        string s222 = "修一条" + (a) + "米的路，第一个月修了" + (b) + "米，第二个月修了" + (i) + "米，第三个月还要修(①)米才能修完。";
        leftData = s222;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r246 = a - b - i;
        resultData = (r246).ToString();
        topic = "修一条" + (a) + "米的路，第一个月修了" + (b) + "米，第二个月修了" + (i) + "米，第三个月还要修(       )米才能修完。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The answer is the sum of two multiples of ten, 110 to 190 plus 210 to 290.
    /// </summary>
    void HundredDozensPlus_4()
    {
        int a = UnityEngine.Random.Range(11, 20) * 10;
        int b = UnityEngine.Random.Range(21, 30) * 10;
        int r247;
        string s223 = "一辆卡车一次运了" + (a) + "箱雪碧，" + (b) + "箱可乐，请问总共运了(①)箱饮料。";
        leftData = s223;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r247 = a + b;
        resultData = (r247).ToString();
        topic = "一辆卡车一次运了" + (a) + "箱雪碧，" + (b) + "箱可乐，请问总共运了(        )箱饮料。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// a is 600, 700 or 800 (Range(6, 9) times 100) and b is at most 490, so at least 110 words
    /// remain.
    /// </summary>
    void HundredDozensPlus_5()
    {
        int a = UnityEngine.Random.Range(6, 9) * 100;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int r248;
        string s224 = "语文课上，老师布置写一篇" + (a) + "字作文，小明已经写了" + (b) + "字，还差(①)字才能达到要求？";
        leftData = s224;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r248 = a - b;
        resultData = (r248).ToString();
        topic = "语文课上，老师布置写一篇" + (a) + "字作文，小明已经写了" + (b) + "字，还差(       )字才能达到要求？";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The total points are the two redemption amounts added together.
    /// </summary>
    void HundredDozensPlus_6()
    {
        int a = UnityEngine.Random.Range(21, 30) * 10;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int r249;
        string s225 = "小阳用话费积分兑换礼品，" + (a) + "分兑换了一个杯子，" + (b) + "分兑换了一个玩偶，请问他总共有(①)积分。";
        leftData = s225;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r249 = a + b;
        resultData = (r249).ToString();
        topic = "小阳用话费积分兑换礼品，" + (a) + "分兑换了一个杯子，" + (b) + "分兑换了一个玩偶，请问他总共有(       )积分。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// There are two blanks. With the school between the homes the answer is the sum; with the
    /// school to one side it is the difference. a is 310 to 390 and b is 110 to 190, so a - b is
    /// positive. For example, a = 350 and b = 150 gives "500_200", in slot order.
    /// </summary>
    void HundredDozensPlus_7()
    {
        int a = UnityEngine.Random.Range(31, 40) * 10;
        int b = UnityEngine.Random.Range(11, 20) * 10;
        int r250;
        string s226 = "小红家、小明家和学校在同一条路上，小红到学校的距离有" + a + "米，小明到学校的距离有" + (b) + "米，如果学校在中间，小红家到小明家的距离是(①)米。如果学校在一边，小红家到小明家的距离是(②)米。";
        leftData = s226;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r250 = a - b;
        resultData = (a + b) + "_" + (r250).ToString();
        topic = "小红家、小明家和学校在同一条路上，小红到学校的距离有" + a + "米，小明到学校的距离有" + (b) + "米，如果学校在中间，小红家到小明家的距离是(        )米。如果学校在一边，小红家到小明家的距离是(       )米。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The misread minuend s251 swaps the hundreds and tens digits of s250. The wrong result s253
    /// reveals the subtrahend as s251 - s253, and the correct answer is s250 minus that. For
    /// example, i = 2 and i0 = 7 gives 270 read as 720; i1 = 5 and i6 = 8 gives 580, so the
    /// subtrahend is 140 and the answer is 130.
    /// </summary>
    void HundredDozensPlus_8()
    {
        int i = UnityEngine.Random.Range(1, 5);
        int i0 = UnityEngine.Random.Range(5, 10);
        int s250 = i * 100 + i0 * 10;
        int s251 = i0 * 100 + i * 10;
        // i1 lies from i0 - i to i0 - 1, which keeps s253 below s251 and the hundreds gap at most
        // i. The answer then works out to at least 10 × (i0 - i + i6), which is at least 60, so it
        // stays positive.
        int i1 = UnityEngine.Random.Range(i0 - i, i0);
        int i6 = UnityEngine.Random.Range(5, 10);
        int s253 = i1 * 100 + i6 * 10;
        int r251;
        string s227 = "小明在做一道三位数的减法题，把被减数" + (s250) + "看成了" + (s251) + "计算出了" + (s253) + "的结果，正确的结果应该是(①)。";
        leftData = s227;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r251 = s250 + s253 - s251;
        resultData = (r251).ToString();
        topic = "小明在做一道三位数的减法题，把被减数" + (s250) + "看成了" + (s251) + "计算出了" + (s253) + "的结果，正确的结果应该是(       )。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// This generator has a fixed answer "1300". The suffix of its tag differs in case between
    /// rihgtData and problem.
    /// </summary>
    void HundredDozensPlus_9()
    {
        string s228 = "现在急需把一批20吨的医疗物资运到石家庄去，有3种车型可选，最便宜的租金是(①)元。";
        leftData = s228;
        rihgtData = "MA32x19&&HDP_9";
        string topic;
        string rihgt = "MA32x19&&hdp_9";
        topicName = "";
        resultData = "1300";
        topic = "现在急需把一批20吨的医疗物资运到石家庄去，有3种车型可选，最便宜的租金是(         )元。";
        problem = topic + "&" + rihgt;
    }
    #endregion
    /// <summary>
    /// size is unused. num is passed as the index argument with a 32-entry pool that is rebuilt
    /// only when num is 1.
    /// </summary>
    void Measurement(int num, int size)
    {
        Debug.Log(num);
        MeasurementWay(num, 1, 32, 0);

    }

    /// <summary>
    /// Uses the same single-draw scheme as HundredDozensPlusWay but feeds the measurement
    /// dispatcher.
    /// </summary>
    void MeasurementWay(int index, int startNum, int lengh, int num)
    {
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int random = UnityEngine.Random.Range(0, topicList.Count);
        Measurement(num + topicList[random]);

        topicList.RemoveAt(random);
    }

    /// <summary>
    /// Fills topics with size measurement problems drawn without repeats from a pool built with 32.
    /// </summary>
    void MeasurementPrint(int size)
    {
        MeasurementWay(0,32, size);
       
    }

    /// <summary>
    /// Rebuilds the pool on each call and appends each drawn problem with a ";" separator. Each
    /// drawn entry is removed, so a generator appears at most once per batch.
    /// </summary>
    void MeasurementWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        for (int j153 = 0; j153 < lengh; j153++)
        {
            int random = UnityEngine.Random.Range(0, topicList.Count);
            Measurement(startNum + topicList[random]);
            topics += problem + ";";
            topicList.RemoveAt(random);
        }
    }
    #region Measurement
    /// <summary>
    /// Indices run from 0 to 31. Index 11 and indices 28 to 31 reach the five unit-choice variants,
    /// so each variant is a separate draw. Any other value leaves the shared fields unchanged.
    /// </summary>
    void Measurement(int num)
    {
        switch (num)
        {
            case 0:
                Measurement_0();
                break;
            case 1:
                Measurement_1();
                break;
            case 2:
                Measurement_2();
                break;
            case 3:
                Measurement_3();
                break;
            case 4:
                Measurement_4();
                break;
            case 5:
                Measurement_5();
                break;
            case 6:
                Measurement_6();
                break;
            case 7:
                Measurement_7();
                break;
            case 8:
                Measurement_8();
                break;
            case 9:
                Measurement_9();
                break;
            case 10:
                Measurement_10();
                break;
            case 11:
                Measurement_11_0();
                break;
            case 12:
                Measurement_12();
                break;
            case 13:
                Measurement_13();
                break;
            case 14:
                Measurement_14();
                break;
            case 15:
                Measurement_15();
                break;
            case 16:
                Measurement_16();
                break;
            case 17:
                Measurement_17();
                break;
            case 18:
                Measurement_18();
                break;
            case 19:
                Measurement_19();
                break;
            case 20:
                Measurement_20();
                break;
            case 21:
                Measurement_21();
                break;
            case 22:
                Measurement_22();
                break;
            case 23:
                Measurement_23();
                break;
            case 24:
                Measurement_24();
                break;
            case 25:
                Measurement_25();
                break;
            case 26:
                Measurement_26();
                break;
            case 27:
                Measurement_27();
                break;
            case 28:
                Measurement_11_1();
                break;
            case 29:
                Measurement_11_2();
                break;
            case 30:
                Measurement_11_3();
                break;
            case 31:
                Measurement_11_4();
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Fixed items like this one take no random values; each sets the text and a constant answer.
    /// </summary>
    void Measurement_0()
    {
        string s255 = "把1厘米平均分成10个小格，每1小格的长度是(①)毫米。";
        leftData = s255;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "1";
        topic = "把1厘米平均分成10个小格，每1小格的长度是(       )毫米。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_1()
    {
        string s256 = "数字2和4之间是(①)厘米。";
        leftData = s256;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "2";
        topic = "数字2和4之间是(       )厘米。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_2()
    {
        // There are two blanks, with answers joined in slot order: "10_10".
        string s257 = "数字2和3之间有(①)个小格，代表(②)毫米。";
        leftData = s257;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "10_10";
        topic = "数字2和3之间有(     )个小格，代表(      )毫米。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_3()
    {
        string s258 = "1分米等于(①)厘米。";
        leftData = s258;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "10";
        topic = "1分米等于(       )厘米。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_4()
    {
        string s259 = "从直尺上数字0厘米到数字(①)厘米的长度是1分米。";
        leftData = s259;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "10";
        topic = "从直尺上数字0厘米到数字(      )厘米的长度是1分米。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_5()
    {
        string s260 = "7分米是(①)个10厘米。";
        leftData = s260;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "7";
        topic = "7分米是(       )个10厘米。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_6()
    {
        string s261 = "1千米等于(①)米。";
        leftData = s261;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "1000";
        topic = "1千米等于(      )米。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_7()
    {
        string s262 = "7000米等于(①)千米。";
        leftData = s262;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "7";
        topic = "7000米等于(      )千米。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_8()
    {
        string s263 = "1000千克等于(①)吨。";
        leftData = s263;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "1";
        topic = "1000千克等于(       )吨。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_9()
    {
        string s264 = "1吨有(①)个100千克。";
        leftData = s264;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "10";
        topic = "1吨有(       )个100千克。";
        problem = topic + "&" + rihgt;
    }
    void Measurement_10()
    {
        string s265 = "5吨等于(①)个1千克。";
        leftData = s265;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "5000";
        topic = "5吨等于(      )个1千克。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// Multiple-choice form: rihgtData is "choose&amp;" followed by the four options and a closing
    /// "&amp;". The first three options end in "_" and the last does not. problem appends rihgtData
    /// instead of a plain tag, and the answer is the option letter. leftData uses non-breaking
    /// spaces inside the parentheses, while problem uses ordinary spaces.
    /// </summary>
    void Measurement_11_0()
    {
        string topic;
        string[] s266 = new string[] { "A、毫米、米、千米_", "B、厘米、米、米_", "C、厘米、米、千米_", "D、毫米、米、米" };
        topic = "橡皮长2(\u00A0)；单人床长2(\u00A0)；大树高4(\u00A0)，数字后面单位填的合理的选项是(\u00A0)。";
        leftData = topic;
        rihgtData = "choose&" + s266[0] + s266[1] + s266[2] + s266[3] + "&";
        topicName = "";
        resultData = "B";
        string rihgt = "橡皮长2( )；单人床长2( )；大树高4( )，数字后面单位填的合理的选项是(       )。";
        problem = rihgt + "&" + rihgtData;
    }
    /// <summary>
    /// Uses the same choice layout as Measurement_11_0, with the answer "C".
    /// </summary>
    void Measurement_11_1()
    {
        string topic;
        string[] s267 = new string[] { "A、毫米、米、千米_", "B、厘米、米、米_", "C、米、分米、米_", "D、毫米、米、米" };
        topic = "教室长8(\u00A0)；课桌高8(\u00A0)；跳绳长2(\u00A0)，数字后面单位填的合理的选项是(\u00A0)。";
        leftData = topic;
        rihgtData = "choose&" + s267[0] + s267[1] + s267[2] + s267[3] + "&";
        topicName = "";
        resultData = "C";
        string rihgt = "教室长8( )；课桌高8( )；跳绳长2( )，数字后面单位填的合理的选项是(       )。";
        problem = rihgt + "&" + rihgtData;
    }
    void Measurement_11_2()
    {
        string topic;
        string[] s268 = new string[] { "A、毫米、厘米、千米_", "B、厘米、米、米_", "C、米、分米、米_", "D、毫米、米、米" };
        topic = "粉笔长75(\u00A0)；黄瓜长25(\u00A0)；马拉松赛道全长41(\u00A0)，数字后面单位填的合理的选项是(\u00A0)。";
        leftData = topic;
        rihgtData = "choose&" + s268[0] + s268[1] + s268[2] + s268[3] + "&";
        topicName = "";
        resultData = "A";
        string rihgt = "粉笔长75( )；黄瓜长25( )；马拉松赛道全长41( )，数字后面单位填的合理的选项是(       )。";
        problem = rihgt + "&" + rihgtData;
    }
    void Measurement_11_3()
    {
        string topic;
        string[] s269 = new string[] { "A、千米、厘米、千米_", "B、千米、米、米_", "C、米、千米、米_", "D、千米、米、千米" };
        topic = "杭州湾跨海大桥全长36(\u00A0)；塔吊高110(\u00A0)；动车每小时行驶260(\u00A0)，数字后面单位填的合理的选项是(\u00A0)。";
        leftData = topic;
        rihgtData = "choose&" + s269[0] + s269[1] + s269[2] + s269[3] + "&";
        topicName = "";
        resultData = "D";
        string rihgt = "杭州湾跨海大桥全长36( )；塔吊高110( )；动车每小时行驶260( )，数字后面单位填的合理的选项是(       )。";
        problem = rihgt + "&" + rihgtData;
    }
    void Measurement_11_4()
    {
        string topic;
        string[] s270 = new string[] { "A、千米、吨、千克_", "B、米、吨、千克_", "C、千米、吨、吨_", "D、米、吨、吨" };
        topic = "北京到上海大概1300(\u00A0)；安全出行，卡车限载4(\u00A0)；大象重4(\u00A0)，数字后面单位填的合理的选项是(\u00A0)。";
        leftData = topic;
        rihgtData = "choose&" + s270[0] + s270[1] + s270[2] + s270[3] + "&";
        topicName = "";
        resultData = "C";
        string rihgt = "北京到上海大概1300( )；安全出行，卡车限载4( )；大象重4( )，数字后面单位填的合理的选项是(       )。";
        problem = rihgt + "&" + rihgtData;
    }
    /// <summary>
    /// The fixed answer "5_2" matches the price: 4 × 5 + 5 × 2 = 30.
    /// </summary>
    void Measurement_12()
    {
        string s271 = "小红有2元和5元面值的人民币各6张，如果要买一个30元的书包，她可以拿4张(①)元和5张(②)元来付钱。";
        leftData = s271;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "5_2";
        topic = "小红有2元和5元面值的人民币各6张，如果要买一个30元的书包，她可以拿4张(     )元和5张(     )元来付钱。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The coal totals 2 × 4 = 8 tons. One red trip (2) plus two green trips (6) makes 8, hence
    /// "1_2".
    /// </summary>
    void Measurement_13()
    {
        string s272 = "红卡车载质量2吨，绿卡车载质量3吨，有一批煤需要运送。只用2吨的卡车，正好运4次运完。如果每次每辆车都装满，需要红卡车运(①)次，绿卡车运(②)次正好运完。";
        leftData = s272;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "1_2";
        topic = "红卡车载质量2吨，绿卡车载质量3吨，有一批煤需要运送。只用2吨的卡车，正好运4次运完。如果每次每辆车都装满，需要红卡车运(        )次，绿卡车运(        )次正好运完。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// One small boat (4 seats) and four large boats (24 seats) carry all 28 people for 8 + 40 = 48
    /// yuan. This beats five large boats at 50 yuan, and it is stored as "1_4".
    /// </summary>
    void Measurement_14()
    {
        string s273 = "8元一条的小船限坐4人，10元一条的大船限坐6人，三年二班总共有28人，最省钱的租船方案是租(①)条小船和(②)条大船。";
        leftData = s273;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        resultData = "1_4";
        topic = "8元一条的小船限坐4人，10元一条的大船限坐6人，三年二班总共有28人，最省钱的租船方案是租(       )条小船和(       )条大船。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// Uses ceiling division: an exact division gives a / b boxes, otherwise one more box holds the
    /// remainder. For example, 83 cakes at 5 per box gives 16 full boxes plus 1, so "17".
    /// </summary>
    void Measurement_15()
    {
        int a = UnityEngine.Random.Range(80, 101);
        int b = UnityEngine.Random.Range(2, 7);
        int r274;
        string s274 = "有" + (a) + "个月饼，每" + b + "个装一盒，全部装下，至少需要(①)个盒子。";
        leftData = s274;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        if ((a) % b == 0)
        {
            r274 = a / b;
        }
        else
        {
            r274 = a / b + 1;
        }


        resultData = (r274).ToString();
        topic = "有" + (a) + "个月饼，每" + b + "个装一盒，全部装下，至少需要(      )个盒子。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// a ropes need a - 1 knots, and each rope's length is converted from decimeters to centimeters
    /// by multiplying by 10. For example, 4 ropes of 20 dm with 3 cm knots give 800 - 9 = 791.
    /// </summary>
    void Measurement_16()
    {
        int a = UnityEngine.Random.Range(3, 6);
        int b = UnityEngine.Random.Range(15, 31);
        int i = UnityEngine.Random.Range(2, 7);
        int r275;
        string s275 = "" + (a) + "根" + (b) + "分米长的绳子接成一条长绳，如果打一个结需要" + (i) + "厘米，那么接好的长绳子是(①)厘米。";
        leftData = s275;
        rihgtData = "usually";
        string topic;
        string rihgt = "usually";
        topicName = "";
        r275 = a * b * 10 - (a - 1) * i;
        resultData = (r275).ToString();
        topic = "" + (a) + "根" + (b) + "分米长的绳子接成一条长绳，如果打一个结需要" + (i) + "厘米，那么接好的长绳子是(       )厘米。";
        problem = topic + "&" + rihgt;
    }
    /// <summary>
    /// The fixed answer "56" equals three 20 cm sticks (60 cm) less 2 cm at each of the two joints.
    /// </summary>
    void Measurement_17()
    {
        string s276 = "3根2分米长的木棒，两根棒的连接处各自留2厘米，粘好的木棒长(①)厘米。";
        leftData = s276;
        rihgtData = "MA32x19&&M_17";
        string topic;
        string rihgt = "MA32x19&&m_17";
        topicName = "";
        resultData = "56";
        topic = "3根2分米长的木棒，两根棒的连接处各自留2厘米，粘好的木棒长(        )厘米。";
        problem = topic + "&" + rihgt;
    }
    #endregion

}
