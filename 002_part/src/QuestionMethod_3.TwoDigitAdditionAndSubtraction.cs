/*
 * Builds randomized Chinese arithmetic word problems: two-digit addition and subtraction, and sums
 * and differences of whole tens and hundreds. Each generator draws operands with
 * UnityEngine.Random.Range, whose int maximum is excluded, and chooses bounds so every answer is a
 * positive whole number. It writes the question with a ① marker to leftData and the answer text to
 * resultData. It also sets problem to the question with an empty blank, then "&" and an
 * answer-type tag. HundredDozensPlus(int) maps a type number to its generator, and the
 * HundredDozensPlusWay overloads draw those numbers from topicList without repeats. The
 * three-argument overload joins the results into topics.
 */
using System;
using UnityEngine;

public partial class QuestionMethod_3
{

    /// <summary>
    /// Like every generator in this class, it overwrites leftData, rihgtData, topicName, resultData
    /// and problem. A caller must therefore read problem before asking for the next question.
    /// </summary>
    void AdditionAndSubtractionBetweenTwoDigits_2()
    {
        // Because the maximum is excluded, a is 15 to 19 and b is 11 to 13.
        int a = UnityEngine.Random.Range(15, 20);
        int b = UnityEngine.Random.Range(11, 14);
        int result;
        // leftData marks the answer slot with ①, while problemRight below leaves empty parentheses
        // there.
        leftData="四年二班女生有" + a + "人，男生比女生多" + b + "人，请问全班总共有(①)人。";
        this.rihgtData = "usually";
        string problemRight;
        // This local shadows the field of the same name. The local value is the one appended to
        // problem, and both hold "usually", the tag used for a fill-in answer.
        string rihgtData = "usually";
        topicName = "";
        // Girls are a and boys are a+b, so the class totals 2a+b. For example, a=15 and b=12 give
        // 15+27=42.
        result = a*2 + b;
        // The answer is stored as decimal text, not as a number.
        resultData = ""+result+"";
        problemRight = "四年二班女生有" + a + "人，男生比女生多" + b + "人，请问全班总共有(       )人。";
        // "&" separates the question text from the answer-type tag. Later questions are joined
        // with ";", so neither character appears inside the question text.
        problem = problemRight+"&"+ rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_3()
    {
        int a = UnityEngine.Random.Range(30, 49);
        int b = UnityEngine.Random.Range(40, 49);
        int result;
        leftData = "李明今天上午送了" + a + "个快递，下午送了" + b + "个快递，请问总共送了(①)个快递。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // With a in 30..48 and b in 40..48, the total runs from 70 to 96.
        result = a + b;
        resultData = "" + result + "";
        problemRight = "李明今天上午送了" + a + "个快递，下午送了" + b + "个快递，请问总共送了(      )个快递。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_4()
    {
        int a = UnityEngine.Random.Range(30, 41);
        int b = UnityEngine.Random.Range(32, 61);
        int result;
        leftData = "果园里种了" + a + "棵梨树，" + b + "棵苹果树，果园里总共有(①)棵果树。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // With a in 30..40 and b in 32..60, the sum is 62 to 100.
        result = a + b;
        resultData = "" + result + "";
        problemRight = "果园里种了" + a + "棵梨树，" + b + "棵苹果树，果园里总共有(      )棵果树。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_5()
    {
        int a = UnityEngine.Random.Range(50, 80);
        int b = UnityEngine.Random.Range(30, 48);
        int result;
        leftData = "小刚是外卖配送员，今天总共接了"+a+"单，其中有"+b+"单是写字楼的，另外都是居民区的，请问居民区有(①)单外卖。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // Since a is at least 50 and b at most 47, the residential count is at least 3.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "小刚是外卖配送员，今天总共接了" + a + "单，其中有" + b + "单是写字楼的，另外都是居民区的，请问居民区有(       )单外卖。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_6()
    {
        int a = UnityEngine.Random.Range(80, 100);
        int b = UnityEngine.Random.Range(10, 21);
        int result;
        leftData = "情人节，小红总共进了"+a+"朵玫瑰，还剩下"+b+"朵没有卖出去，请问今天卖了(①)朵玫瑰。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // a is 80..99 and b is 10..20, so the number sold is 60 to 89.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "情人节，小红总共进了" + a + "朵玫瑰，还剩下" + b + "朵没有卖出去，请问今天卖了(       )朵玫瑰。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_7()
    {
        int a = UnityEngine.Random.Range(80, 100);
        int b = UnityEngine.Random.Range(50, 70);
        int result;
        leftData = "丽丽今天去购物，买了一件上衣" + a + "元钱，一条裤子"+b+"元钱，上衣比裤子贵(①)元钱。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // The top price is always the larger, with a at least 80 and b at most 69, so the gap is
        // 11 to 49.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "丽丽今天去购物，买了一件上衣" + a + "元钱，一条裤子" + b + "元钱，上衣比裤子贵(      )元钱。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_8()
    {
        int a = UnityEngine.Random.Range(40, 60);
        int b = UnityEngine.Random.Range(20, 30);
        int result;
        leftData = "小虎买了一本数学练习册，总共有"+a+"页，已经做了"+b+"页，还有(①)页没有做。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // a is 40..59 and b is 20..29, so 11 to 39 pages remain.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "小虎买了一本数学练习册，总共有" + a + "页，已经做了" + b + "页，还有(       )页没有做。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_9()
    {
        int a = UnityEngine.Random.Range(50, 70);
        int b = UnityEngine.Random.Range(20, 40);
        int result;
        leftData = "班里图书角有" + a + "本故事书、"+b+"本科普读物，故事书比科普读物多(①)本。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // a is 50..69 and b is 20..39, so the gap is 11 to 49.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "班里图书角有" + a + "本故事书、" + b + "本科普读物，故事书比科普读物多(       )本。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_10()
    {
        int a = UnityEngine.Random.Range(50, 100);
        int b = UnityEngine.Random.Range(30, 46);
        int result;
        leftData = "玩具店里，小汽车" + a + "元，洋娃娃"+b+"元，洋娃娃比小汽车便宜(①)元。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // a is 50..99 and b is 30..45, so the difference is 5 to 69.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "玩具店里，小汽车" + a + "元，洋娃娃" + b + "元，洋娃娃比小汽车便宜(      )元。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_11()
    {
        int a = UnityEngine.Random.Range(12, 30);
        int b = UnityEngine.Random.Range(15, 31);
        int result;
        leftData = "停车场里开走了一些车后还剩下"+a+"辆，开走的比剩下的多" + b + "辆，开走了(①)辆车。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // What stayed is a and what drove off exceeds it by b, so the answer is a+b. For example,
        // a=20 and b=18 give 38.
        result = a + b;
        resultData = "" + result + "";
        problemRight = "停车场里开走了一些车后还剩下" + a + "辆，开走的比剩下的多" + b + "辆，开走了(      )辆车。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_12()
    {
        int a = UnityEngine.Random.Range(35,46);
        // Making b's upper bound 100-a keeps a+b at most 99, so the total stays two-digit. For
        // example, a=45 limits b to 30..54.
        int b = UnityEngine.Random.Range(30, 100-a);
        int result;
        leftData = "农夫在果园摘苹果，上午摘了" + a + "个苹果，下午摘了"+b+"个苹果，农夫总共摘了(①)个苹果。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        problemRight = "农夫在果园摘苹果，上午摘了" + a + "个苹果，下午摘了" + b + "个苹果，农夫总共摘了(      )个苹果。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_13()
    {
        int a = UnityEngine.Random.Range(50,59);
        int b = UnityEngine.Random.Range(8, 14);
        int result;
        // The grandmother's age is printed as a+b, so subtracting the child's age b leaves a. For
        // example, a=52 and b=10 print 62 and 10, and the answer is 52.
        leftData = "刘奶奶"+(a+b)+"岁，小红"+b+"岁，奶奶比小红大(①)岁。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        result = a;
        resultData = "" + result + "";
        problemRight = "刘奶奶" + (a + b) + "岁，小红" + b + "岁，奶奶比小红大(       )岁。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_14()
    {
        int a = UnityEngine.Random.Range(11, 31);
        int result;
        leftData = "王老师在剪小红花，第一次剪了"+a+"朵，第二次剪的跟第一次一样多，王老师两次一共剪了(①)朵小红花。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // The second batch equals the first, so the answer is double a: 22 to 60.
        result = a*2;
        resultData = "" + result + "";
        problemRight = "王老师在剪小红花，第一次剪了" + a + "朵，第二次剪的跟第一次一样多，王老师两次一共剪了(       )朵小红花。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_15()
    {
        int a = UnityEngine.Random.Range(30,45);
        int b = UnityEngine.Random.Range(11, 19);
        int result;
        leftData = "三年一班总共有"+a+"人，已经有"+b+"人做完体检了，还有(①)人没做体检？";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // a is 30..44 and b is 11..18, so 12 to 33 students remain.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "三年一班总共有" + a + "人，已经有" + b + "人做完体检了，还有(       )人没做体检？";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_16()
    {
        int a = UnityEngine.Random.Range(70, 100);
        int b = UnityEngine.Random.Range(35, 45);
        int result;
        leftData = "学校总共要种"+a+"棵树，已经种了"+b+"棵，还有(①)棵树没有种。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // a is 70..99 and b is 35..44, so 26 to 64 trees remain.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "学校总共要种" + a + "棵树，已经种了" + b + "棵，还有(        )棵树没有种。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_17()
    {
        int a = UnityEngine.Random.Range(20, 35);
        int b = UnityEngine.Random.Range(10, 20);
        int result;
        leftData = "红球比蓝球多"+a+"个，绿球比蓝球多"+b+"个，红球比绿球多(①)个。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // Both colours are compared with blue, so red minus green is a-b. Because a is at least 20
        // and b at most 19, the result is 1 to 24.
        result = a - b;
        resultData = "" + result + "";
        problemRight = "红球比蓝球多" + a + "个，绿球比蓝球多" + b + "个，红球比绿球多(       )个。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_18()
    {
        // a is 5..8 and b is 1..4, so the misread tens digit is always smaller than the true one.
        int a = UnityEngine.Random.Range(5, 9);
        int b = UnityEngine.Random.Range(1, 5);
        int c = UnityEngine.Random.Range(191, 200);
        int result;
        leftData = "亮亮在计算一道加法题时，把一个加数十位上的"+a+"看成了"+b+"，结果是"+c+"，正确的结果应该是(①)。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // Reading tens digit a as b lowered the wrong sum by 10(a-b), and this adds it back. For
        // example, c=195, a=7 and b=3 give 195-30+70=235.
        result = c -b *10+a* 10; 
        resultData = "" + result + "";
        problemRight = "亮亮在计算一道加法题时，把一个加数十位上的" + a + "看成了" + b + "，结果是" + c + "，正确的结果应该是(       )。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_19()
    {
        int a = UnityEngine.Random.Range(71,100);
        int b = UnityEngine.Random.Range(21, 30);
        int c = UnityEngine.Random.Range(50, 70);
        int result;
        leftData = "羽毛球馆上午来了"+a+"个人来打球，中午走了"+b+"个人，下午又来了"+c+"个人，现在羽毛球馆里有(①)人。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // At most 29 leave and at least 50 arrive, so the count ranges from 71-29+50=92 up to
        // 99-21+69=147.
        result = a -b+c;
        resultData = "" + result + "";
        problemRight = "羽毛球馆上午来了" + a + "个人来打球，中午走了" + b + "个人，下午又来了" + c + "个人，现在羽毛球馆里有(        )人。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_20()
    {
        // a is a whole number of tens from 310 to 390, and b is 31..49. The fixed 10-minute wait
        // is only text and does not enter the sum.
        int a = UnityEngine.Random.Range(31, 40)*10;
        int b = UnityEngine.Random.Range(31, 50);
        int result;
        leftData = "一辆汽车行驶了"+a+"千米时堵车了，等候了10分钟才继续前行，又行驶了"+b+"千米，这辆车一共行驶了(①)千米。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        problemRight = "一辆汽车行驶了" + a + "千米时堵车了，等候了10分钟才继续前行，又行驶了" + b + "千米，这辆车一共行驶了(       )千米。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_21()
    {
        int a, b, c;
        string problemRight;
        // Every option except the last ends in "_", which sits between the options once they are
        // concatenated.
        string[] choose = { "A、能_", "B、不能"};
        a = UnityEngine.Random.Range(80, 110);
        b = UnityEngine.Random.Range(30, 46);
        c = 15;
        leftData = "小丽总共要折"+a+"只千纸鹤，前三天折了"+b+"只，剩下的每天折"+c+"只，她一个星期能折完吗？";
        rihgtData = "judgment&" + choose[0] + choose[1]+"&";
        // This holds the same string as the field just set, and it is this local that is appended
        // to problem.
        string judgment = "judgment&" + choose[0] + choose[1] + "&";
        topicName = "";
        // Three days are already done, which leaves four more at c=15 each. If a exceeds b+60 the
        // answer is B (cannot). For example, a=100 and b=35 give 95<100, so B, while a=95 and b=35
        // give A because equality counts as finishing.
        if (a > b + c*4)// 结果
        {
            resultData = "B";
        }
        else 
        {
            resultData = "A";
        }
        problemRight = "小丽总共要折" + a + "只千纸鹤，前三天折了" + b + "只，剩下的每天折" + c + "只，她一个星期能折完吗？";
        problem = problemRight + "&" + judgment;
    }

    void AdditionAndSubtractionBetweenTwoDigits_22()
    {
        int a,b, c, d;
        string problemRight;
        string[] choose = { "A、现在苹果比梨多13千克_", "B、现在苹果比梨多19千克_", "C、现在苹果和梨一样多_", "D、梨比苹果多13千克" };
        a = UnityEngine.Random.Range(1, 11);
        // Only the two restocked amounts share the offset a, so the new gap 32 + 45 - 58 = 19
        // stays fixed. The correct option is therefore constant and hard-coded below.
        b = 32;
        c = 45 + a;
        d = 58 + a;
        leftData = "水果店原来苹果比梨多" + b + "千克，后来又进了" + c + "千克苹果和" +d+"只克梨，下列哪个答案是正确的？";
        // Unlike the fill-in generators, this one has no local shadow, so the field itself is
        // appended to problem.
        rihgtData = "choose&"+choose[0] + choose[1]+ choose[2] + choose[3]+ "&";
        topicName = "";
        resultData = "B"; 
        problemRight = "水果店原来苹果比梨多" + b + "千克，后来又进了" + c + "千克苹果和" + d + "只克梨，下列哪个答案是正确的？";
        problem = problemRight + "&" +rihgtData; 
    }

    void AdditionAndSubtractionBetweenTwoDigits_23()
    {
        int a = UnityEngine.Random.Range(10, 21);
        // Only c receives the random value here; b is assigned on the next line. c, the weight of
        // one bag, is 8 up to a-1.
        int b, c = UnityEngine.Random.Range(8, a);
        // Five more bags than the first weighing, so b = a + 5c.
        b = a + 5*c;
        int result;
        leftData = "把1袋面粉倒入一个空盆里，连盆一共重" + a + "千克，把同样的6袋面粉倒入这个空盆里，连盆重" + b + "千克，这个空盆重(①)千克。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // The pot weight is the one-bag total minus one bag, and it is positive because c<a. For
        // example, a=15 and c=10 make b=65 and a pot of 5.
        result = a-c;
        resultData = "" + result + "";
        problemRight = "把1袋面粉倒入一个空盆里，连盆一共重" + a + "千克，把同样的6袋面粉倒入这个空盆里，连盆重" + b + "千克，这个空盆重(      )千克。";
        problem = problemRight + "&" + rihgtData;
    }

    void AdditionAndSubtractionBetweenTwoDigits_24()
    {
        int a = UnityEngine.Random.Range(31, 50);
        // b is drawn below a, so the difference a-b is positive.
        int b = UnityEngine.Random.Range(21, a);
        int result;
        leftData = a + "与" + b + "的和与他们的差相差(①)。";
        this.rihgtData = "usually";
        string problemRight;
        string rihgtData = "usually";
        topicName = "";
        // (a+b) minus (a-b) is 2b regardless of a. For example, a=40 and b=25 give 65-15=50.
        result = b*2;
        resultData = "" + result + "";
        problemRight = a + "与" + b + "的和与他们的差相差(       )。";
        problem = problemRight + "&" + rihgtData;
    }

    /// <summary>
    /// Logs num, then makes one question through the four-argument overload with startNum 1 and
    /// offset 0. The pool is rebuilt only when num is 1 or the pool is empty.
    /// </summary>
    void HundredDozensPlus(int num, int size)//总体
    {
        Debug.Log(num);
        HundredDozensPlusWay(num, 1, 20, 0);
    }

    /// <summary>
    /// Produces a single question and does not append it to topics. The caller reads problem
    /// afterwards.
    /// </summary>
    void HundredDozensPlusWay(int index, int startNum, int lengh, int num)
    {
        // The pool is refilled when index equals startNum or when it runs empty. Other calls draw
        // from whatever is left, so each type comes out at most once per refill.
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();//生成式之前进行清除数据
            TopicListInit(lengh);
        }
        // Random.Range with int bounds excludes the maximum, so this picks a valid index.
        int num01 = UnityEngine.Random.Range(0, 0 + topicList.Count);//抽一组
        // The drawn pool value plus num is the type number passed to the switch dispatcher.
        HundredDozensPlus(num + topicList[num01]);
        // The entry is removed only after it has been read, so num01 still indexes the intended
        // element.
        topicList.RemoveAt(num01);
    }

    /// <summary>
    /// This builds size problems from a 20-type pool starting at offset 0, which is refilled when
    /// it runs empty.
    /// </summary>
    void HundredDozensPlusPrint(int size)
    {
        HundredDozensPlusWay(0, 20, size);
    }

    /// <summary>
    /// The argument order here differs from the four-argument overload: (startNum, pool length,
    /// count). The pool is cleared and refilled on every call, so a set repeats no type until it
    /// has used all of them.
    /// </summary>
    void HundredDozensPlusWay(int startNum, int num, int lengh)
    {
        // Clearing first means leftovers from an earlier four-argument draw do not shorten or skew
        // this set.
        topicList.Clear();//生成式之前进行清除数据
        TopicListInit(num);
        int num01;
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                // When more questions are requested than the pool holds, it is refilled without
                // Clear because it is already empty. For example, lengh 25 with num 20 gives 20
                // distinct types, then 5 from a fresh pool.
                TopicListInit(num);
            }
            num01 = UnityEngine.Random.Range(0, 0 + topicList.Count);//抽一组
            HundredDozensPlus(startNum + topicList[num01]);
            // problem must be read right after the dispatcher call, because the next call
            // overwrites it.
            topics += problem + ";";//; 分割每组问题
            topicList.RemoveAt(num01);
        }
    }

    /// <summary>
    /// Type numbers 0 to 19 each select one generator.
    /// </summary>
    void HundredDozensPlus(int num)//选择题型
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
            case 10:
                HundredDozensPlus_10();
                break;
            case 11:
                HundredDozensPlus_11();
                break;
            case 12:
                HundredDozensPlus_12();
                break;
            case 13:
                HundredDozensPlus_13();
                break;
            case 14:
                HundredDozensPlus_14();
                break;
            case 15:
                HundredDozensPlus_15();
                break;
            case 16:
                HundredDozensPlus_16();
                break;
            case 17:
                HundredDozensPlus_17();
                break;
            case 18:
                HundredDozensPlus_18();
                break;
            case 19:
                HundredDozensPlus_19();
                break;
            // Any other number changes nothing, so problem keeps the previous question, and a
            // following append in the loop would repeat it.
            default:
                break;
        }
    }

    void HundredDozensPlus_0()
    {
        // Values here are whole tens; a is 910..990 and b is 310..490, so 420 to 680 copies
        // remain.
        int a = UnityEngine.Random.Range(91, 100) * 10;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int result;
        leftData = "印刷厂总共要印" + a + "份杂志，目前已经印了" + b + "份，还有(①)没有印。";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        resultData = "" + result + "";
        string problemRight = "印刷厂总共要印" + a + "份杂志，目前已经印了" + b + "份，还有(       )没有印。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_1()
    {
        // a is 510..690 and b is 310..490, so the answer is 20 to 380.
        int a = UnityEngine.Random.Range(51, 70) * 10;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int result;
        leftData = "方山小学一年级有学生" + a + "人，已经体检身体的有" + b + "人，没有体检的有(①)人？";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        resultData = "" + result + "";
        string problemRight = "方山小学一年级有学生" + a + "人，已经体检身体的有" + b + "人，没有体检的有(        )人？";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_2()
    {
        // a is 210..290 and b is 110..190, so the shortfall is 20 to 180.
        int a = UnityEngine.Random.Range(21, 30) * 10;
        int b = UnityEngine.Random.Range(11, 20) * 10;
        int result;
        leftData = "牛牛想攒钱买一双轮滑鞋，总共需要" + a + "元，已经攒了" + b + "元，牛牛还缺(①)钱。";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        resultData = "" + result + "";
        string problemRight = "牛牛想攒钱买一双轮滑鞋，总共需要" + a + "元，已经攒了" + b + "元，牛牛还缺(       )钱。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_3()
    {
        int a = UnityEngine.Random.Range(91, 100) * 10;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int c = UnityEngine.Random.Range(21, 30) * 10;
        int result;
        leftData = "修一条" + a + "米的路，第一个月修了" + b + "米，第二个月修了" + c + "米，第三个月还要修(①)米才能修完。";
        rihgtData = "usually";
        topicName = "";
        // Even the largest two months, 490+290, stay below the smallest a of 910, so at least 130
        // metres remain.
        result = a - b - c;
        resultData = "" + result + "";
        string problemRight = "修一条" + a + "米的路，第一个月修了" + b + "米，第二个月修了" + c + "米，第三个月还要修(       )米才能修完。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_4()
    {
        int a = UnityEngine.Random.Range(11, 20) * 10;
        int b = UnityEngine.Random.Range(21, 30) * 10;
        int result;
        leftData = "一辆卡车一次运了" + a + "箱雪碧，" + b + "箱可乐，请问总共运了(①)箱饮料。";
        rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        string problemRight = "一辆卡车一次运了" + a + "箱雪碧，" + b + "箱可乐，请问总共运了(        )箱饮料。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_5()
    {
        // a is whole hundreds, 600 to 800, and b is 310..490, so at least 110 characters remain.
        int a = UnityEngine.Random.Range(6, 9) * 100;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int result;
        leftData = "语文课上，老师布置写一篇" + a + "字作文，小明已经写了" + b + "字，还差(①)字才能达到要求？";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        resultData = "" + result + "";
        string problemRight = "语文课上，老师布置写一篇" + a + "字作文，小明已经写了" + b + "字，还差(       )字才能达到要求？";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_6()
    {
        int a = UnityEngine.Random.Range(21, 30) * 10;
        int b = UnityEngine.Random.Range(31, 50) * 10;
        int result;
        // The total points are taken as the two redemptions added, 210..290 plus 310..490.
        leftData = "小阳用话费积分兑换礼品，" + a + "分兑换了一个杯子，" + b + "分兑换了一个玩偶，请问他总共有(①)积分。";
        rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        string problemRight = "小阳用话费积分兑换礼品，" + a + "分兑换了一个杯子，" + b + "分兑换了一个玩偶，请问他总共有(       )积分。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_7()
    {
        int a = UnityEngine.Random.Range(12, 30) * 10;
        int b = UnityEngine.Random.Range(15, 36) * 10;
        int result;
        leftData = "张大叔出海打了" + a + "斤鱼，李大叔出海打了" + b + "斤鱼，两个人总共打了(①)斤鱼。";
        rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        string problemRight = "张大叔出海打了" + a + "斤鱼，李大叔出海打了" + b + "斤鱼，两个人总共打了(       )斤鱼。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_8()
    {
        // a is 220..330 and b is 250..390, so the day's total is 470 to 720.
        int a = UnityEngine.Random.Range(22, 34) * 10;
        int b = UnityEngine.Random.Range(25, 40) * 10;
        int result;
        leftData = "车间上午加工零件" + a + "个，下午加工零件" + b + "个，一天总共加工了(①)个零件。";
        rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        string problemRight = "车间上午加工零件" + a + "个，下午加工零件" + b + "个，一天总共加工了(      )个零件。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_9()
    {
        // a is 890..990 and b is 360..480, so 410 to 630 metres remain.
        int a = UnityEngine.Random.Range(89, 100) * 10;
        int b = UnityEngine.Random.Range(36, 49) * 10;
        int result;
        leftData = "修一条长" + a + "米的路，第一天修了" + b + "米，第二天再修(①)米，这条路就能修好。";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        resultData = "" + result + "";
        string problemRight = "修一条长" + a + "米的路，第一天修了" + b + "米，第二天再修(       )米，这条路就能修好。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_10()
    {
        // a is 320..390 and b is 110..280, so 40 to 280 kilograms remain.
        int a = UnityEngine.Random.Range(32, 40) * 10;
        int b = UnityEngine.Random.Range(11, 29) * 10;
        int result;
        leftData = "水果店运来" + a + "千克的桔子，上午卖了" + b + "千克的，还剩下(①)千克桔子？";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        resultData = "" + result + "";
        string problemRight = "水果店运来" + a + "千克的桔子，上午卖了" + b + "千克的，还剩下(       )千克桔子？";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_11()
    {
        // a is 450..490 and b is 200..280, so 170 to 290 books remain.
        int a = UnityEngine.Random.Range(45, 50) * 10;
        int b = UnityEngine.Random.Range(20, 29) * 10;
        int result;
        leftData = "图书馆总共有" + a + "本书，借出去" + b + "本，还剩下(①)本书。";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        resultData = "" + result + "";
        string problemRight = "图书馆总共有" + a + "本书，借出去" + b + "本，还剩下(      )本书。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_12()
    {
        // a is 630..690 and b is 410..490, so 140 to 280 bottles remain.
        int a = UnityEngine.Random.Range(63, 70) * 10;
        int b = UnityEngine.Random.Range(41, 50) * 10;
        int result;
        leftData = "超市运来" + a + "瓶饮料，卖了" + b + "瓶以后，还剩下(①)瓶。";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        resultData = "" + result + "";
        string problemRight = "超市运来" + a + "瓶饮料，卖了" + b + "瓶以后，还剩下(        )瓶。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_13()
    {
        // a is 110..150 and b is 210..280, so the bill is 320 to 430.
        int a = UnityEngine.Random.Range(11, 16) * 10;
        int b = UnityEngine.Random.Range(21, 29) * 10;
        int result;
        leftData = "水费" + a + "元，电费" + b + "元，总共要交(①)元钱。";
        rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        string problemRight = "水费" + a + "元，电费" + b + "元，总共要交(       )元钱。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_14()
    {
        int a = UnityEngine.Random.Range(25, 33) * 10;
        int b = UnityEngine.Random.Range(21, 29) * 10;
        int result;
        leftData = "上午运来大米" + a + "袋，下午又运来大米" + b + "袋，总共运来(①)袋大米。";
        rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        string problemRight = "上午运来大米" + a + "袋，下午又运来大米" + b + "袋，总共运来(       )袋大米。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_15()
    {
        // a is 300..490 and b is 250..390, so there are 550 to 880 birds in total.
        int a = UnityEngine.Random.Range(30, 50) * 10;
        int b = UnityEngine.Random.Range(25, 40) * 10;
        int result;
        leftData = "农场有鸡" + a + "只，鸭" + b + "只，总共有(①)只鸡和鸭。";
        rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        string problemRight = "农场有鸡" + a + "只，鸭" + b + "只，总共有(      )只鸡和鸭。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_16()
    {
        // a is 150..290 and b is 100..190, so the total spent is 250 to 480.
        int a = UnityEngine.Random.Range(15, 30) * 10;
        int b = UnityEngine.Random.Range(10, 20) * 10;
        int result;
        leftData = "一件上衣" + a + "元，一条裤子" + b + "元，衣服和裤子总共花了(①)元。";
        rihgtData = "usually";
        topicName = "";
        result = a + b;
        resultData = "" + result + "";
        string problemRight = "一件上衣" + a + "元，一条裤子" + b + "元，衣服和裤子总共花了(       )元。";
        problem = problemRight + "&" + rihgtData;
    }

    void HundredDozensPlus_17()
    {
        // a is 310..390 and b is 110..190, so a-b is always positive.
        int a = UnityEngine.Random.Range(31, 40) * 10;
        int b = UnityEngine.Random.Range(11, 20) * 10;
        int result;
        leftData = "小红家、小明家和学校在同一条路上，小红家到学校的距离有" + a + "米，小明家到学校的距离有" + b + "米，如果学校在中间，小红家到小明家的距离是(①)米。如果学校在一边，小红家到小明家的距离是(②)米。";
        rihgtData = "usually";
        topicName = "";
        result = a - b;
        // This question has two blanks, so resultData holds both answers joined by "_" in blank
        // order. The first is a+b, with the school between the homes, and the second is a-b, with
        // the school to one side. For example, a=350 and b=120 give "470_230".
        resultData = (a + b) + "_" + result;
        string problemRight = "小红家、小明家和学校在同一条路上，小红到学校的距离有" + a + "米，小明到学校的距离有" + b + "米，如果学校在中间，小红家到小明家的距离是(        )米。如果学校在一边，小红家到小明家的距离是(       )米。";
        problem = problemRight + "&" + rihgtData;
    }

}
