/*
 * Produces written-division questions, from finding the largest or smallest number that fits to
 * word problems on quotients and remainders, for the screen one at a time or as a printed sheet.
 * Case numbers 0–24 fall into three bands of 3, 10 and 12 cases. WrittenDivision(num, size) picks
 * the band for a running question number, and WrittenDivisionPrint divides a sheet's size among
 * the bands. Both paths draw unused cases from the shared topicList pool through the
 * WrittenDivisionWay overloads and dispatch them through the one-argument WrittenDivision. Each
 * question method shown sets leftData, rihgtData, topicName, resultData and problem.
 */
using UnityEngine;

//笔算除法
partial class QuestionMethod_4 {

    //笔算除法
    void WrittenDivision(int num , int size)
    {
        // TrailsStart3 adds its share to TrailsStart2, so it is a cumulative edge. With size 25
        // the edges are 3 and 13: questions 1–3 take cases 0–2, 4–13 cases 3–12 and 14–25 cases
        // 13–24.
        int TrailsStart2 = 3 * size / 25;
        int TrailsStart3 = TrailsStart2 + 10 * size / 25;

        if (num <= TrailsStart2)
        {
            WrittenDivisionWay(num, 1, 3, 0);
        }
        else if (num > TrailsStart2&& num <= TrailsStart3)
        {
            WrittenDivisionWay(num, TrailsStart2 + 1, 10, 3);
        }
        else
        {
            WrittenDivisionWay(num, TrailsStart3 + 1, 12, 13);
        }
    }

    /// <summary>
    /// The pool refills at the first index of a band or when it runs empty, so calls must come in
    /// band order to avoid repeats within a band.
    /// </summary>
    void WrittenDivisionWay(int index, int startNum, int lengh, int num)
    {
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int ran = Random.Range(0, topicList.Count);
        // num is the band's first case number, so adding the pool entry gives the case to
        // dispatch.
        WrittenDivision(num + topicList[ran]);
        topicList.RemoveAt(ran);
    }

    //打印
    void WrittenDivisionPrint(int size)
    {
        // The print split gives 3/25 and 10/25 of size by integer division, with the rest going to
        // the last band. Size 10 gives 1, 4 and 5; size 25 gives 3, 10 and 12.
        int TrailsStart2 = 3 * size / 25;
        int TrailsStart3 = 10 * size / 25;
        int TrailsStart4 = size - TrailsStart2 - TrailsStart3;
        // Offsets 0, 3 and 13 line up with band sizes 3, 10 and 12. A band with more questions
        // than cases, such as the last one at size 50 (24 questions for 12 cases), refills its
        // pool and repeats cases.
        WrittenDivisionWay(0, 3, TrailsStart2);
        WrittenDivisionWay(3, 10, TrailsStart3);
        WrittenDivisionWay(13, 12, TrailsStart4);
    }

    /// <summary>
    /// Draws lengh cases from startNum..startNum+num-1, distinct until the pool runs empty and is
    /// filled again. Each question is appended to topics with a trailing ';'.
    /// </summary>
    void WrittenDivisionWay(int startNum , int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        for(int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int ran = Random.Range(0, topicList.Count);
            WrittenDivision(startNum + topicList[ran]);
            topics = topics + problem + ";";
            topicList.RemoveAt(ran);
        }
    }



    //题目列表
    void WrittenDivision(int num)
    {
        // Cases 0–24 map one-to-one to WrittenDivision_0 through WrittenDivision_24; any other
        // number leaves the output fields as they were.
        switch (num)
        {
            // 笔算除法
            case 0: WrittenDivision_0(); break;
            case 1: WrittenDivision_1(); break;
            case 2: WrittenDivision_2(); break;
            case 3: WrittenDivision_3(); break;
            case 4: WrittenDivision_4(); break;
            case 5: WrittenDivision_5(); break;
            case 6: WrittenDivision_6(); break;
            case 7: WrittenDivision_7(); break;
            case 8: WrittenDivision_8(); break;
            case 9: WrittenDivision_9(); break;
            case 10: WrittenDivision_10(); break;
            case 11: WrittenDivision_11(); break;
            case 12: WrittenDivision_12(); break;
            case 13: WrittenDivision_13(); break;
            case 14: WrittenDivision_14(); break;
            case 15: WrittenDivision_15(); break;
            case 16: WrittenDivision_16(); break;
            case 17: WrittenDivision_17(); break;
            case 18: WrittenDivision_18(); break;
            case 19: WrittenDivision_19(); break;
            case 20: WrittenDivision_20(); break;
            case 21: WrittenDivision_21(); break;
            case 22: WrittenDivision_22(); break;
            case 23: WrittenDivision_23(); break;
            case 24: WrittenDivision_24(); break;
            default:
                break;
        }
    }


