/*
 * Builds multiple-choice questions on parallel lines, parallelograms and trapezoids, either one at
 * a time for the screen or as a whole printed sheet. ParallelogramAndTrapezoid(num, size) and
 * ParallelogramAndTrapezoidPrint choose among the 21 cases through the two
 * ParallelogramAndTrapezoidWay overloads. Both overloads share the class field topicList as their
 * pool of unused cases. The one-argument ParallelogramAndTrapezoid dispatches a case number to its
 * question method, and each of those writes leftData, rihgtData, topicName, resultData and
 * problem. The print path reads problem right after each dispatch and appends it to topics, so
 * dispatch must come before that read.
 */
using UnityEngine;

//平行四边形和梯形
partial class QuestionMethod_4 {
    //平行四边形
    void ParallelogramAndTrapezoid(int num , int size)
    {
        // All 21 cases form one band. The pool is refilled when num is 1 or when it runs empty,
        // and each later call takes a not-yet-used case.
        ParallelogramAndTrapezoidWay(num, 1, 21, 0);
    }

    /// <summary>
    /// Serves one on-screen question per call, so the pool must persist across calls in topicList
    /// rather than in a local. index is the caller's running question number, startNum the number
    /// that opens the run, lengh the case count and num the offset added to a pool entry to get the
    /// case number.
    /// </summary>
    void ParallelogramAndTrapezoidWay(int index, int startNum, int lengh, int num)
    {
        // The Count == 0 test matters for runs longer than 21 questions: without it,
        // Random.Range(0, 0) returns 0 and topicList[0] throws on the empty list.
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        // Unity's integer Random.Range excludes its upper bound, so ran is always a valid index
        // from 0 to Count - 1.
        int ran = Random.Range(0, topicList.Count);
        // With an offset of 0 from the caller, the pool entry is itself the case number passed to
        // the one-argument overload.
        ParallelogramAndTrapezoid(num + topicList[ran]);
        // The entry is removed only after the question is built, so that case cannot come up again
        // until the pool is refilled.
        topicList.RemoveAt(ran);
    }

    //打印
    void ParallelogramAndTrapezoidPrint(int size)
    {
        // A worksheet draws size cases from the 21, distinct until all 21 are used.
        ParallelogramAndTrapezoidWay(0, 21, size);
    }

