/*
 * Builds randomized Chinese arithmetic word problems for several multiplication units and a
 * rectangles-and-squares unit. Each generator writes the same set of shared fields: leftData (the
 * prompt with a ① marker), rihgtData (the question type tag), topicName, resultData (the answer)
 * and problem (the plain text plus the type tag). Per-unit dispatchers map an integer index to one
 * generator. The "Way" methods draw indices from the shared topicList pool, removing each one they
 * use, so a generator is not picked again until the pool is rebuilt. The Print paths append each
 * finished problem plus ";" to topics. Every generator call overwrites the shared fields, so they
 * must be read right after the call that filled them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public partial class QuestionMethod_2
{

    #region 十万以内数的加减法（一）
    #region 一位数、两位数的乘除法（二）

    #region  务一 算法入门（一）丨一位数的乘法（一）

    #region 用一位数的乘法解决实际问题（一）

    //---------------------------- 中秋节，公司领导给科研部门员工发红包，每个人发200元，该部门有8个人，总共需要发多少元钱。 ----------------------------
    void TenHundredThousandOneDigit_3()
    {
        // Unity's integer Random.Range excludes its upper bound, so renshu is 2..8 and money is
        // 100 or 200; 5 people at 200 each gives resultData "1000".
        int renshu = UnityEngine.Random.Range(2, 9);
        int money = UnityEngine.Random.Range(1, 3) * 100;
        // The left text marks the answer slot with (①), while the later title uses blank spaces in
        // that place; both strings must show the same numbers.
        string titleLeft = "中秋节，公司领导给科研部门员工发红包，每个人发" + money + "元，该部门有" + renshu + "个人，总共需要发(①)元钱。";
        leftData = titleLeft;
        // "usually" tags a fill-in-the-blank question, and the same tag is appended to problem
        // after an "&".
        rihgtData = "usually";
        topicName = "";
        int result = renshu * money;
        resultData = result + "";
        string title = "中秋节，公司领导给科研部门员工发红包，每个人发" + money + "元，该部门有" + renshu + "个人，总共需要发(        )元钱。";
        // problem joins the blank-space text and the type tag with "&", so a consumer that splits
        // on "&" gets the text first and the tag second.
        problem = title + "&" + rihgtData;


    }
    //--------------------------- 一个礼物盒能放4只大闸蟹，现在妈妈买了8个礼物盒，需要放多少只大闸蟹。 ---------------------------
    void TenHundredThousandOneDigit_4()
    {
        // The box count is 2..8. The per-box count below is an even number from 4 to 10, so 6
        // crabs per box and 3 boxes gives 18.
        int luxingche = UnityEngine.Random.Range(2, 9);
        int pang = UnityEngine.Random.Range(2, 6) * 2;
        string titleLeft = "每个礼品里可以放" + pang + "只大闸蟹，现在有" + luxingche + "个礼品盒，需要放(①)只大闸蟹。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int ren = luxingche * pang;
        resultData = ren + "";

        string title = "每个礼品里可以放" + pang + "只大闸蟹，现在有" + luxingche + "个礼品盒，需要放(       )只大闸蟹。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------- 过山车需要绕10圈才启动，旋转一圈需要7分钟，绕10圈需要几分钟。 --------------------------------
    void TenHundredThousandOneDigit_5()
    {
        // The lap count is xuanxhuan × 10, so it is 10 or 20. The minutes per lap are 5..8, so 7
        // minutes × 20 laps gives 140.
        int xuanxhuan = UnityEngine.Random.Range(1, 3);
        int fluxingche = UnityEngine.Random.Range(5, 9);
        int guo = xuanxhuan * 10;
        string titleLeft = "游乐园过山车绕一圈需要" + fluxingche + "分钟，绕" + guo + "圈，需要(①)分钟。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int ren = fluxingche * guo;
        resultData = ren + "";

        string title = "游乐园过山车绕一圈需要" + fluxingche + "分钟，绕" + guo + "圈，需要(       )分钟。";
        problem = title + "&" + rihgtData;

    }
    //--------------------------------- 水果店进6箱苹果和2箱桃子、进3箱苹果和2箱桃子分别需要多少元，求进一箱苹果需要(①)元钱。 ---------------------------------
    void TenHundredThousandOneDigit_6()
    {
        // The answer is the per-box apple price (45..60), and price (2100..2500 in steps of 10) is
        // the cost of 3 apple boxes plus 2 peach boxes.
        int apple = UnityEngine.Random.Range(45, 61);
        int price = UnityEngine.Random.Range(210, 251) * 10;
        // b adds three more apple boxes to price, so b − price equals exactly 3 boxes and the
        // answer is apple. For example, apple 50 and price 2300 give b 2450, and (2450 − 2300) / 3
        // = 50.
        int b = apple * 3 + price;
        string titleLeft = "水果店进了一批苹果和桃子，进6箱苹果和2箱桃子需要" + b + "元，进3箱苹果和2箱桃子需要" + price + "元。那么进一箱苹果需要(①)元钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        resultData = apple + "";

        string title = "水果店进了一批苹果和桃子，进6箱苹果和2箱桃子需要" + b + "元，进3箱苹果和2箱桃子需要" + price + "元。那么进一箱苹果需要(      )元钱。";
        problem = title + "&" + rihgtData;

    }
    //--------------------------------- 妈妈逛街买了4件衣服，其中最贵的197元，最便宜的103元，那么这四件衣服的总价()。
    void TenHundredThousandOneDigit_7()
    {
        string title, text;
        // Each option except the last ends in "_", so concatenating them gives an
        // underscore-separated option list.
        string[] cunzai = new string[] { "A、可能超过800元_", "B、可能少于400元_", "C、在400和800之间_", "D、无法估算" };
        title = "妈妈逛街买了四件衣服，其中最贵的197元，最便宜的103元，这四件衣服的总价(\u00A0)。";
        leftData = title;
        // Choice questions use the "choose&" tag, then the options, then a trailing "&", so
        // problem holds more "&"-separated parts than a fill-in question.
        rihgtData = "choose&" + cunzai[0] + cunzai[1] + cunzai[2] + cunzai[3] + "&";
        topicName = "";
        // With the two known prices fixed, the other two lie between 103 and 197, so the total
        // lies between 506 and 694. That range falls inside option C.
        resultData = "C";

        text = "妈妈逛街买了四件衣服，其中最贵的197元，最便宜的103元，这四件衣服的总价(       )。";
        problem = text + "&" + rihgtData;
    }
    //---------------------------- 小红一家三口和小明一家三口一起去游乐园玩（其中小红和小明属于儿童），成人票210元一张，儿童票110元一张，亲子票280元（包含一个成年人和一个儿童），用最便宜的买票方式，总共需要付多少元钱。
    void TenHundredThousandOneDigit_8()
    {
        // This question has fixed wording and a fixed answer, with no random values.
        string titleLeft = "小红一家三口和小明一家三口一起去游乐园玩（其中小红和小明属于儿童），成人票210元一张，儿童票110元一张，亲子票280元（包含一个成年人和一个儿童），用优惠的买票方式，总共需要付(①)元钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // Each family buys one family ticket (280) and one adult ticket (210), which is 490; two
        // families cost 980.
        int num = 980;
        resultData = num + "";

        string title = "小红一家三口和小明一家三口一起去游乐园玩（其中小红和小明属于儿童），成人票210元一张，儿童票110元一张，亲子票280元（包含一个成年人和一个儿童），用优惠的买票方式，总共需要付(       )元钱。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------- 国庆节期间，科技馆免费开放4天，每天大约有1500人来参观，那么国庆节期间大约有多少人免费参观了科技馆？
    void TenHundredThousandOneDigit_9()
    {
        string titleLeft = "国庆节期间，科技馆免费开放4天，每天大约有1500人来参观，那么国庆节期间大约有(①)人免费参观了科技馆？";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // Four days at about 1500 visitors a day gives 6000.
        int num = 6000;
        resultData = num + "";

        string title = "国庆节期间，科技馆免费开放4天，每天大约有1500人来参观，那么国庆节期间大约有(       )人免费参观了科技馆？";
        problem = title + "&" + rihgtData;
    }
    #endregion

    #region 用两位数的乘法解决实际问题（一）
    //-------------------------------------------------------- 肖肖家距离学校350米，欢欢家距离学校是肖肖的3倍，两家相距多少米。--------------------------------------------------------
    void TenHundredThousandOneDigit_10()
    {
        // b is the multiple, 3..5. The near distance a is 310..390 metres in steps of 10.
        int b = UnityEngine.Random.Range(3, 6);
        int juliBa = UnityEngine.Random.Range(31, 40);
        int a = juliBa * 10;
        string titleLeft = "肖肖家和欢欢家都在学校的同一侧，肖肖家距离学校" + a + "米，欢欢家距离学校是肖肖的" + b + "倍，那么肖肖家和欢欢家相距(①)米？";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // Both homes are on the same side of the school, so their gap is b·a − a. For example, 350
        // m with b = 3 gives 700.
        int num = (b - 1) * a;
        resultData = num + "";
        string title = "肖肖家和欢欢家都在学校的同一侧，肖肖家距离学校" + a + "米，欢欢家距离学校是肖肖的" + b + "倍，那么肖肖家和欢欢家相距(      )米？";
        problem = title + "&" + rihgtData;
    }
    #endregion

    #endregion

    #region 务二 算法入门（二）丨一位数的乘法（二）
    /// <summary>
    /// Produces one question for position num. Below size 20 it draws from the shuffle pool;
    /// otherwise num itself picks the generator.
    /// </summary>
    void MultipleDigitsByOneDigit(int num, int size)
    {
        // Logs the requested index on every call.
        Debug.Log(num);
        if (size < 20)
        {
            // The index is compared with startNum 1, so the shuffle pool is rebuilt when num is 1
            // or when it runs empty. Later calls draw from what is left in the pool.
            MultipleDigitsByOneDigitWay(num, 1, 17, 0);
        }
        else
        {
            // Indices 0..16 map straight to a generator. Larger indices pick a random generator
            // from 0..16 instead, so repeats are possible on this path.
            if (num < 17)
            {
                MultipleDigitsByOneDigit(num);
            }
            else
            {
                int c = UnityEngine.Random.Range(0, 17);
                MultipleDigitsByOneDigit(c);
            }
        }
    }

    //乱序添加panel 并实例化生成topic
    void MultipleDigitsByOneDigitWay(int index, int startNum, int lengh, int num)
    {

        // The pool is reset on the first call of a run, or when it runs empty. Each later call
        // removes one entry, so no generator repeats until the next reset.
        if (index == startNum || topicList.Count == 0)
        {
            // The pool is rebuilt with lengh entries by TopicListInit before any draw.
            topicList.Clear();
            TopicListInit(lengh);
        }
        // The generator is chosen from the entry at the random position. That entry is then
        // removed, which makes the pool a draw without replacement.
        int c = UnityEngine.Random.Range(0, topicList.Count);
        MultipleDigitsByOneDigit(num + topicList[c]);
        topicList.RemoveAt(c);
    }


    //依次输出
    void MultipleDigitsByOneDigitPrint(int size)
    {
        // Below 20 the whole list is shuffled output of size problems. From 20 upward the 17
        // generators run in order and the remaining slots are left empty.
        if (size < 20)
        {
            // This uses startNum 0 and a pool of 17, and produces size problems.
            MultipleDigitsByOneDigitWay(0, 17, size);
        }
        else
        {
            for (int i = 0; i < size; i++)
            {
                // Only the first 17 positions get a generated problem. For size 20 the result is
                // 17 problems followed by 3 empty ";" slots, so topics still holds size entries.
                if (i < 17)
                {
                    MultipleDigitsByOneDigit(i);
                    topics = topics + problem + ";";
                }
                else
                {
                    // Appending just ";" keeps the entry count equal to size even though the slot
                    // has no text.
                    topics = topics + ";";
                }
            }

        }

    }

    //乱序输出
    void MultipleDigitsByOneDigitWay(int startNum, int num, int lengh)
    {
        // The pool is cleared and rebuilt at the start, so draws left over from the
        // single-question path do not carry into a full list.
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            // Refilling the pool when it is empty means a count above the pool size repeats
            // generators only after every entry has been used once.
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int c = UnityEngine.Random.Range(0, topicList.Count);
            // startNum offsets the drawn entry before dispatch; the Print path passes 0.
            MultipleDigitsByOneDigit(startNum + topicList[c]);
            // problem is overwritten by the next generator, so it is appended immediately after
            // each call.
            topics = topics + problem + ";";
            topicList.RemoveAt(c);
        }

    }


    //判断输出哪道题目
    void MultipleDigitsByOneDigit(int num)
    {
        // An index with no matching case calls nothing and leaves the shared fields as the
        // previous generator set them.
        switch (num)
        {
            case 0: MultipleDigitsByOneDigit_0(); break;
            case 1: MultipleDigitsByOneDigit_1(); break;
            case 2: MultipleDigitsByOneDigit_2(); break;
            case 3: MultipleDigitsByOneDigit_3(); break;
            case 4: MultipleDigitsByOneDigit_4(); break;
            case 5: MultipleDigitsByOneDigit_5(); break;
            case 6: MultipleDigitsByOneDigit_6(); break;
            case 7: MultipleDigitsByOneDigit_7(); break;
            case 8: MultipleDigitsByOneDigit_8(); break;
            case 9: MultipleDigitsByOneDigit_9(); break;
            case 10: MultipleDigitsByOneDigit_10(); break;
            case 11: MultipleDigitsByOneDigit_11(); break;
            case 12: MultipleDigitsByOneDigit_12(); break;
            case 13: MultipleDigitsByOneDigit_13(); break;
            case 14: MultipleDigitsByOneDigit_14(); break;
            case 15: MultipleDigitsByOneDigit_15(); break;
            case 16: MultipleDigitsByOneDigit_16(); break;
        }

    }
    //------------------------------------------------- 从学校到家的动车票是300多元，那么来回的往返票需要耗费多少元钱。 -------------------------------------------------
    void MultipleDigitsByOneDigit_0()
    {
        // Each digit is 1..4, so numT is a three-digit fare from 111 to 444. A round trip doubles
        // it: 324 gives 648.
        int num5 = UnityEngine.Random.Range(1, 5);
        int num6 = UnityEngine.Random.Range(1, 5);
        int num27 = UnityEngine.Random.Range(1, 5);
        int numT = num5 * 100 + num6 * 10 + num27;
        string titleLeft = "小明从学校到家的动车票是" + numT + "元，那么来回总共需要(①)钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = 2 * numT;
        resultData = num + "";

        string title = "小明从学校到家的动车票是" + numT + "元，那么来回总共需要(      )钱。";
        problem = title + "&" + rihgtData;
    }
    //---------------------------------------- 401公交车票大约是3元钱，现在有20个乘客，每个人支付了3元，我们用乘法可以计算公交车总共收到了多少钱。 ----------------------------------------
    void MultipleDigitsByOneDigit_1()
    {
        // The passenger count is zheng·10 + xiao, giving 11..33, and the fare jiage is 2 or 3. For
        // example, 23 passengers at 3 give 69.
        int zheng = UnityEngine.Random.Range(1, 4);
        int xiao = UnityEngine.Random.Range(1, 4);
        int jiage = UnityEngine.Random.Range(2, 4);
        int zheng1 = zheng * 10 + xiao;
        string titleLeft = "401路公交车，票价是" + jiage + "元一个人，现在有" + zheng1 + "个乘客，总共收了(①)元钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = zheng1 * jiage;
        resultData = num + "";

        string title = "401路公交车，票价是" + jiage + "元一个人，现在有" + zheng1 + "个乘客，总共收了(       )元钱。";
        problem = title + "&" + rihgtData;
    }

    //-------------------------------------- 一个年级有192个人，每人发2本书，总共需要多少本书。--------------------------------------
    void MultipleDigitsByOneDigit_2()
    {
        // The digits 1..4 make the class size 111..444. Two books each gives, for example, 213 →
        // 426.
        int num5 = UnityEngine.Random.Range(1, 5);
        int num6 = UnityEngine.Random.Range(1, 5);
        int num27 = UnityEngine.Random.Range(1, 5);
        int numT = num5 * 100 + num6 * 10 + num27;
        string titleLeft = "一个年级有" + numT + "个人，每人发" + 2 + "本书，总共需要发(①)本书。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = numT * 2;
        resultData = num + "";

        string title = "一个年级有" + numT + "个人，每人发" + 2 + "本书，总共需要发(       )本书。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------- 幼儿园有156个小朋友，每个小朋友发3块糖，那幼儿园总共要准备多少块糖？ --------------------------------------
    void MultipleDigitsByOneDigit_3()
    {
        // The same digit scheme gives 111..444 children. Three sweets each gives, for example, 213
        // → 639.
        int num5 = UnityEngine.Random.Range(1, 5);
        int num6 = UnityEngine.Random.Range(1, 5);
        int num27 = UnityEngine.Random.Range(1, 5);
        int numT = num5 * 100 + num6 * 10 + num27;
        string titleLeft = "幼儿园有" + numT + "个小朋友，每个小朋友发" + 3 + "块糖，总共要发(①)块糖。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = numT * 3;
        resultData = num + "";

        string title = "幼儿园有" + numT + "个小朋友，每个小朋友发" + 3 + "块糖，总共要发(       )块糖。";
        problem = title + "&" + rihgtData;
    }
    //--------------------------------------- 一条裙子的价格是288元，妈妈总共买了两条，最后结算没有打折，那么妈妈一共花了多少钱。 ---------------------------------------
    void MultipleDigitsByOneDigit_4()
    {

        // The skirt price is 111..444. Two skirts with no discount simply double it.
        int num5 = UnityEngine.Random.Range(1, 5);
        int num6 = UnityEngine.Random.Range(1, 5);
        int num27 = UnityEngine.Random.Range(1, 5);
        int numT = num5 * 100 + num6 * 10 + num27;
        string titleLeft = "一条裙子的价格是" + numT + "元，妈妈总共买了两条，花了(①)元钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = numT * 2;
        resultData = num + "";

        string title = "一条裙子的价格是" + numT + "元，妈妈总共买了两条，花了(      )元钱。";
        problem = title + "&" + rihgtData;
    }
    //------------------------------- 加工厂的机器每小时生产354个零件，那么早上6点到到中午11点可以生产多少个零件。 -------------------------------
    void MultipleDigitsByOneDigit_5()
    {
        // The production rate numT is 134..399 per hour. The start hour ji is 6..9, so 11 − ji
        // gives 2..5 hours.
        int num5 = UnityEngine.Random.Range(1, 4);
        int num6 = UnityEngine.Random.Range(3, 10);
        int num27 = UnityEngine.Random.Range(4, 10);
        int ji = UnityEngine.Random.Range(6, 10);
        int numT = num5 * 100 + num6 * 10 + num27;
        string titleLeft = "加工厂机器生产零件，每小时生产" + numT + "个零件，从早上" + ji + "点到中午11点总共生产了(①)个零件。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // For example, 254 per hour from 8 o'clock gives 254 × 3 = 762.
        int num = numT * (11 - ji);
        resultData = num + "";

        string title = "加工厂机器生产零件，每小时生产" + numT + "个零件，从早上" + ji + "点到中午11点总共生产了(       )个零件。";
        problem = title + "&" + rihgtData;
    }
    //------------------------------------ 加工厂生产布娃娃，原来每天能做48个，现在产量是原来的2倍，那么现在比原来每天多做多少个。 ------------------------------------
    void MultipleDigitsByOneDigit_6()
    {
        // The original daily output numT is 134..499.
        int num5 = UnityEngine.Random.Range(1, 5);
        int num6 = UnityEngine.Random.Range(3, 10);
        int num27 = UnityEngine.Random.Range(4, 10);
        int numT = num5 * 100 + num6 * 10 + num27;
        string titleLeft = "加工厂生产布娃娃，原来每天能做" + numT + "个，现在产量是原来的" + 2 + "倍，现在比原来多做(①)个。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // Output doubles, so the daily increase equals the original output and the answer is numT
        // itself.
        resultData = numT + "";

        string title = "加工厂生产布娃娃，原来每天能做" + numT + "个，现在产量是原来的" + 2 + "倍，现在比原来多做(       )个。";
        problem = title + "&" + rihgtData;
    }
    /// <summary>
    /// 学校买了9个足球和7个篮球，足球的价格是50元，篮球的价格是55元，总共花了多少元钱。
    /// </summary>
    void MultipleDigitsByOneDigit_7()
    {
        // There are 5..9 footballs and 3..9 basketballs. The football price is 43..99 and the
        // basketball price is 71..99.
        int num1 = UnityEngine.Random.Range(5, 10);
        int num2 = UnityEngine.Random.Range(3, 10);
        int da = UnityEngine.Random.Range(4, 10);
        int xiao = UnityEngine.Random.Range(3, 10);
        int num3 = UnityEngine.Random.Range(7, 10);
        int num4 = UnityEngine.Random.Range(1, 10);
        int num5 = da * 10 + xiao;
        int num6 = num3 * 10 + num4;
        // When both prices come out equal, the basketball price is raised by 5. For example, 75
        // and 75 become 75 and 80, and 99 would become 104.
        if (num5 == num6)
        {
            num6 = num5 + 5;
        }

        string titleLeft = "学校买了" + num1 + "个足球和" + num2 + "个篮球，足球的价格是" + num5 + "元，篮球的价格是" + num6 + "元，总共花了(①)元钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // For example, 6 footballs at 50 and 4 basketballs at 72 give 300 + 288 = 588.
        int num = num5 * num1 + num6 * num2;
        resultData = num + "";

        string title = "学校买了" + num1 + "个足球和" + num2 + "个篮球，足球的价格是" + num5 + "元，篮球的价格是" + num6 + "元，总共花了(        )元钱。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------- 每箱水果54千克，总共有10箱，已经卖了90千克，还剩下多少千克没卖出去呢。 --------------------------------
    void MultipleDigitsByOneDigit_8()
    {
        // There are 30..70 kg per box and 3..9 boxes, so the total is at least 90 kg.
        int agb = UnityEngine.Random.Range(30, 71);
        int a = UnityEngine.Random.Range(3, 10);
        // shu is the total minus 30, which is at least 60. That keeps Range(45, shu) non-empty,
        // and the amount sold z stays below total − 30, so at least 31 kg remain.
        int shu = agb * a - 30;
        int z = UnityEngine.Random.Range(45, shu);
        string titleLeft = "每箱水果" + agb + "千克，总共有" + a + "箱，已经卖了" + z + "千克，还剩下(①)千克没卖出去。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // For example, 50 kg × 4 boxes with 100 kg sold leaves 100.
        int num = a * agb - z;
        resultData = num + "";

        string title = "每箱水果" + agb + "千克，总共有" + a + "箱，已经卖了" + z + "千克，还剩下(       )千克没卖出去。";
        problem = title + "&" + rihgtData;
    }
    /// <summary>
    /// 果农在园子里摘橘子，已经摘了60千克，再摘多少千克，总量是现在的3倍。
    /// </summary>
    void MultipleDigitsByOneDigit_9()
    {
        // The amount already picked is 45..70 kg, and the target multiple a is 3..7.
        int agb = UnityEngine.Random.Range(45, 71);
        int a = UnityEngine.Random.Range(3, 8);
        int shu = agb * a - 30;
        int z = UnityEngine.Random.Range(45, shu);
        string titleLeft = "果农在园子里摘橘子，已经摘了" + agb + "千克，再摘(①)千克，总量是现在的" + a + "倍。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // Reaching a times the current amount needs (a − 1) times more. For example, 60 kg with a
        // = 3 needs 120.
        int num = (a - 1) * agb;
        resultData = num + "";

        string title = "果农在园子里摘橘子，已经摘了" + agb + "千克，再摘(       )千克，总量是现在的" + a + "倍。";
        problem = title + "&" + rihgtData;
    }
    //--------------------------------------- 汽车每小时匀速行驶105千米，三小时行驶了多少千米。 ---------------------------------------
    void MultipleDigitsByOneDigit_10()
    {
        // The speed is 101..109 km per hour and the driving time is 3..9 hours. For example, 105 ×
        // 3 = 315.
        int num = UnityEngine.Random.Range(101, 110);
        int d3 = UnityEngine.Random.Range(3, 10);
        string titleLeft = "汽车每小时匀速行驶" + num + "千米，" + d3 + "小时行驶了(①)千米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int numT = d3 * num;
        resultData = numT + "";

        string title = "汽车每小时匀速行驶" + num + "千米，" + d3 + "小时行驶了(      )千米。";
        problem = title + "&" + rihgtData;
    }
    //---------------------------------------- 电影院有208个座位，每张票价28元，全坐满的话总共要多少元钱。 ----------------------------------------
    void MultipleDigitsByOneDigit_11()
    {
        // There are 201..209 seats and a ticket costs 8..49. For example, 208 × 28 = 5824.
        int z = UnityEngine.Random.Range(201, 210);
        int f = UnityEngine.Random.Range(8, 50);
        string titleLeft = "电影院有" + z + "个座位，每张票价" + f + "元，全坐满的话总共要(①)元钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = f * z;
        resultData = num + "";

        string title = "电影院有" + z + "个座位，每张票价" + f + "元，全坐满的话总共要(       )元钱。";
        problem = title + "&" + rihgtData;
    }
    //--------------------------------------- 每条床单140元钱，总共买了4条，需要多少元钱。 ---------------------------------------
    void MultipleDigitsByOneDigit_12()
    {
        // The sheet price is 110..500 in steps of 10, and the count is 3..5. For example, 140 × 4
        // = 560.
        int z = UnityEngine.Random.Range(11, 51) * 10;
        int f = UnityEngine.Random.Range(3, 6);
        string titleLeft = "每条床单" + z + "元钱，总共买了" + f + "条，需要(①)元钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = f * z;
        resultData = num + "";

        string title = "每条床单" + z + "元钱，总共买了" + f + "条，需要(        )元钱。";
        problem = title + "&" + rihgtData;
    }
    //---------------------------- 小刚骑车从家到学校，平均每分钟200米，骑了9分钟，还剩下700米就到学校了，从家到学校总共有多少米。 ----------------------------
    void MultipleDigitsByOneDigit_13()
    {
        // The speed is 110..300 m per minute, the ride lasts 5..10 minutes, and 100..900 m are
        // left.
        int z = UnityEngine.Random.Range(11, 31) * 10;
        int f = UnityEngine.Random.Range(5, 11);
        int sy = UnityEngine.Random.Range(100, 901);
        string titleLeft = "小刚骑车从家到学校，平均每分钟" + z + "米，骑了" + f + "分钟，还剩下" + sy + "米就到学校了，从家到学校总共(①)米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // The distance already covered plus the distance left. For example, 200 × 9 + 700 = 2500.
        int num = f * z + sy;
        resultData = num + "";

        string title = "小刚骑车从家到学校，平均每分钟" + z + "米，骑了" + f + "分钟，还剩下" + sy + "米就到学校了，从家到学校总共(      )米。";
        problem = title + "&" + rihgtData;
    }
    //---------------------------------------- 每瓶饮料5元，买了300瓶饮料，需要多少钱。 ----------------------------------------
    void MultipleDigitsByOneDigit_14()
    {
        // There are 110..300 bottles in steps of 10, at 3..7 each. For example, 300 × 5 = 1500.
        int z = UnityEngine.Random.Range(11, 31) * 10;
        int f = UnityEngine.Random.Range(3, 8);
        string titleLeft = "每瓶饮料" + f + "元，买了" + z + "瓶饮料，需要(①)元钱。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = z * f;
        resultData = num + "";

        string title = "每瓶饮料" + f + "元，买了" + z + "瓶饮料，需要(       )元钱。";
        problem = title + "&" + rihgtData;
    }
    //--------------------------- 张大爷种了200棵苹果树，梨树是苹果树的3倍，总共有多少棵果树。 ---------------------------
    void MultipleDigitsByOneDigit_15()
    {
        // There are 110..300 apple trees, and the pear trees are f (3..7) times as many.
        int z = UnityEngine.Random.Range(11, 31) * 10;
        int f = UnityEngine.Random.Range(3, 8);
        string titleLeft = "张大爷种了" + z + "棵苹果树，梨树是苹果树的" + f + "倍，总共有(①)棵果树。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // The total counts the apple trees too, hence f + 1. For example, 200 apple trees with f =
        // 3 give 800.
        int num = z * (f + 1);
        resultData = num + "";

        string title = "张大爷种了" + z + "棵苹果树，梨树是苹果树的" + f + "倍，总共有(       )棵果树。";
        problem = title + "&" + rihgtData;
    }
    //--------------------------- 养殖场有210只鸡，鸭子的数量是鸡的3倍，总共有多少只鸡和鸭子。 ---------------------------
    void MultipleDigitsByOneDigit_16()
    {
        // There are 210..300 chickens, and the ducks are 3..5 times as many. For example, 210
        // chickens with f = 3 give 840.
        int z = UnityEngine.Random.Range(21, 31) * 10;
        int f = UnityEngine.Random.Range(3, 6);
        string titleLeft = "养殖场有鸡" + z + "只，鸭子的数量是鸡的" + f + "倍，总共有(①)只鸡和鸭子。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = z * (f + 1);
        resultData = num + "";

        string title = "养殖场有鸡" + z + "只，鸭子的数量是鸡的" + f + "倍，总共有(       )只鸡和鸭子。";
        problem = title + "&" + rihgtData;
    }
    #endregion

    #endregion

    #region 务三 长方形和正方形

    // 乱序添加panel 并实例化生成topic
    void RectanglesAndSquares(int num, int size)
    {
        // Logs the index, then always takes the shuffled single-question path with a pool of 23.
        // Unlike the multiplication unit, the size argument does not change the path.
        Debug.Log(num);
        RectanglesAndSquaresWay(num, 1, 23, 0);
    }

    //乱序添加panel 并实例化生成topic
    void RectanglesAndSquaresWay(int index, int startNum, int lengh, int num)
    {

        // Here the pool is rebuilt only when index equals startNum; an empty pool does not trigger
        // a rebuild on this path.
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int c = UnityEngine.Random.Range(0, topicList.Count);
        // The drawn entry, offset by num, selects the generator, and the entry is then removed so
        // it is not drawn again before the next rebuild.
        RectanglesAndSquares(num + topicList[c]);
        topicList.RemoveAt(c);
    }


    //依次输出
    void RectanglesAndSquaresPrint(int size)
    {
        // Both list modes share one shuffled path: startNum 0, a pool of 23 and size problems.
        RectanglesAndSquaresWay(0, 23, size);
    }

    //乱序输出
    void RectanglesAndSquaresWay(int startNum, int num, int lengh)
    {
        // The pool starts fresh and is refilled whenever it empties, so more than 23 questions
        // repeat generators only after the pool is used up.
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int c = UnityEngine.Random.Range(0, topicList.Count);
            RectanglesAndSquares(startNum + topicList[c]);
            topics = topics + problem + ";";
            topicList.RemoveAt(c);
        }
    }


    //判断输出哪道题目
    void RectanglesAndSquares(int num)
    {
        // Unmatched indices call nothing and leave the shared fields as they were.
        switch (num)
        {
            case 0: RectanglesAndSquares_0(); break;
            case 1: RectanglesAndSquares_1(); break;
            case 2: RectanglesAndSquares_2(); break;
            case 3: RectanglesAndSquares_3(); break;
            case 4: RectanglesAndSquares_4(); break;
            case 5: RectanglesAndSquares_5(); break;
            case 6: RectanglesAndSquares_6(); break;
            case 7: RectanglesAndSquares_7(); break;
            case 8: RectanglesAndSquares_8(); break;
            case 9: RectanglesAndSquares_9(); break;
            case 10: RectanglesAndSquares_10(); break;
            case 11: RectanglesAndSquares_11(); break;
            case 12: RectanglesAndSquares_12(); break;
            case 13: RectanglesAndSquares_13(); break;
            case 14: RectanglesAndSquares_14(); break;
            case 15: RectanglesAndSquares_15(); break;
            case 16: RectanglesAndSquares_16(); break;
            case 17: RectanglesAndSquares_17(); break;
            case 18: RectanglesAndSquares_18(); break;
            case 19: RectanglesAndSquares_19(); break;
            case 20: RectanglesAndSquares_20(); break;
            case 21: RectanglesAndSquares_21(); break;
            case 22: RectanglesAndSquares_22(); break;
        }
    }
    //-------------------------------------------------- 四边形有（　　）条边，有（　　）个角，（　　）条对应边。--------------------------------------------------
    void RectanglesAndSquares_0()
    {
        // The left text has three (①) blanks, and their answers are joined with "_" in the same
        // order.
        string titleLeft = "四边形有(①)条边，有(①)个角，有(①)条对应边。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        resultData = "4_4_1";
        string title = "四边形有(      )条边，有(      )个角，有(      )条对应边。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 正方形边都相等，有（ ）个直角。--------------------------------------------------
    void RectanglesAndSquares_1()
    {
        string titleLeft = "正方形(①)条边都相等，有(②)个直角。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // The two blank answers are joined as "4_4".
        resultData = 4 + "_" + 4;
        string title = "正方形(      )条边都相等，有(      )个直角。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 长方形的两组（　　）边相等。--------------------------------------------------
    void RectanglesAndSquares_2()
    {
        string title, text;
        // Judgment questions carry two options, the first ending in "_", under the "judgment&"
        // tag.
        string[] cunzai = new string[] { "A、对_", "B、邻" };
        title = "长方形的2组(\u00A0)边相等。";
        leftData = title;
        rihgtData = "judgment&" + cunzai[0] + cunzai[1] + "&";
        topicName = "";
        resultData = "A";

        text = "长方形的2组(        )边相等。";
        problem = text + "&" + rihgtData;
    }
    //-------------------------------------------------- 用一根铁丝正好围成边长4厘米的正方形，这根铁丝的长度是（　　）厘米。--------------------------------------------------
    void RectanglesAndSquares_3()
    {
        // The side is 4..9 cm and the wire is the perimeter, 4 × side. For example, 6 gives 24.
        int bianchang = UnityEngine.Random.Range(4, 10);
        string titleLeft = "用一根铁丝正好围成边长" + bianchang + "厘米的正方形，这根铁丝的长度是(①)厘米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = bianchang * 4;
        resultData = num + "";
        string title = "用一根铁丝正好围成边长" + bianchang + "厘米的正方形，这根铁丝的长度是(      )厘米。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 妈妈用一个长32厘米的蕾丝围成一个正方形，正方形的边长（　　）厘米。--------------------------------------------------
    void RectanglesAndSquares_4()
    {
        // The length is a multiple of 4 from 8 to 44, so dividing by 4 always gives a whole side
        // length. For example, 32 gives 8.
        int changdu = UnityEngine.Random.Range(2, 12) * 4;
        string titleLeft = "妈妈用一个长" + changdu + "厘米的蕾丝围成一个正方形，正方形的边长是(①)厘米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        int num = changdu / 4;
        resultData = num + "";
        string title = "妈妈用一个长" + changdu + "厘米的蕾丝围成一个正方形，正方形的边长是(       )厘米。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 把一个边长是40厘米的正方形剪成两个大小相同的长方形，每个长方形的周长是（　　）厘米。--------------------------------------------------
    void RectanglesAndSquares_5()
    {
        // The side is 5..15 cm.
        int bianchang = UnityEngine.Random.Range(5, 16);
        string titleLeft = "把一个边长是" + bianchang + "厘米的正方形剪成两个大小相同的长方形，每个长方形的周长是(①)厘米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // Each half measures s by s/2, so its perimeter is 2(s + s/2) = 3s. For example, 10 gives
        // 30.
        int num = bianchang * 3;
        resultData = num + "";
        string title = "把一个边长是" + bianchang + "厘米的正方形剪成两个大小相同的长方形，每个长方形的周长是(       )厘米。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 用3张边长8分米的正方形，拼成周长最长的长方形，长方形的周长是（　　）分米。--------------------------------------------------
    void RectanglesAndSquares_6()
    {
        // zhang3 is 3..9 squares and fen8 is the side, 6..12.
        int zhang3 = UnityEngine.Random.Range(3, 10);
        int fen8 = UnityEngine.Random.Range(6, 13);
        string titleLeft = "用" + zhang3 + "张边长" + fen8 + "分米的正方形，拼成周长最长的长方形，长方形的周长是(①)分米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // The longest perimeter puts all squares in one row, giving length n·a and width a. For
        // example, 3 squares of 8 give 2(8 + 24) = 64.
        int num = (fen8 + zhang3 * fen8) * 2;
        resultData = num + "";
        string title = "用" + zhang3 + "张边长" + fen8 + "分米的正方形，拼成周长最长的长方形，长方形的周长是(       )分米。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 用8张边长7分米的正方形，拼成周长最短的长方形，长方形的周长是（　　）分米。--------------------------------------------------
    void RectanglesAndSquares_7()
    {
        // The square count is fixed at 8 and the side is 6..12.
        int fen8 = UnityEngine.Random.Range(6, 13);
        string titleLeft = "用8张边长" + fen8 + "分米的正方形，拼成周长最短的长方形，长方形的周长是(①)分米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // The shortest layout for 8 squares is 2 by 4, so the perimeter is 2(4a + 2a) = 12a. For
        // example, 7 gives 84.
        int num = 12 * fen8;
        resultData = num + "";
        string title = "用8张边长" + fen8 + "分米的正方形，拼成周长最短的长方形，长方形的周长是(       )分米。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 将一个长方形，长和宽的和是15厘米，这个长方形的周长是（　　）厘米。--------------------------------------------------
    void RectanglesAndSquares_8()
    {
        int num = UnityEngine.Random.Range(9, 20);
        string titleLeft = "一个长方形，长跟宽的和是" + num + "厘米，这个长方形的周长是(①)厘米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // The perimeter is twice the length-plus-width sum. For example, 15 gives 30.
        int num2 = num * 2;
        resultData = num2 + "";
        string title = "一个长方形，长跟宽的和是" + num + "厘米，这个长方形的周长是(        )厘米。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 把18幅边长是25厘米的画拼在一起，做一个“绘画园地”，并且在绘画园地贴上花边，最少要使用（　　）厘米的花边。--------------------------------------------------
    void RectanglesAndSquares_9()
    {
        // The count is fixed at 18 and the side is 15..30 cm.
        int num = UnityEngine.Random.Range(15, 31);
        string titleLeft = "把18幅边长是" + num + "厘米的画拼在一起，做一个“绘画园地”，并且在绘画园地贴上花边，最少要使用(①)厘米的花边。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // A 3 by 6 layout gives the shortest border, 2(3 + 6) = 18 sides. For example, 25 gives
        // 450.
        int num2 = num * 18;
        resultData = num2 + "";
        string title = "把18幅边长是" + num + "厘米的画拼在一起，做一个“绘画园地”，并且在绘画园地贴上花边，最少要使用(       )厘米的花边。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 用相同的小正方形摆成长方形时，长与宽越接近，长方形的周长越（　　）--------------------------------------------------
    void RectanglesAndSquares_10()
    {
        string title, text;
        string[] cunzai = new string[] { "A、长_", "B、短" };
        title = "用相同的小正方形摆成长方形时，长与宽越接近，长方形的周长越。(\u00A0)";
        leftData = title;
        rihgtData = "judgment&" + cunzai[0] + cunzai[1] + "&";
        topicName = "";
        // Option B is the answer to this judgment.
        resultData = "B";

        text = "用相同的小正方形摆成长方形时，长与宽越接近，长方形的周长越。(       )";
        problem = text + "&" + rihgtData;
    }
    //-------------------------------------------------- 用相同的小正方形摆成长方形时，长与宽差距越大时，长方形的周长越。--------------------------------------------------
    void RectanglesAndSquares_11()
    {
        string title, text;
        string[] cunzai = new string[] { "A、长_", "B、短" };
        title = "用相同的小正方形摆成长方形时，长与宽差距越大时，长方形的周长越。(\u00A0)";
        leftData = title;
        rihgtData = "judgment&" + cunzai[0] + cunzai[1] + "&";
        topicName = "";
        // Option A is the answer to this judgment.
        resultData = "A";

        text = "用相同的小正方形摆成长方形时，长与宽差距越大时，长方形的周长越。(       )";
        problem = text + "&" + rihgtData;
    }
    //-------------------------------------------------- 小红把一个长30厘米，宽20厘米的长方形，四个角都分别减掉一个边长为3厘米的正方形，那么剩下部分的周长是（　　）厘米。--------------------------------------------------
    void RectanglesAndSquares_12()
    {
        // The length is 15..25 and the width is 8..13; the corner square side is fixed at 2.
        int num = UnityEngine.Random.Range(15, 26);
        int num22 = UnityEngine.Random.Range(8, 14);
        string titleLeft = "小红把一个长" + num + "分米，宽" + num22 + "分米的长方形，四个角都分别减掉一个边长为2分米的正方形，那么剩下部分的周长是(①)分米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // Cutting a square from a corner removes two edge segments and adds two equal inner ones,
        // so the perimeter stays 2(l + w). For example, 20 and 10 give 60.
        int num222 = (num + num22) * 2;
        resultData = num222 + "";
        string title = "小红把一个长" + num + "分米，宽" + num22 + "分米的长方形，四个角都分别减掉一个边长为2分米的正方形，那么剩下部分的周长是(        )分米。";
        problem = title + "&" + rihgtData;
    }
    //-------------------------------------------------- 用相同数量和大小的小正方形拼长方形和正方形，拼成（　　）时周长最短。--------------------------------------------------
    void RectanglesAndSquares_13()
    {
        string title, text;
        string[] cunzai = new string[] { "A、正方形_", "B、长方形" };
        title = "用相同数量和大小的小正方形拼长方形和正方形，拼成(\u00A0)时周长最短。";
        leftData = title;
        rihgtData = "judgment&" + cunzai[0] + cunzai[1] + "&";
        topicName = "";
        // Option A is the answer to this judgment.
        resultData = "A";

        text = "用相同数量和大小的小正方形拼长方形和正方形，拼成(         )时周长最短。";
        problem = text + "&" + rihgtData;
    }
    //-------------------------------------------------- 一张长方形的纸，长25厘米，宽18厘米，剪下一个最大的正方形，正方形的周长是（　　）厘米。--------------------------------------------------
    void RectanglesAndSquares_14()
    {
        // The length is 20..35 and the width is 7..18, so the width is always the shorter side.
        int num = UnityEngine.Random.Range(20, 36);
        int num22 = UnityEngine.Random.Range(7, 19);
        string titleLeft = "一张长方形的纸，长" + num + "厘米，宽" + num22 + "厘米，剪下一个最大的正方形，正方形的周长是(①)厘米。";
        leftData = titleLeft;
        rihgtData = "usually";
        topicName = "";
        // The largest square that fits has the width as its side, so the perimeter is 4 × width.
        // For example, 18 gives 72.
        int num222 = 4 * num22;
        resultData = num222 + "";
        string title = "一张长方形的纸，长" + num + "厘米，宽" + num22 + "厘米，剪下一个最大的正方形，正方形的周长是(        )厘米。";
        problem = title + "&" + rihgtData;
    }
    #endregion

    #endregion

}