    //（      ）里最小能填几?
    //20 ×(   )＞115；    50 ×(   )＞264

    //20 × (   ) ＞115；  50 × (   ) ＞159
    //80 × (   ) ＞486；  70 × (   ) ＞337
    void WrittenDivision_0()
    {
        // leftData uses non-breaking spaces in the blanks and breaks the row after the second
        // item. problem uses plain spaces and keeps all four items on one line.
        string qari = "(\u00A0)里最小能填几?" + 
            "\n";

        string qar = "", qa1, qari1, qari2 = "";
        string k;
        string choose = "";
        int which;
        int m;
        int n;
        int l;
        qa1 = "";
        for (int i = 0; i < 4; i++)
        {
            which = Random.Range(2, 10);
            m = which * 10;
            l = Random.Range(5, 10);
            // With r from 1 to m - 1, n = l·m - r falls strictly between (l - 1)·m and l·m, so the
            // smallest x with m·x > n is l. Example: m = 20, l = 6 and r = 5 give n = 115; 20 × 6
            // = 120 exceeds 115, but 20 × 5 = 100 does not.
            n = l * m - Random.Range(1, m);
            k = m + "×(\u00A0\u00A0)>" + n + "；";
            qari1 = m + " × (      ) >" + n + "；";
            qar = qar + k;
            qari2 = qari2 + qari1;
            if (i == 1)
            {
                qar = qar + "\n";
            }
            choose = l + "_";
            qa1 = qa1 + choose;
        }
        leftData = qari + qar;
        rihgtData = "usually";
        topicName = "";
        // Answers are collected as 'l_' pieces, and Substring drops the trailing '_', so four
        // answers read like '6_5_7_9'.
        resultData = qa1.Substring(0, qa1.Length - 1);
        string qari3 = "(  )里最小能填几?" +
            "\n";
        problem = qari3 + qari2 + "&" + rihgtData;
    }

    //(      )里最大能填几?
    //50 ×(   )＜128；    70 ×(   )＜218
    //30 ×(   )＜161；    40 ×(   )＜198

    // 50 × (   ) ＜304；70 × (   ) ＜217
    // 20 × (   ) ＜185；30 × (   ) ＜124
    void WrittenDivision_1()
    {
        string qari = "(\u00A0)里最大能填几?" +
            "\n";
        string qar = "", qa1, qari1, qari2 = "";
        string k;
        string choose = "";
        int which;
        int m;
        int n;
        int l;
        qa1 = "";
        for (int i = 0; i < 4; i++)
        {
            which = Random.Range(2, 10);
            m = which * 10;
            l = Random.Range(5, 10);
            // Here n = l·m + r falls strictly between l·m and (l + 1)·m, so the largest x with m·x
            // < n is l. Example: m = 30, l = 5 and r = 11 give n = 161; 30 × 5 = 150 is below 161,
            // but 30 × 6 = 180 is not.
            n = l * m + Random.Range(1, m);
            k = m + "×(\u00A0\u00A0)<" + n + "；";
            qari1 = m + " × (      ) <" + n + "；";
            qar = qar + k;
            qari2 = qari2 + qari1;
            if (i == 1)
            {
                qar = qar + "\n";
            }
            choose = l + "_";
            qa1 = qa1 + choose;
        }
        leftData = qari + qar;
        rihgtData = "usually";
        topicName = "";
        resultData = qa1.Substring(0, qa1.Length - 1);
        string qari3 = "(  )里最大能填几?" +
    "\n";
        problem = qari3 + qari2 + "&" + rihgtData;
    }

