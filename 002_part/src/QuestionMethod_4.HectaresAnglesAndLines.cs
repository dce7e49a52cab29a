/*
 * Builds exercise data for area units, lines and angles by filling the shared fields that every
 * generator here writes. leftData is the on-screen text with circled blanks such as ①. rihgtData
 * selects the answer mode: "choose&" options, "usually" for fill-ins, or an image key. resultData
 * holds the answers joined by "_", and problem is the plain-text version with empty parentheses
 * plus an "&" suffix. Line and angle questions are reached by number through a 34-case switch, and
 * two drawing routines pick those numbers without repetition from topicList. One routine handles a
 * single position per call; the other builds a whole batch into topics.
 */
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class QuestionMethod_4
{
    /// <summary>
    /// Multiple-choice generator. Every one of these, up to _14, uses the same layout, so the
    /// answer handling and the two prompt forms explained here apply to all of them.
    /// </summary>
    private void UnderstandingOfHectaresAndSquareKilometers_2()
    {
        // Each option except the last ends with "_", so the concatenated string in rihgtData
        // splits into exactly four options. Any new option list must keep that separator pattern.
        string[] letter = { "A、平方千米_", "B、平方米_", "C、公顷_", "D、平方分米" };
        // leftData puts a non-breaking space inside the brackets, while problem uses ordinary
        // spaces as a wider blank for the plain-text form.
        leftData = "一个小区的占地面积约为20(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        // The answer is the option's letter, not its text. Here "C" selects 公顷, the third entry of
        // the array above.
        resultData = "C";
        // problem appends the same "choose&…&" string as rihgtData, so the text form carries its
        // own options.
        problem = "一个小区的占地面积约为20(     )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_3()
    {
        string[] letter = { "A、平方米_", "B、公顷_", "C、平方厘米_", "D、平方分米" };
        leftData = "小明家的房子面积约为100(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "A";
        problem = "小明家的房子面积约为100(     )。" + "&" + rihgtData;
    }

    /// <summary>
    /// Option order changes from method to method; resultData must be edited together with the
    /// array, or the letter will point at a different unit.
    /// </summary>
    private void UnderstandingOfHectaresAndSquareKilometers_4()
    {
        string[] letter = { "A、平方分米_", "B、公顷_", "C、平方厘米_", "D、平方米" };
        leftData = "一间会议室的面积约为200(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "D";
        problem = "一间会议室的面积约为200(     )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_5()
    {
        string[] letter = { "A、平方米_", "B、平方分米_", "C、平方千米_", "D、公顷" };
        leftData = "天安门广场的面积约为44(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "D";
        problem = "天安门广场的面积约为44(     )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_6()
    {
        string[] letter = { "A、平方米_", "B、平方分米_", "C、平方千米_", "D、公顷" };
        leftData = "北京市的面积约为16000(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "C";
        problem = "北京市的面积约为16000(     )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_7()
    {
        string[] letter = { "A、平方米_", "B、平方分米_", "C、平方千米_", "D、公顷" };
        leftData = "上海市的面积约为6340(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "C";
        problem = "上海市的面积约为6340(      )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_8()
    {
        string[] letter = { "A、平方千米_", "B、平方分米_", "C、平方米_", "D、公顷" };
        leftData = "我国的国土面积约为960万(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "A";
        problem = "我国的国土面积约为960万(      )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_9()
    {
        string[] letter = { "A、平方千米_", "B、平方分米_", "C、平方米_", "D、公顷" };
        leftData = "杭州西湖是我国著名的风景名胜区，它的湖面面积约为638(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "D";
        problem = "杭州西湖是我国著名的风景名胜区，它的湖面面积约为638(     )。" + "&" + rihgtData;
    }

    /// <summary>
    /// Here the correct unit, 公顷, is first, so the answer is "A".
    /// </summary>
    private void UnderstandingOfHectaresAndSquareKilometers_10()
    {
        string[] letter = { "A、公顷_", "B、平方米_", "C、平方千米_", "D、平方分米" };
        leftData = "北京故宫是中国明清两代的皇家宫殿，旧称紫禁城，北京故宫以三大殿为中心，占地面积72(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "A";
        problem = "北京故宫是中国明清两代的皇家宫殿，旧称紫禁城，北京故宫以三大殿为中心，占地面积72(     )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_11()
    {
        string[] letter = { "A、平方米_", "B、公顷_", "C、平方千米_", "D、平方分米" };
        leftData = "北京颐和园的面积约为290(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "B";
        problem = "北京颐和园的面积约为290(      )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_12()
    {
        string[] letter = { "A、平方米_", "B、公顷_", "C、平方厘米_", "D、平方分米" };
        leftData = "一张书桌的面积为80(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "D";
        problem = "一张书桌的面积为80(     )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_13()
    {
        string[] letter = { "A、平方分米_", "B、公顷_", "C、平方厘米_", "D、平方米" };
        leftData = "一本书的封面面积为6(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "A";
        problem = "一本书的封面面积为6(     )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_14()
    {
        string[] letter = { "A、平方分米_", "B、公顷_", "C、平方厘米_", "D、平方米" };
        leftData = "智能手机的屏幕的面积为100(\u00A0)。";
        rihgtData = "choose&" + letter[0] + letter[1] + letter[2] + letter[3] + "&";
        topicName = "";
        resultData = "C";
        problem = "智能手机的屏幕的面积为100(     )。" + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_15()
    {
        // Every side area divides 10000 m² (1 公顷) exactly, so the integer division below never
        // truncates. For 250 m² the answer is 10000 / 250 = 40.
        var letter = new[] { 100, 200, 250, 500 };
        // Random.Range with int arguments excludes the upper bound, so i is 0 to 3 and always a
        // valid index.
        var i = Random.Range(0, 4);
        leftData = "一个正方形的面积是" + letter[i] + "平方米，(①)个这样的正方形的面积是1公顷。";
        rihgtData = "usually";
        topicName = "";
        var i1 = 10000 / letter[i];
        resultData = i1.ToString();
        problem = "一个正方形的面积是" + letter[i] + "平方米，几个这样的正方形的面积是1公顷？" + "&answer";
    }

    private void UnderstandingOfHectaresAndSquareKilometers_16()
    {
        // Each pair is length and width in metres, and every product is a whole number of
        // hectares. For example, 800 × 250 = 200000 m² gives 20 公顷, and 20 × 9 gives 180 tonnes,
        // because 9000 kg per hectare is 9 t.
        var letter = new[,] { { 500, 400 }, { 500, 200 }, { 800, 250 }, { 400, 250 } };
        var i = Random.Range(0, 4);
        leftData = "一块长方形稻田，长" + letter[i, 0] + "米，宽" + letter[i, 1] + "米，它的面积是(①)公顷？如果每公顷水稻9000千克，这块稻田能收(②)吨水稻。";
        rihgtData = "usually";
        topicName = "";
        var i1 = letter[i, 0] * letter[i, 1] / 10000;
        // Two blanks give two answers joined by "_", hectares first and then tonnes, in the order
        // of ① and ② in leftData.
        resultData = i1 + "_" + i1 * 9;
        problem = "一块长方形稻田，长" + letter[i, 0] + "米，宽" + letter[i, 1] + "米，它的面积是多少公顷？如果每公顷水稻9000千克，这块稻田能收多少吨水稻？" + "&answer";
    }

    private void UnderstandingOfHectaresAndSquareKilometers_17()
    {
        // The 金线兰 plot is fixed at 800 × 50 = 40000 m², which is 4 公顷, so the answer is total
        // minus 4. For example, 12 gives 8.
        var i = Random.Range(10, 16);
        leftData = "刘叔叔承包了一块面积为" + i + "公顷的土地，用于种植中草药。他计划用一块长800米，宽50米的地种植金线兰，其余的土地用于种植三七，种植三七的土地有(①)公顷。" ;
        rihgtData = "usually";
        topicName = "";
        var i1 = i - 4;
        resultData = i1.ToString();
        problem = "刘叔叔承包了一块面积为" + i + "公顷的土地，用于种植中草药。他计划用一块长800米，宽50米的地种植金线兰，其余的土地用于种植三七，种植三七的土地有多少公顷？" + "&answer";
    }

    private void UnderstandingOfHectaresAndSquareKilometers_18()
    {
        // Speed is 6 to 9 km/h and hours are 5 to 8; the upper bounds are exclusive.
        var i = Random.Range(6, 10);
        var i1 = Random.Range(5, 9);
        leftData = "一台收割机每小时行驶" + i + "千米，收割的宽度是2米，这台收割机一天工作" + i1 + "小时，可以收割水稻多少公顷?";
        rihgtData = "usually";
        topicName = "";
        // Distance in metres times the 2 m width gives m², and dividing by 10000f gives hectares
        // as a float. For example, 7 km/h for 6 h is 42000 m × 2 m = 84000 m², which is 8.4.
        var i2 = i * i1 * 2 * 1000/10000f;
        resultData = i2.ToString();
        problem = "一台收割机每小时行驶" + i + "千米，收割的宽度是2米，这台收割机一天工作" + i1 + "小时，可以收割水稻多少公顷?" + "&answer";
    }

    private void UnderstandingOfHectaresAndSquareKilometers_19()
    {
        // Each pair is length in metres and area in km². Every area divides evenly by its length,
        // so the width is an integer.
        var letter = new[,] { { 2500, 1 }, { 2000, 1 }, { 5000, 1 }, { 5000, 2 }, { 2500, 2 } };
        var i = Random.Range(0, 5);
        leftData = "一个长方形的牧场，长" + letter[i, 0] + "米，面积" + letter[i, 1] + "平方千米，若在其四周扎上篱笆，那么篱笆的长度有(①)米。";
        rihgtData = "usually";
        topicName = "";
        // Width is area × 1000000 / length, and the fence is twice length plus width. For example,
        // (2500, 1) gives width 400 and fence (400 + 2500) × 2 = 5800.
        var i1 = (letter[i, 1] * 1000000 / letter[i, 0] + letter[i, 0]) * 2;
        resultData = i1.ToString();
        problem = "一个长方形的牧场，长" + letter[i, 0] + "米，面积" + letter[i, 1] + "平方千米，若在其四周扎上篱笆，那么篱笆的长度有多少米？" + "&answer";
    }

    private void UnderstandingOfHectaresAndSquareKilometers_20()
    {

        // i picks one of two sub-questions. i2 runs from 1 to i1 − 1, so the width is always
        // shorter than the length.
        var i = Random.Range(0, 2);
        var i1 = Random.Range(2, 6);
        var i2 = Random.Range(1, i1);
        var head = "一块长方形的玉米地，长" + i1 + "千米，宽" + i2 + "千米；";
        leftData = head;
        string s;
        if (i == 0)
        {
            s = "这块玉米地的面积是(①)平方千米，合(②)公顷。";
            var i4 = i1 * i2;
            // Area in km² and the same area times 100 in 公顷. For example, 3 × 2 gives "6_600".
            resultData = i4 + "_" + i4 * 100;
        }
        else
        {
            s = "如果每平方米种植15颗玉米，这块玉米地能种(①)颗玉米。";
            // At most 5 × 4 × 1000000 × 15 = 300000000, which still fits in an int.
            var i4 = i1 * i2 * 1000000 * 15;
            resultData = i4.ToString();
        }

        leftData += s;
        rihgtData = "usually";
        topicName = "";
        // problem always lists both sub-questions, whichever branch set leftData and resultData.
        var i3 = "这块玉米地的面积是多少平方千米，合多少公顷；如果每平方米种植15颗玉米，这块玉米地能种多少颗玉米？";
        problem = head + i3 + "&answer";
    }

    private void UnderstandingOfHectaresAndSquareKilometers_21()
    {
        // Both values are 1 to 99. The second conversion starts from i1 × 10000 m², so its hectare
        // answer is the whole number i1.
        var i = Random.Range(1, 100);
        var i1 = Random.Range(1, 100);
        var i2 = i1 * 10000;
        var s = i + "公顷=(①)平方米；\n" + i2 + "平方米=(②)公顷。"; 
        var i3 = i * 10000;
        // For example, i = 3 and i1 = 7 give "30000_7".
        resultData = i3 + "_" + i1;
        leftData = s;
        rihgtData = "usually";
        topicName = "";
        var s1 = i + "公顷 = (           )平方米；" + i2 +"平方米 = (       )公顷"; 
        problem = s1 + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_22()
    {
        // Same pattern as _21, with km² to 公顷 (× 100) and m² to km² (÷ 1000000). At most 99 ×
        // 1000000 fits in an int.
        var i = Random.Range(1, 100);
        var i1 = Random.Range(1, 100);
        var i2 = i1 *1000000;
        var s = i + "平方千米=(①)公顷；\n" + i2 + "平方米=(②)平方千米。";
        var i3 = i*100;
        resultData = i3 + "_" + i1;
        leftData = s;
        rihgtData = "usually";
        topicName = "";
        var s1 = i + "平方千米 = (           )公顷；" + i2 + "平方米 = (       )平方千米";
        problem = s1 + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_23()
    {

        // The first conversion multiplies the integer km² by 1000000 in int arithmetic, with a
        // maximum of 99000000.
        var i = Random.Range(1, 100);
        var i1 = Random.Range(1, 100);
        var i2 = Random.Range(3, 7);
        // `f` and the converted answer are doubles, so 36*10^6 m² reads 36000000, not 3.6E+07. With
        // exponents 3–6, values below 1000000 m² convert to fractional km². For example,
        // 45*10^4 = 450000 m² gives 0.45.
        var f = i1 * System.Math.Pow(10, i2);
        var s = i + "平方千米=(①)平方米；\n"+ f + "平方米=(②)平方千米。";
        var i3 = i*1000000;
        var s1 = f / 1000000;
        resultData = i3 + "_" + s1;
        leftData = s;
        rihgtData = "usually";
        topicName = "";
        var s2 = i + "平方千米 = (              )平方米；" + f + "平方米 = (       )平方千米";
        problem = s2 + "&" + rihgtData;
    }

    private void UnderstandingOfHectaresAndSquareKilometers_24()
    {
        // Exponents are 3–5 for m² and 1–3 for 公顷, with coefficients 11–99. Mathf.Pow returns
        // float, so f, f1 and both answers are floats.
        var i = Random.Range(3, 6);
        var i1 = Random.Range(1, 4);
        var f = Random.Range(11, 100) * Mathf.Pow(10, i);
        var f1 = Random.Range(11, 100) * Mathf.Pow(10, i1);
        var s = f + "平方米=(①)公顷；\n" + f1 + "公顷=(②)平方千米。";
        // m² divided by 10000 gives 公顷, and 公顷 divided by 100 gives km². For example, 45 × 10³ =
        // 45000 m² gives 4.5, and 23 × 10¹ = 230 公顷 gives 2.3.
        var s1 = f / 10000;
        var s2 = f1 / 100;
        resultData = s1 + "_" + s2;
        leftData = s;
        rihgtData = "usually";
        topicName = "";
        var s3 = f + "平方米 = (           )公顷；" + f1 + "公顷 = (       )平方千米";
        problem = s3 + "&" + rihgtData;
    }
    
    private void UnderstandingOfHectaresAndSquareKilometers_25()
    {
        // i and i1 are 1 or 2, so f and f1 have one or two decimal places, such as 37 / 10 = 3.7
        // or 37 / 100 = 0.37.
        var i = Random.Range(1, 3);
        var i1 = Random.Range(1, 3);
        var f = Random.Range(11, 100) / Mathf.Pow(10, i)*1f ;
        var f1 = Random.Range(11, 100) / Mathf.Pow(10, i1)*1f ;
        var s = f + "平方千米=(①)平方米；\n" + f1 + "平方千米=(②)公顷。";
        // km² times 1000000 gives m², and km² times 100 gives 公顷. For example, 0.37 km² is 370000
        // m² or 37 公顷.
        var s1 = f * 1000000;
        var s2 = f1 * 100;
        resultData = s1 + "_" + s2;
        leftData = s;
        rihgtData = "usually";
        topicName = "";
        var s3 = f + "平方千米 = (           )平方米；" + f1 + "平方千米 = (       )公顷";
        problem = s3 + "&" + rihgtData;
    }

    /// <summary>
    /// num is the question's position and size is the count of questions in the batch. The first 30
    /// × size / 34 positions, in integer division, draw from the 30 cases starting at case 0, and
    /// the rest draw from the 4 cases starting at case 30. For example, size 10 gives len 8, so
    /// positions 1–8 use the first pool and 9–10 the second.
    /// </summary>
    private void AngleMeasurementAndClassification(int num, int size)
    {
        var len = 30 * size / 34;
        if (num <= len)
        {
            // startNum 1 treats position 1 as the start of the first pool.
            AngleMeasurementAndClassificationWay(num, 1, 30, 0);
        }
        else
        {
            // The second pool starts at position len + 1, and its offset 30 maps drawn entries
            // onto cases 30 to 33.
            AngleMeasurementAndClassificationWay(num, len + 1, 4, 30);
        }
    }

    /// <summary>
    /// Draws one exercise without repetition. The pool is rebuilt when `index` equals `startNum`
    /// or when it runs empty, so calls must arrive in order, starting from the first position of
    /// each pool. Otherwise entries from an earlier batch remain in `topicList`.
    /// </summary>
    private void AngleMeasurementAndClassificationWay(int index, int startNum, int lengh, int num)
    {
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }

        // Each entry drawn is removed, so no case repeats within a pool until it is rebuilt.
        int index1 = Random.Range(0, topicList.Count);
        // The drawn entry plus the offset picks the case; the chosen generator leaves its output
        // in the shared fields for the caller.
        AngleMeasurementAndClassification(num + topicList[index1]);
        topicList.RemoveAt(index1);
    }

    /// <summary>
    /// Builds the whole batch into `topics` in one call. It uses the same 30/34 split as the
    /// per-position method. The second pool has only 4 entries, so from `size` 35 on (len 30, len1
    /// 5) it is drawn empty and filled again.
    /// </summary>
    private void AngleMeasurementAndClassificationPrint(int size)
    {
        // With size 34, len is 30 and len1 is 4, so each case is used exactly once across the
        // batch.
        var len = 30 * size / 34;
        var len1 = size - len;
        // The argument order is offset, pool size, count: the first 30 cases are drawn len times,
        // then cases 30–33 are drawn len1 times.
        AngleMeasurementAndClassificationWay(0, 30, len);
        AngleMeasurementAndClassificationWay(30, 4, len1);
    }

    /// <summary>
    /// Clears and refills `topicList` with `num` entries, then draws `lengh` of them without
    /// replacement. `startNum` shifts each drawn entry into the case range of the dispatcher.
    /// When `lengh` exceeds `num`, the emptied pool is filled again.
    /// </summary>
    private void AngleMeasurementAndClassificationWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            // Checked before drawing so that Random.Range never gets an empty range.
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int index1 = Random.Range(0, topicList.Count);
            AngleMeasurementAndClassification(startNum + topicList[index1]);
            // Each question's problem text is appended to topics with a ";" after it, so topics
            // ends with a trailing separator.
            topics += problem + ";";
            topicList.RemoveAt(index1);
        }
    }

    private void AngleMeasurementAndClassification(int num)
    {
        // Cases 0–7 are line questions and 8–33 are angle questions. A number outside 0–33 matches
        // no case and leaves the fields as the previous generator set them.
        switch (num)
        {
            case 0:
                LineSegmentStraightLineRay_0();
                break;
            case 1:
                LineSegmentStraightLineRay_1_0();
                break;
            case 2:
                LineSegmentStraightLineRay_1_1();
                break;
            case 3:
                LineSegmentStraightLineRay_1_2();
                break;
            case 4:
                LineSegmentStraightLineRay_2_0();
                break;
            case 5:
                LineSegmentStraightLineRay_2_1();
                break;
            case 6:
                LineSegmentStraightLineRay_3_0();
                break;
            case 7:
                LineSegmentStraightLineRay_3_1();
                break;
            case 8:
                AngleMeasurementAndClassification_0_0();
                break;
            case 9:
                AngleMeasurementAndClassification_0_1();
                break;
            case 10:
                AngleMeasurementAndClassification_0_2();
                break;
            case 11:
                AngleMeasurementAndClassification_0_3();
                break;
            case 12:
                AngleMeasurementAndClassification_0_4();
                break;
            case 13:
                AngleMeasurementAndClassification_0_5();
                break;
            case 14:
                AngleMeasurementAndClassification_0_6();
                break;
            case 15:
                AngleMeasurementAndClassification_1_0();
                break;
            case 16:
                AngleMeasurementAndClassification_1_1();
                break;
            case 17:
                AngleMeasurementAndClassification_1_2();
                break;
            case 18:
                AngleMeasurementAndClassification_2();
                break;
            case 19:
                AngleMeasurementAndClassification_3();
                break;
            case 20:
                AngleMeasurementAndClassification_4();
                break;
            case 21:
                AngleMeasurementAndClassification_5();
                break;
            case 22:
                AngleMeasurementAndClassification_6();
                break;
            case 23:
                AngleMeasurementAndClassification_7();
                break;
            case 24:
                AngleMeasurementAndClassification_8();
                break;
            case 25:
                AngleMeasurementAndClassification_9();
                break;
            case 26:
                AngleMeasurementAndClassification_10();
                break;
            case 27:
                AngleMeasurementAndClassification_11();
                break;
            case 28:
                AngleMeasurementAndClassification_12_0();
                break;
            case 29:
                AngleMeasurementAndClassification_12_1();
                break;
            case 30:
                AngleMeasurementAndClassification_13();
                break;
            case 31:
                AngleMeasurementAndClassification_14();
                break;
            case 32:
                AngleMeasurementAndClassification_15();
                break;
            case 33:
                AngleMeasurementAndClassification_16();
                break;
        }
    }

    private void LineSegmentStraightLineRay_0()
    {
        // Fixed answers 2, 1 and 0 for the endpoints of a segment, a ray and a line.
        leftData = "线段有(①)个端点，射线有(②)个端点，直线有(③)个端点。";
        rihgtData = "usually";
        topicName = "";
        resultData = "2_1_0";
        problem = "线段有(      )个端点，射线有(      )个端点，直线有(      )个端点。"+ "&" + rihgtData;
    }

    private void LineSegmentStraightLineRay_1_0()
    {
        // The image-based questions below set rihgtData to an image key in upper case and end
        // problem with a lower-case form of the key. An image-based question must change
        // resultData together with the key if its picture changes.
        leftData = "数一数，这个图形有(①)条线段。";
        topicName = "";
        rihgtData = "MA9x1&&MA_1_0";
        var url = "MA9x1&&ma_1_0";
        resultData = "10";
        problem = "数一数，这个图形有(     )条线段。" + "&" + url;
    }

    private void LineSegmentStraightLineRay_1_1()
    {
        leftData = "数一数，这个图形有(①)条线段。";
        topicName = "";
        rihgtData = "MA9x1&&MA_1_1";
        var url = "MA9x1&&ma_1_1";
        resultData = "15";
        problem = "数一数，这个图形有(     )条线段。" + "&" + url;
    }

    private void LineSegmentStraightLineRay_1_2()
    {
        leftData = "数一数，这个图形有(①)条线段。";
        topicName = "";
        rihgtData = "MA3x2&&MA_1_2";
        var url = "MA9x1&&ma_1_2";
        resultData = "25";
        problem = "数一数，这个图形有(     )条线段。" + "&" + url;
    }

    private void LineSegmentStraightLineRay_2_0()
    {
        // The answer is a fixed count that depends only on the picture named by the key.
        leftData = "在每两点之间画一条线段，数一数，可以画(①)条线段。";
        topicName = "";
        rihgtData = "MA1x1&MA_2_0";
        var url = "MA1x1&ma_2_0";
        resultData = "3";
        problem = "在每两点之间画一条线段，数一数，可以画(      )条线段。" + "&" + url;
    }

    private void LineSegmentStraightLineRay_2_1()
    {
        leftData = "在每两点之间画一条线段，数一数，可以画(①)条线段。";
        topicName = "";
        rihgtData = "MA1x1&MA_2_1";
        var url = "MA1x1&ma_2_1";
        resultData = "6";
        problem = "在每两点之间画一条线段，数一数，可以画(      )条线段。" + "&" + url;
    }

    private void LineSegmentStraightLineRay_3_0()
    {
        leftData = "在每两点之间画一条线段，数一数，可以画(①)条线段。";
        topicName = "";
        rihgtData = "MA1x1&MA_3_0";
        var url = "MA1x1&ma_3_0";
        resultData = "10";
        problem = "在每两点之间画一条线段，数一数，可以画(      )条线段。" + "&" + url;
    }

    private void LineSegmentStraightLineRay_3_1()
    {
        leftData = "在每两点之间画一条线段，数一数，可以画(①)条线段。";
        topicName = "";
        rihgtData = "MA1x1&MA_3_1";
        var url = "MA1x1&ma_3_1";
        resultData = "15";
        problem = "在每两点之间画一条线段，数一数，可以画(      )条线段。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_0_0()
    {
        // Fixed answer for the pictured figure; the same layout repeats through _0_6.
        leftData = "数一数，下面图形有(①)个角。";
        topicName = "";
        rihgtData = "MA3x2&&AMC_1_0";
        var url = "MA3x2&&amc_1_0";
        resultData = "8";
        problem = "数一数，下面图形有(     )个角。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_0_1()
    {
        leftData = "数一数，下面图形有(①)个角。";
        topicName = "";
        rihgtData = "MA3x2&&AMC_1_1";
        var url = "MA3x2&&amc_1_1";
        resultData = "12";
        problem = "数一数，下面图形有(     )个角。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_0_2()
    {
        leftData = "数一数，下面图形有(①)个角。";
        topicName = "";
        rihgtData = "MA3x2&&AMC_1_2";
        var url = "MA3x2&&amc_1_2";
        resultData = "14";
        problem = "数一数，下面图形有(     )个角。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_0_3()
    {
        leftData = "数一数，下面图形有(①)个角。";
        topicName = "";
        rihgtData = "MA1x1&&AMC_1_3";
        var url = "MA1x1&&amc_1_3";
        resultData = "21";
        problem = "数一数，下面图形有(     )个角。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_0_4()
    {
        leftData = "数一数，下面图形有(①)个角。";
        topicName = "";
        rihgtData = "MA3x2&&AMC_1_4";
        var url = "MA3x2&&amc_1_4";
        resultData = "6";
        problem = "数一数，下面图形有(     )个角。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_0_5()
    {
        leftData = "数一数，下面图形有(①)个角。";
        topicName = "";
        rihgtData = "MA3x2&&AMC_1_5";
        var url = "MA3x2&&amc_1_5";
        resultData = "10";
        problem = "数一数，下面图形有(     )个角。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_0_6()
    {
        leftData = "数一数，下面图形有(①)条线段。";
        topicName = "";
        rihgtData = "MA3x2&&AMC_1_6";
        var url = "MA3x2&&amc_1_6";
        resultData = "10";
        problem = "数一数，下面图形有(     )条线段。" + "&" + url;
    }
    
    private void AngleMeasurementAndClassification_1_0()
    {
        // The protractor questions differ only in key and answer. Here the reading is 90°, and the
        // next two are 35° and 145°.
        leftData = "看量角器上的刻度，写出每个角的刻度(①)°";
        rihgtData = "MA32x19&&AMC_2_0";
        topicName = "";
        var url = "MA32x19&&amc_2_0";
        resultData = "90";
        problem = "看量角器上的刻度，写出每个角的刻度(     )°" + "&" + url;
    }

    private void AngleMeasurementAndClassification_1_1()
    {
        leftData = "看量角器上的刻度，写出每个角的刻度(①)°";
        rihgtData = "MA32x19&&AMC_2_1";
        topicName = "";
        var url = "MA32x19&&amc_2_1"; 
        resultData = "35";
        problem = "看量角器上的刻度，写出每个角的刻度(     )°" + "&" + url;
    }

    private void AngleMeasurementAndClassification_1_2()
    {
        leftData = "看量角器上的刻度，写出每个角的刻度(①)°";
        rihgtData = "MA32x19&&AMC_2_2";
        topicName = "";
        var url = "MA32x19&&amc_2_2";
        resultData = "145";
        problem = "看量角器上的刻度，写出每个角的刻度(     )°" + "&" + url;
    }

    private void AngleMeasurementAndClassification_2()
    {
        // Standard angle sizes: 90, 180 and 360 degrees.
        leftData = "1直角=(①)°，1平角=(②)°，1周角=(③)°。";
        rihgtData = "usually";
        topicName = "";
        resultData = "90_180_360";
        problem = "1直角=(      )°，1平角=(      )°，1周角=(      )°。" + "&" + rihgtData;
    }

    private void AngleMeasurementAndClassification_3()
    {
        // 360 / 180 = 2 straight angles and 360 / 90 = 4 right angles.
        leftData = "1周角=(①)平角=(②)直角。";
        rihgtData = "usually";
        topicName = "";
        resultData = "2_4";
        problem = "1周角=(      )平角=(      )直角。" + "&" + rihgtData;
    }

    private void AngleMeasurementAndClassification_4()
    {
        // 90 / 2 = 45, 180 / 3 = 60, 360 / 6 = 60 and 360 / 12 = 30, joined in blank order.
        leftData = "把直角2等分得到的小角是(①)°，把平角3等分得到的小角是(②)°，把周角6等分得到的小角是(③)°，把周角12等分得到的小角是(④)°。";
        rihgtData = "usually";
        topicName = "";
        resultData = "45_60_60_30";
        problem = "把直角2等分得到的小角是(     )°，把平角3等分得到的小角是(     )°，把周角6等分得到的小角是(     )°，把周角12等分得到的小角是(     )°。" + "&" + rihgtData;
    }

    private void AngleMeasurementAndClassification_5()
    {
        // 360° divided by the 12 hours on a clock face gives 30°.
        leftData = "在一个圆形的钟面上，每过一个小时，时针走过的角的度数是(①)°。";
        rihgtData = "usually";
        topicName = "";
        resultData = "30";
        problem = "在一个圆形的钟面上，每过一个小时，时针走过的角的度数是(     )°。" + "&" + rihgtData;
    }

    private void AngleMeasurementAndClassification_6()
    {
        leftData = "人们将圆平均分成(①)份，其中1份所对的角作为度量的单位，它的大小是1度。";
        rihgtData = "usually";
        topicName = "";
        resultData = "360";
        problem = "人们将圆平均分成(     )份，其中1份所对的角作为度量的单位，它的大小是1度。" + "&" + rihgtData;
    }

    private void AngleMeasurementAndClassification_7()
    {
        // ∠1 is 58 to 62, and the answer is its supplement. For example, 60 gives 120.
        var i = Random.Range(58, 63);
        leftData = "已知∠1=" + i + "°，那么∠2=(①)°。";
        string url;
        rihgtData = "MA3x2&&AMC_7_0";
        url = "MA3x2&&amc_7_0";
        topicName = "";
        resultData = (180 - i).ToString();
        problem = "已知∠1=" + i + "°，那么∠2= (     )°。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_8()
    {
        // ∠1 is 28 to 32, and the answers are supplement, equal and supplement for ∠2, ∠3 and ∠4.
        // For example, 30 gives "150_30_150".
        var i = Random.Range(28, 33);
        leftData = "已知∠1=" + i + "°，求∠2=(①)°，∠3=(②)°，∠4=(③)°。";
        string url;
        rihgtData = "MA3x2&&AMC_8_0";
        url = "MA3x2&&amc_8_0";
        topicName = "";
        resultData = 180 - i + "_" + i + "_" + (180 - i);
        problem = "已知∠1=" + i + "°，求∠2= (      )°，∠3= (      )°，∠4= (       )°。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_9()
    {
        // ∠2 is 38 to 42, and both ∠1 and ∠3 are 180 − i. For example, 40 gives "140_140".
        var i = Random.Range(38, 43);
        leftData = "已知∠2=" + i + "°，求∠1=(①)°，∠3=(②)°。";
        string url;
        rihgtData = "MA3x2&&AMC_9_0";
        url = "MA3x2&&amc_9_0";
        topicName = "";
        resultData = (180 - i) + "_" + (180 - i);
        problem = "已知∠2= " + i + "°，求∠1= (      )°，∠3= (      )°。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_10()
    {
        // Unlike its neighbours this one has no random part, and the answer stays 45 with the
        // picture.
        leftData = "已知下图中∠1=45°，那么∠2=(①)°。";
        string url;
        rihgtData = "MA1x1&&AMC_10_0";
        url = "MA1x1&&amc_10_0";
        topicName = "";
        resultData = "45";
        problem = "已知下图中∠1=45°，那么∠2=(     )°。" + "&" + url;
    }

    private void AngleMeasurementAndClassification_11()
    {
        // ∠CAE is 45 to 50 inside the right angle ∠CAB, so ∠EAB = 90 − i. For example, 48 gives
        // 42.
        var i = Random.Range(45, 51);
        leftData = "已知∠CAB是直角，∠CAE=" + i + "°，那么∠EAB=(①)°。";
        string url;
        rihgtData = "MA3x2&&AMC_11_0";
        url = "MA3x2&&amc_11_0";
        topicName = "";
        resultData = (90 - i).ToString();
        problem = "已知∠CAB是直角，∠CAE=" + i + "°，那么∠EAB=(     )°。" + "&" + url;
    }
}