    /// <summary>
    /// Parameters differ from the four-argument overload: startNum is the case offset, num the band
    /// size used to fill the pool, and lengh the number of questions to produce.
    /// </summary>
    void ParallelogramAndTrapezoidWay(int startNum, int num, int lengh)
    {
        // Clearing first discards whatever the on-screen path left in topicList, so a printed
        // sheet starts from a full pool.
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            // When lengh exceeds num, for example 30 questions from 21 cases, the pool is refilled
            // after the 21st draw and the last 9 questions may repeat earlier cases.
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int ran = Random.Range(0, topicList.Count);
            ParallelogramAndTrapezoid(startNum + topicList[ran]);
            // problem holds the text the dispatched method just wrote. Every question ends with
            // ';', so the sheet keeps one entry per question and has a trailing ';' after the last
            // one.
            topics = topics + problem + ";";
            topicList.RemoveAt(ran);
        }
    }

    //题目列表
    void ParallelogramAndTrapezoid(int randNum)
    {
        // Maps a case number to its question method. Numbers outside 0 to 20 hit default and leave
        // leftData, problem and the other fields as the previous question set them.
        switch (randNum)
        {
            case 0: ParallelogramAndTrapezoid_0(); break;
            case 1: ParallelogramAndTrapezoid_1(); break;
            case 2: ParallelogramAndTrapezoid_2(); break;
            case 3: ParallelogramAndTrapezoid_3(); break;
            case 4: ParallelogramAndTrapezoid_4(); break;
            case 5: ParallelogramAndTrapezoid_5(); break;
            case 6: ParallelogramAndTrapezoid_6(); break;
            case 7: ParallelogramAndTrapezoid_7(); break;
            case 8: ParallelogramAndTrapezoid_8(); break;
            case 9: ParallelogramAndTrapezoid_9(); break;
            case 10: ParallelogramAndTrapezoid_10(); break;
            case 11: ParallelogramAndTrapezoid_11(); break;
            case 12: ParallelogramAndTrapezoid_12(); break;
            case 13: ParallelogramAndTrapezoid_13(); break;
            case 14: ParallelogramAndTrapezoid_14(); break;
            case 15: ParallelogramAndTrapezoid_15(); break;
            case 16: ParallelogramAndTrapezoid_16(); break;
            case 17: ParallelogramAndTrapezoid_17(); break;
            case 18: ParallelogramAndTrapezoid_18(); break;
            case 19: ParallelogramAndTrapezoid_19(); break;
            case 20: ParallelogramAndTrapezoid_20(); break;
            default:
                break;
        }
    }

    //下列实物中，(      )上没有平行线。
    void ParallelogramAndTrapezoid_0()
    {
        // qari is the printed text, with spaces in the blank, and qarl is the on-screen text, with
        // a single non-breaking space. Every question method here keeps this split.
        string qari = "下列实物中，(     )上没有平行线。";
        string[] choiceArr = {"A、书本_","B、桌子_", "C、门_", "D、足球"};
        string qarl = "下列实物中，(\u00A0)上没有平行线。";
        leftData = qarl;
        // The choice string is 'choose&', then the four options with each but the last ending in
        // '_' as a separator, then a closing '&'. The same string forms the right half of problem.
        rihgtData = "choose&"+ choiceArr[0]+ choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        // resultData is the letter of the correct option and has to match the option order in
        // choiceArr.
        resultData = "D";
        // problem joins the printed stem and the choice string with '&'; the print path appends
        // this form to topics.
        problem = qari + "&" + rihgtData;
    }

    //在一个梯形中，最多有(      )个直角。
    void ParallelogramAndTrapezoid_1()
    {
        string qari = "在一个梯形中，最多有(      )个直角。";
        string[] choiceArr = { "A、1_", "B、2_", "C、3_", "D、0" };
        string qarl = "在一个梯形中，最多有(\u00A0)个直角。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        // Cases 0–9 and 12–20 are fixed text with a fixed letter; only cases 10 and 11 draw random
        // numbers.
        resultData = "B";
        problem = qari + "&" + rihgtData;
    }

    // 平行四边形的高有(      )条。
    void ParallelogramAndTrapezoid_2()
    {
        string qari = "平行四边形的高有(     )条。";
        string[] choiceArr = { "A、1_", "B、2_", "C、4_", "D、无数" };
        string qarl = "平行四边形的高有(\u00A0)条。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "D";
        problem = qari + "&" + rihgtData;
    }

    //在同一平面内的两条直线，它们的位置关系是(      )。
    void ParallelogramAndTrapezoid_3()
    {
        string qari = "在同一平面内的两条直线，它们的位置关系是(     )。";
        string[] choiceArr = { "A、垂直_", "B、平行_", "C、平行或相交_", "D、无法确定" };
        string qarl = "在同一平面内的两条直线，它们的位置关系是(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "C";
        problem = qari + "&" + rihgtData;
    }

    //上午3点，钟面上的时针和分针(      )。
    void ParallelogramAndTrapezoid_4()
    {
        string qari = "上午3点，钟面上的时针和分针(     )。";
        string[] choiceArr = { "A、互相垂直_", "B、互相平行_", "C、重合_", "D、无法确定" };
        string qarl = "上午3点，钟面上的时针和分针(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "A";
        problem = qari + "&" + rihgtData;
    }

    //电动伸缩门利用了平行四边形(      )的特性。
    void ParallelogramAndTrapezoid_5()
    {
        string qari = "电动伸缩门利用了平行四边形(     )的特性。";
        string[] choiceArr = { "A、对边平行_", "B、对边相等_", "C、稳定性_", "D、不稳定性" };
        string qarl = "电动伸缩门利用了平行四边形(\u00A0)的特性。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "D";
        problem = qari + "&" + rihgtData;
    }

    // 三角形、平行四边形和梯形的高是(      )。
    void ParallelogramAndTrapezoid_6()
    {
        string qari = "三角形、平行四边形和梯形的高是(     )。";
        string[] choiceArr = { "A、直线_", "B、射线_", "C、线段_", "D、边" };
        string qarl = "三角形、平行四边形和梯形的高是(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "C";
        problem = qari + "&" + rihgtData;
    }

    //两个完全一样的平行四边形拼在一起，可以形成(      )。
    void ParallelogramAndTrapezoid_7()
    {
        string qari = "两个完全一样的平行四边形拼在一起，可以形成(     )。";
        string[] choiceArr = { "A、长方形_", "B、正方形_", "C、平行四边形_", "D、直角梯形" };
        string qarl = "两个完全一样的平行四边形拼在一起，可以形成(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "C";
        problem = qari + "&" + rihgtData;
    }

    //两条平行线中可以画(      )条垂直线段。
    void ParallelogramAndTrapezoid_8()
    {
        string qari = "两条平行线中可以画(     )条垂直线段。";
        string[] choiceArr = { "A、1_", "B、2_", "C、3_", "D、无数" };
        string qarl = "两条平行线中可以画(\u00A0)条垂直线段。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "D";
        problem = qari + "&" + rihgtData;
    }

    //在同一平面内，过直线上一点画垂线，可以画(      )条。
    void ParallelogramAndTrapezoid_9()
    {
        string qari = "在同一平面内，过直线上一点画垂线，可以画(     )条。";
        string[] choiceArr = {"A、1_", "B、2_", "C、0_", "D、无数" };
        string qarl = "在同一平面内，过直线上一点画垂线，可以画(\u00A0)条。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "A";
        problem = qari + "&" + rihgtData;
    }

    //一个等腰梯形，上底长12米，下底比上底长5米，上底比腰长1米，这个等腰梯形的周长是(      )米。
    void ParallelogramAndTrapezoid_10()
    {
        // top is 11 to 15. From the stem, the lower base is top + 5 and each leg is top - 1, so
        // the perimeter is top + (top + 5) + 2(top - 1) = 4·top + 3.
        var top = Random.Range(11, 16);
        string qari = "一个等腰梯形，上底长"+ top + "米，下底比上底长5米，上底比腰长1米，" +
            "这个等腰梯形的周长是(     )米。";
        string qarl = "一个等腰梯形，上底长"+top+ "米，下底比上底长5米，上底比腰长1米，" +
            "这个等腰梯形的周长是(\u00A0)米。";
        leftData = qarl;
        // The options differ only in the amount added to 4·top. With top = 12 they read A 55, B
        // 51, C 53, D 49.
        rihgtData = "choose&"+"A、" + (4 * top + 7)+ "_B、" + (4 * top + 3) +
            "_C、" + (4 * top + 5) + "_D、" + (4 * top + 1) + "&";
        topicName = "";
        // B always carries 4·top + 3, so the letter stays correct for any drawn top.
        resultData = "B";
        problem = qari + "&" + rihgtData;
    }

    //一个等腰梯形，上底长11米，下底长16米，腰长13米，这个等腰梯形的周长是(      )米。
    void ParallelogramAndTrapezoid_11()
    {
        var top = Random.Range(11, 15);
        var bottom = Random.Range(16, 19);
        // The leg is drawn from top+1 up to bottom-1. The upper bound is exclusive, and since top
        // is at most 14 and bottom at least 16, the range is never empty.
        var waist = Random.Range(top + 1, bottom);
        string qari = "一个等腰梯形，上底长"+top+"米，下底长"+bottom+"米，腰长"+ waist
            + "米，这个等腰梯形的周长是(     )米。";
        string qarl = "一个等腰梯形，上底长" + top + "米，下底长" + bottom + "米，腰长" + 
            waist + "米，这个等腰梯形的周长是(\u00A0)米。";
        leftData = qarl;
        // A is the true perimeter, top + bottom + 2·waist, and B, C and D double the wrong sides.
        // Because waist lies strictly between top and bottom, the four values are always distinct.
        // With top 11, bottom 16 and waist 13 the options are A 53, B 51, C 56, D 80.
        rihgtData = "choose&" + "A、" + (bottom + top + 2 * waist) + "_B、" + (2 * top + bottom + waist) +
            "_C、" + (top + waist + 2 * bottom) + "_D、" + (2 * top + 2 * bottom + 2 * waist) + "&";
        topicName = "";
        resultData = "A";
        problem = qari + "&" + rihgtData;
    }

    //一张长方形的白纸对折两次后展开，三条折痕(      )。
    void ParallelogramAndTrapezoid_12()
    {
        string qari = "一张长方形的白纸对折两次后展开，三条折痕(      )。";
        string[] choiceArr = { "A、相互垂直_", "B、相互平行_", "C、可能垂直也可能平行_", "D、相交" };
        string qarl = "一张长方形的白纸对折两次后展开，三条折痕(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "C";
        problem = qari + "&" + rihgtData;
    }

    //梯形的上底和下底间的距离(      )。
    void ParallelogramAndTrapezoid_13()
    {
        string qari = "梯形的上底和下底间的距离(     )。";
        string[] choiceArr = { "A、不相等_", "B、不一定相等_", "C、相等_", "D、不能确定" };
        string qarl = "梯形的上底和下底间的距离(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "C";
        problem = qari + "&" + rihgtData;
    }

    //如下图所示，有4条线段AB、AC、AD和AE，其中最短的是(      )。
    void ParallelogramAndTrapezoid_14()
    {
        string qari = "如下图所示，有4条线段AB、AC、AD和AE，其中最短的是(     )。";
        string[] choiceArr = { "A、AB_", "B、AC_", "C、AD_", "D、AE" };
        string qarl = "如下图所示，有4条线段AB、AC、AD和AE，其中最短的是(\u00A0)。";
        leftData = qarl;
        // Image questions use 'chooseImage&' and end with an image key after the last '&'. The
        // on-screen string carries 'PAT_14'.
        rihgtData = "chooseImage&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&" + "PAT_14";
        // The printed copy is built separately and carries the lower-case key 'pat_14', so problem
        // and rihgtData differ in that key.
        string qari1 = "chooseImage&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&" + "pat_14";
        topicName = "";
        resultData = "B";
        problem = qari + "&" + qari1;
    }

    //下面说法中，(      )不符合平行四边形的特征。
    void ParallelogramAndTrapezoid_15()
    {
        string qari = "下面说法中，(        )不符合平行四边形的特征。";
        string[] choiceArr = { "A、对角相等_", "B、对边相等_", "C、两组对边分别平行_", "D、邻边一定相等" };
        string qarl = "下面说法中，(\u00A0)不符合平行四边形的特征。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "D";
        problem = qari + "&" + rihgtData;
    }

    //下列图形中，平行四边形的个数有(      )个。
    void ParallelogramAndTrapezoid_16()
    {
        string qari = "下列图形中，平行四边形的个数有(      )个。";
        string[] choiceArr = { "A、2_", "B、3_", "C、4_", "D、5" };
        string qarl = "下列图形中，平行四边形的个数有(\u00A0)个。";
        leftData = qarl;
        rihgtData = "chooseImage&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&" + "PAT_16";
        // As in case 14, the printed copy uses the lower-case key 'pat_16' while the on-screen
        // string uses 'PAT_16'.
        string qari1 = "chooseImage&"+ choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&"+ "pat_16";
        topicName = "";
        resultData = "B";
        problem = qari + "&" + qari1;
    }

    //向远处无限延伸的两条高铁铁轨(      )。
    void ParallelogramAndTrapezoid_17()
    {
        string qari = "向远处无限延伸的两条高铁铁轨(       )。";
        string[] choiceArr = { "A、互相垂直_", "B、互相平行_", "C、相交_", "D、既相交有平行" };
        string qarl = "向远处无限延伸的两条高铁铁轨(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "B";
        problem = qari + "&" + rihgtData;
    }

    //一个四边形，只有一组对边平行，另外一组对边相等，这个四边形是(      )。
    void ParallelogramAndTrapezoid_18()
    {
        string qari = "一个四边形，只有一组对边平行，另外一组对边相等，这个四边形是(       )。";
        string[] choiceArr = { "A、平行四边形_", "B、正方形_", "C、长方形_", "D、等腰梯形" };
        string qarl = "一个四边形，只有一组对边平行，另外一组对边相等，这个四边形是(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "D";
        problem = qari + "&" + rihgtData;
    }

    //上午9点，钟面上的时针和分针(       )。
    void ParallelogramAndTrapezoid_19()
    {
        string qari = "上午9点，钟面上的时针和分针(       )。";
        string[] choiceArr = { "A、重合_", "B、互相平行_", "C、互相垂直_", "D、无法确定" };
        string qarl = "上午9点，钟面上的时针和分针(\u00A0)。";
        leftData = qarl;
        rihgtData = "choose&" + choiceArr[0] + choiceArr[1] + choiceArr[2] + choiceArr[3]
            + "&";
        topicName = "";
        resultData = "C";
        problem = qari + "&" + rihgtData;
    }

    //下图中表示长方形、正方形、平行四边形以及四边形之间的关系
    //，正确的是(      )。
    void ParallelogramAndTrapezoid_20()
    {
        string qari = "下图中表示长方形、正方形、平行四边形以及四边形之间的关系，正确的是(      )。";
        string qarl = "下图中表示长方形、正方形、平行四边形以及四边形之间的关系，正确的是(\u00A0)。";
        leftData = qarl;
        // This type is 'chooseImage4' and carries no option text: the part between the two '&' is
        // empty, and 'PAT_' follows the second one.
        rihgtData = "chooseImage4&" +  "&PAT_";
        topicName = "";
        resultData = "C";
        problem = qari + "&" + rihgtData;
    }
}