    //(      )里最大能填几?
    //50 ×(      )＜280；    30 ×(      )＜163
    //20 ×(      )＜287；    10 ×(      )＜64
    void WrittenDivision_2()
    {
        string qari = "(\u00A0)里最大能填几?" +
            "\n";
        string qar = "", qa1, qari1, qari2 = "";
        string k;
        string choose = "";
        int which;
        int m;
        int n;
        int l;
        qa1 = "";
        for (int i = 0; i < 2; i++)
        {
            which = Random.Range(2, 10);
            // m is now a two-digit number not ending in 0, from 21 to 94. These first two items
            // put n above l·m, so their answer is l.
            m = which * 10 + Random.Range(1, 5);
            l = Random.Range(5, 10);
            n = l * m + Random.Range(1, m);
            k = m + "×(\u00A0\u00A0)<" + n + "；";
            qari1 = m + " × (      ) <" + n + "；";
            qar = qar + k;
            qari2 = qari2 + qari1;
            choose = l + "_";
            qa1 = qa1 + choose;
        }
        // The row break separates the two items answered with l from the two answered with l - 1.
        qar = qar + "\n";
        for(int i = 0; i < 2; i++)
        {
            which = Random.Range(2, 10);
            m = which * 10 + Random.Range(1, 5);
            l = Random.Range(5, 10);
            n = l * m - Random.Range(1, m);
            // As the heading asks, the largest x with m·x < n: n lies just below l·m, so it is l−1.
            k = m + "×(\u00A0\u00A0)<" + n + "；";
            qari1 = m + " × (      ) <" + n + "；";
            qar = qar + k;
            qari2 = qari2 + qari1;
            choose = (l - 1) + "_";
            qa1 = qa1 + choose;
        }
        leftData = qari + qar;
        rihgtData = "usually";
        topicName = "";
        resultData = qa1.Substring(0, qa1.Length - 1);
        string qari3 = "(  )里最大能填几?" +
    "\n";
        problem = qari3 + qari2 + "&" + rihgtData;
    }


    //一个数除以16，商是18，余数是12，这个数是(①)。
    void WrittenDivision_3()
    {
        // te is 11 to 25, and the answer is rebuilt as divisor × quotient + remainder: with te =
        // 16 it is 18 × 16 + 12 = 300.
        int te = Random.Range(11, 26);
        string qari = "一个数除以" + te + "，商是18，余数是12，这个数是(①)。";
        leftData = qari;
        rihgtData = "usually";
        topicName = "";
        int x = 18 * te + 12;
        resultData = "" + x;
        string qari2 = "一个数除以" + te + "，商是18，余数是12，这个数是(     )。";
        problem = qari2 + "&" + rihgtData;
    }

    void WrittenDivision_4()
    {
        // Both blanks divide out exactly: te × te1 divided by te1 gives te, and te2 × te3 divided
        // by te2 gives te3. With te = 33 and te1 = 22 the first part shows 726.
        int te = Random.Range(31,36);
        int te1 = Random.Range(21,26);
        int te2 = Random.Range(31,40);
        int te3 = Random.Range(11,20);
        string qari = "(①)个"+ te1 + "是"+ te * te1 + "，" + te2 + "的(②)倍是"
            + te2 * te3 +"。";
        leftData = qari;
        rihgtData = "usually";
        topicName = "";
        resultData = te+"_" + te3;
        string qari1 = "(     )个" + te1 + "是" + te * te1 + "，" + te2 + "的(     )倍是"
           + te2 * te3 + "。";
        problem = qari1 + "&" + rihgtData;
    }

    //长方形的面积119平方米，长34米，求宽是(①)米。
    void WrittenDivision_5()
    {
        // The area is built as te × te1, so the width te1 (7 to 19) always comes out whole. The
        // printed copy turns the blank into a question and uses the 'answer' tag.
        int te = Random.Range(21, 30);
        int te1 = Random.Range(7, 20);
        string qari = "长方形的面积"+te*te1+ "平方米，长"+te+"米，求宽是(①)米。";
        leftData = qari;
        rihgtData = "usually";
        topicName = "";
        resultData = "" + te1;
        string qari1 = "长方形的面积" + te * te1 + "平方米，长" + te + "米，求宽是多少米？";
        problem = qari1 + "&" + "answer";
    }

    //张老师五一假期自驾车外出旅游，
    //行驶360千米到达目的地，平均车速为72千米/小时，张老师一共行驶了(①)小时。
    void WrittenDivision_6()
    {
        int te = Random.Range(61, 90);
        // The distance is built as speed × hours, so the hours te1 (5 to 13) come out whole.
        int te1 = Random.Range(5, 14);
        string qari = "张老师五一假期自驾车外出旅游，行驶" + te*te1 + 
            "千米到达目的地，平均车速为"+te+"千米/小时，张老师一共行驶了(①)小时。";
        leftData = qari;
        rihgtData = "usually";
        topicName = "";
        resultData = ""+ te1;
        string qari1 = "张老师五一假期自驾车外出旅游，行驶" + te * te1 +
        "千米到达目的地，平均车速为" + te + "千米每小时，张老师一共行驶了多少小时？";
        problem = qari1 + "&" + "answer";
    }

    //《西游记》是我国的四大名著之一，全书共100回，诚诚最喜欢读《西游记》，
    //他每个月读20回，(①)个月能读完全书?
    void WrittenDivision_7()
    {
        string qari = "《西游记》是我国的四大名著之一，全书共100回，诚诚最喜欢读《西游记》，" +
            "他每个月读20回，(①)个月能读完全书?";
        leftData = qari;
        rihgtData = "usually";
        topicName = "";
        // The numbers are fixed: 100 ÷ 20 = 5.
        resultData = "5";
        string qari1 = "《西游记》是我国的四大名著之一，全书共100回，诚诚最喜欢读《西游记》，" +
            "他每个月读20回，多少个月能读完全书?";
        problem = qari1 + "&"+ "answer";
    }

    //张大爷从一块宽为25米的长方形菜地中隔出一块正方形的苗圃，
    //正方形的面积比原长方形面积少575平方米，那么原长方形菜地的长为(①)米。
    void WrittenDivision_8()
    {
        // a is a multiple of 25 from 275 to 375. It is the area left after a 25-metre square is
        // cut from a rectangle 25 metres wide.
        int a = Random.Range(11, 16) * 25;
        string qari = "张大爷从一块宽为25米的长方形菜地中隔出一块正方形的苗圃，" +
            "正方形的面积比原长方形面积少" +a + "平方米，那么原长方形菜地的长为(①)米。";
        leftData = qari;
        // The on-screen string names the image 'WD_8', while the printed one uses 'wd_8'.
        rihgtData ="MA3x2&&WD_8";
        string qari1 = "MA3x2&&wd_8";
        topicName = "";
        // The leftover strip is 25 metres wide, so its length is a / 25, and the full length adds
        // the square's 25. With a = 300 the answer is 25 + 12 = 37.
        int five = 25 + a / 25;
        resultData = "" + five;
        string qari0 ="张大爷从一块宽为25米的长方形菜地中隔出一块正方形的苗圃，" +
             "正方形的面积比原长方形面积少"+a+ "平方米，那么原长方形菜地的长为多少米？";
        problem = qari0 + "&" + qari1;
    }

    //一个篮球54元，一个足球65元，李老师带了500元
    //如果全部买篮球，最多可以买(①)个篮球，还剩(②)元钱?
    void WrittenDivision_9()
    {
        int t1 = Random.Range(51, 60);
        int t2 = Random.Range(61, 70);
        // rant is 0 or 1 and picks whether the question buys basketballs (t1, 51–59) or footballs
        // (t2, 61–69).
        int rant = Random.Range(0, 2);
        string qari, qar = "一个篮球" + t1 + "元，一个足球"+t2+"元，李老师带了500元";
        int a, b;
        if (rant == 0)
        {
            qar = "一个篮球" + t1 + "元，一个足球" + t2 + "元，李老师带了500元";
            qari = qar + "如果全部买篮球，最多可以买(①)个篮球，还剩(②)元钱?";
            leftData = qari;
            // Integer division gives the count, and b is the money left. With t1 = 54, 500 / 54 =
            // 9 and 500 - 486 = 14, so resultData is '9_14'.
            a = 500 / t1;
            b = 500 - a * t1;
        }
        else
        {
            qar = "一个篮球" + t1 + "元，一个足球" + t2 + "元，李老师带了500元";
            qari = qar + "如果全部买足球，最多可以买(①)个足球，还剩(②)元钱?";
            leftData = qari;
            a = 500 / t2;
            b = 500 - a * t2;
        }
        resultData =a+"_"  + b;
        rihgtData = "usually";
        topicName = "";
        string qari0 = "如果全部买篮球，最多可以买多少个篮球，还剩多少元钱?";
        string qari1 = "如果全部买足球，最多可以买多少个足球，还剩多少元钱?";
        // The printed text carries both the basketball and the football question whatever rant
        // chose; leftData and resultData follow only the chosen one.
        qari = qar + qari0 + qari1;
        problem = qari + "&" + "answer";
    }

    //诚诚家果园采摘了1475公斤苹果，这些苹果需要装箱运走，每箱能装47公斤，可以装满(①)箱子，还剩(②)千克没有装?
    void WrittenDivision_10()
    {
        bool rant = true;
        // apple is a multiple of 5 from 350 to 450.
        int apple = Random.Range(70,91) * 5;
        int eachLoad = Random.Range(41,50);
        // eachLoad is drawn again while it divides apple exactly, so the remainder blank is never
        // 0.
        while (rant)
        {
            if (apple % eachLoad == 0)
            {
                eachLoad = Random.Range(41, 50);
            }
            else
            {
                rant = false;
            }
        }
        string qari = "诚诚家果园采摘了" + apple + "公斤苹果，这些苹果需要装箱运走，" +
            "每箱能装"+ eachLoad + "公斤，可以装满(①)箱子，还剩(②)千克没有装?";
        leftData = qari;
        rihgtData = "usually"; 
        topicName = "";
        int remind = apple % eachLoad;
        // With apple = 400 and eachLoad = 47 there are 8 full boxes and 400 - 376 = 24 left over,
        // giving '8_24'.
        resultData = "" + (apple / eachLoad) + "_" + remind;
        string qari1 = "诚诚家果园采摘了" + apple + "公斤苹果，这些苹果需要装箱运走，" +
            "每箱能装" + eachLoad + "公斤，可以装满多少箱子，还剩多少千克没有装?";
        problem = qari1 + "&" + "answer";
    }

    //学校组织师生外出旅游，共有8名人，每辆大巴最多可以坐44一共需要(①)辆大巴车?
    void WrittenDivision_11()
    {
        int maxNum = Random.Range(32,40);
        int count = Random.Range(6,20);
        // rest runs from maxNum / 2 to maxNum - 9, so it is never 0 and never fills a whole bus;
        // with maxNum 32 it runs from 16 to 23.
        int rest = Random.Range(maxNum / 2, maxNum - 8);
        int allNum = maxNum * count + rest;
        string qari = "学校组织师生外出旅游，共有" + allNum + "名人，每辆大巴最多可以坐" + maxNum + 
            "一共需要(①)辆大巴车?";
        leftData = qari;
        rihgtData = "usually";
        topicName = "";
        // The partly filled bus needs one more, so the answer is count + 1. With maxNum = 36,
        // count = 10 and rest = 20, the 380 people need 11 buses.
        resultData = ""+(count + 1);
        string qari1 = "学校组织师生外出旅游，共有" + allNum + "名人，每辆大巴最多可以坐" + maxNum +
            "一共需要多少辆大巴车?";
        problem = qari1 + "&" + "answer";
    }
}
