/*
 * Builds primary-school math questions on centimetres and metres, line segments and two-digit
 * addition, one question per private method. Each method overwrites the shared fields leftData,
 * rihgtData, topicName, resultData and problem, so a caller must read them before the next
 * generator runs. leftData holds the prompt with circled markers for each answer slot. problem
 * holds the same prompt with blank gaps, then "&", then a type tag: "usually" for typed answers, a
 * "judgment&"/"choose&" option string, or a picture key. resultData joins several answers with
 * "_". Random values come from UnityEngine.Random.Range, whose integer upper bound is exclusive.
 * The batch helpers draw indices without repeats from the shared topicList and append each problem
 * to topics, ending each with ";".
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class QuestionMethod_2
{
    #region 厘米和米的认识
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_30()
    {
        // num1 is 1–19 and num2 runs from num1+5 to 70, so the height's centimetre part num2 -
        // num1 is at least 5 and never negative.
        int num1 = UnityEngine.Random.Range(1, 20);  
        int num2 = UnityEngine.Random.Range(num1 + 5, 71);
        leftData = "小明用脚踩着卷尺的开头一端，正好踩去" + num1 + "厘米长，在头顶的刻度是1米" + num2 + "厘米，请问小明的身高是(①)米(②)厘米。";
        rihgtData = "usually";
        topicName = "";
        // The metre part is fixed at 1, so the two slots are "1" and the difference. For example,
        // num1 = 7 and num2 = 30 give resultData "1_23".
        int result = (num2 - num1);
        resultData = "1_" + result;
        // The gaps in this display text replace the circled markers of leftData; every method
        // below follows the same pairing.
        string text = "小明用脚踩着卷尺的开头一端，正好踩去" + num1 + "厘米长，在头顶的刻度是1米" + num2 + "厘米，请问小明的身高是(      )米(       )厘米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_31()
    {
        leftData = "看图填空：\n" + "(1)钥匙长(①)厘米；\n" + "(2)手机长(②)厘米；\n" + "(3)手机比钥匙长(③)厘米；\n" + "(4)钥匙和手机一共长(④)厘米。";

        // Picture questions set leftData's tag with an uppercase key, while problem carries a
        // lowercase variant of it; both must change together if the question number changes.
        rihgtData = "MA32x19&&CMU_31";
        string data2 = "MA32x19&&cmu_31";
        topicName = "";
        // The four fixed answers must match the picture named by the tag, in slot order ①–④.
        resultData = "4_7_3_11";
        string text = "看图填空：\n" + "(1)钥匙长(       )厘米；\n" + "(2)手机长(       )厘米；\n" + "(3)手机比钥匙长(       )厘米；\n" + "(4)钥匙和手机一共长(       )厘米。";

        problem = text + "&" + data2;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_32()
    {
        leftData = "看图填空：\n" + "(1)1号铅笔长(①)厘米；\n" +
           "(2)2号铅笔长(②)厘米；\n" + "(3)1号铅笔和2号铅笔相差(③)厘米；\n" + "(4)1号铅笔和2号铅笔一共长(④)厘米。";
        rihgtData = "MA32x19&&CMU_32";
        string data2 = "MA32x19&&cmu_32";
        topicName = "";
        // "5_4_1_9" answers the four slots in order: 5 and 4 for the pencils, 1 for their
        // difference, 9 for their sum.
        resultData = "5_4_1_9";
        string text = "看图填空：\n" + "(1)1号铅笔长(       )厘米；\n" + "(2)2号铅笔长(       )厘米；\n" + "(3)1号铅笔和2号铅笔相差(       )厘米；\n" + "(4)1号铅笔和2号铅笔一共长(       )厘米。";

        problem = text + "&" + data2;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_33()
    {
        leftData = "根据下图算算看门的高度是(①)厘米。";
        rihgtData = "MA32x19&&CMU_33";
        string data2 = "MA32x19&&cmu_33";
        topicName = "";
        // The answer is fixed because the measurements come from the picture, not from random
        // values.
        resultData = "200";
        string text = "根据下图算算看门的高度是(       )厘米。";

        problem = text + "&" + data2;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_34()
    {
        // num is 1–5 knots at 2 m each, and num1 is 3–5 m left over.
        int num = UnityEngine.Random.Range(1, 6);
        int num1 = UnityEngine.Random.Range(3, 6);
        leftData = "妈妈用彩绳编中国结，编一个中国结用了2米，妈妈用这根彩绳总共编了" + num + "个中国结，还剩下" + num1 + "米，这根彩绳长(①)米。";
        rihgtData = "usually";
        topicName = "";
        // Total rope length is the used part plus the remainder. For example, 3 knots and 4 m left
        // give 2*3+4 = 10.
        int result = 2 * num + num1;
        resultData = result + "";
        string text = "妈妈用彩绳编中国结，编一个中国结用了2米，妈妈用这根彩绳总共编了" + num + "个中国结，还剩下" + num1 + "米，这根彩绳长(        )米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_35()
    {
        int num1 = UnityEngine.Random.Range(2, 6);
        leftData = "王大爷用" + num1 + "米长的竹竿来测量水塘的深度，露出水面的竹竿长1米，水塘深(①)米。";
        rihgtData = "usually";
        topicName = "";
        // The submerged part is the pole length minus the 1 m above water. num1 is at least 2, so
        // the answer is at least 1.
        int num4 = num1 - 1;
        resultData = num4 + "";
        string text = "王大爷用" + num1 + "米长的竹竿来测量水塘的深度，露出水面的竹竿长1米，水塘深(       )米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_36()
    {
        int num1 = UnityEngine.Random.Range(2, 6);
        leftData = "一条绳子对折了一次之后又对折了一次，每折绳子长" + num1 + "cm，这条绳子总长(①)cm。";
        rihgtData = "usually";
        topicName = "";
        // Folding in half twice gives 4 equal strands, so the length is four times one strand. For
        // example, 3 cm gives 12.
        int num4 = num1 * 4;
        resultData = num4 + "";
        string text = "一条绳子对折了一次之后又对折了一次，每折绳子长" + num1 + "cm，这条绳子总长(       )cm。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_37()
    {
        leftData = "一个小格的边长是1厘米，数数下列图形的红色部分的长度分别是(①)厘米和(②)厘米。";
        rihgtData = "MA32x19&&CMU_37";
        string data2 = "MA32x19&&cmu_37";
        topicName = "";
        // Both slots have the same answer, 15, read from the picture.
        resultData = "15_15";
        string text = "一个小格的边长是1厘米，数数下列图形的红色部分的长度分别是(       )厘米和(       )厘米。";

        problem = text + "&" + data2;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_38()
    {

    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_39()
    {
        // num1 is 50–100. num2 runs from 10 up to num1-11, so it stays below the full distance,
        // and the range is never empty because num1-10 is at least 40.
        int num1 = UnityEngine.Random.Range(50, 101);
        int num2 = UnityEngine.Random.Range(10, num1 - 10);
        leftData = "小兰从家到学校要" + num1 + "米，一天早上，他从家去学校的路上，刚走"
           + num2 + "米，发现作业本忘记拿了，她又原路返回家去拿，再走到学校。这一天小兰从家到学校总共走了(①)米。";
        rihgtData = "usually";
        topicName = "";
        // The walk goes num2 out, num2 back home, then the whole num1 to school. For example, 80
        // and 25 give 80 + 50 = 130.
        int num4 = num1 + 2 * num2;
        resultData = num4 + "";
        string text = "小兰从家到学校要" + num1 + "米，一天早上，他从家去学校的路上，刚走"
          + num2 + "米，发现作业本忘记拿了，她又原路返回家去拿，再走到学校。这一天小兰从家到学校总共走了(       )米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_40()
    {
        int num1 = UnityEngine.Random.Range(20, 31);
        // num2 (5–14) is always below num1 (20–30), so the water height is at least 6 cm.
        int num2 = UnityEngine.Random.Range(5, 15);
        leftData = "一个玻璃杯高" + num1 + "厘米,倒入水后，水面离杯口" + num2 + "厘米，水高(①)厘米。";
        rihgtData = "usually";
        topicName = "";
        int num4 = num1 - num2;
        resultData = num4 + "";
        string text = "一个玻璃杯高" + num1 + "厘米,倒入水后，水面离杯口" + num2 + "厘米，水高(       )厘米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_41()
    {
        // Seven variants, 0–6. The final else covers 6, and each branch asks a different fact
        // about the same bear picture.
        int num1 = UnityEngine.Random.Range(0, 7);

        string text;

        string text2;


        if (num1 == 0)
        {
            text = ("看图填一填。（单位：厘米）\n(①)号小熊最高。");
            text2 = ("看图填一填。（单位：厘米）\n(       )号小熊最高。");
            resultData = "2";
        }
        else if (num1 == 1)
        {
            text = ("看图填一填。（单位：厘米）\n1号小熊和(①)号小熊一样高。");
            text2 = ("看图填一填。（单位：厘米）\n1号小熊和(       )号小熊一样高。");
            resultData = "3";
        }
        else if (num1 == 2)
        {
            text = ("看图填一填。（单位：厘米）\n1号小熊高(①)厘米。");
            text2 = ("看图填一填。（单位：厘米）\n1号小熊高(       )厘米。");
            resultData = "30";
        }
        else if (num1 == 3)
        {
            text = ("看图填一填。（单位：厘米）\n2号小熊高(①)厘米。");
            text2 = ("看图填一填。（单位：厘米）\n2号小熊高(       )厘米。");
            resultData = "40";
        }
        else if (num1 == 4)
        {
            text = ("看图填一填。（单位：厘米）\n3号小熊高(①)厘米。");
            text2 = ("看图填一填。（单位：厘米）\n3号小熊高(       )厘米。");
            resultData = "30";
        }
        else if (num1 == 5)
        {
            text = ("看图填一填。（单位：厘米）\n1号小熊、2号小熊、3号小熊加起来高(①)厘米。");
            text2 = ("看图填一填。（单位：厘米）\n1号小熊、2号小熊、3号小熊加起来高(       )厘米。");
            // The sum 100 matches the three single heights from the other branches: 30 + 40 + 30.
            resultData = "100";
        }
        else
        {
            text = ("看图填一填。（单位：厘米）\n2号小熊比1号小熊高(①)厘米。");
            text2 = ("看图填一填。（单位：厘米）\n2号小熊比1号小熊高(       )厘米。");
            resultData = "10";
        }
        // Only the chosen variant's prompt and answer differ. The tag and the display text are
        // built after the branch, so every variant shares one picture.
        leftData = text;
        rihgtData = "MA32x19&&CMU_41";
        string data2 = "MA32x19&&cmu_41";
        topicName = "";
        problem = text2 + "&" + data2;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_42()
    {
        // num1 is 80–115, so 120 - num1 falls between 5 and 40 and stays positive.
        int num1 = UnityEngine.Random.Range(80, 116);
        leftData = "公交车规定身高超过1米20厘米的儿童就要买票了，小刚的身高是" + num1 + "厘米，他再长(①)厘米就需要买票了。";
        rihgtData = "usually";
        topicName = "";
        int num4 = 120 - num1;
        resultData = num4 + "";
        string text = "公交车规定身高超过1米20厘米的儿童就要买票了，小刚的身高是" + num1 + "厘米，他再长(       )厘米就需要买票了。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_43()
    {
        // num1 is 70–99, so 100 - num1 is 1–30.
        int num1 = UnityEngine.Random.Range(70, 100);
        leftData = "游乐园规定，身高1米的儿童就需要买全票，小美的身高是" + num1 + "厘米，她再长(①)厘米就需要买全票了？";
        rihgtData = "usually";
        topicName = "";
        int num4 = 100 - num1;
        resultData = num4 + "";
        string text = "游乐园规定，身高1米的儿童就需要买全票，小美的身高是" + num1 + "厘米，她再长(       )厘米就需要买全票了？";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_44()
    {
        // num1 is 50–90. num2's exclusive bound 98 - num1 keeps num1 + num2 at most 97. For
        // example, num1 = 90 allows num2 of only 5–7.
        int num1 = UnityEngine.Random.Range(50, 91);
        int num2 = UnityEngine.Random.Range(5, 98 - num1);
        leftData = "小乌龟赛跑，1号小乌龟已经跑到了终点，2号小乌龟已经跑了" + num1 + "厘米，3号小乌龟和2号小乌龟跑的一样快，它还有"
            + num2 + "厘米就到达终点了，请问1号小乌龟跑了(①)厘米。";
        rihgtData = "usually";
        topicName = "";
        // Turtle 3 matches turtle 2, so turtle 1's course is num1 plus the remainder. For example,
        // 60 + 20 = 80.
        int num4 = num1 + num2;
        resultData = num4 + "";
        string text = "小乌龟赛跑，1号小乌龟已经跑到了终点，2号小乌龟已经跑了" + num1 + "厘米，3号小乌龟和2号小乌龟跑的一样快，它还有"
          + num2 + "厘米就到达终点了，请问1号小乌龟跑了(       )厘米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_45()
    {
        //小军去文化宫
        int num1 = UnityEngine.Random.Range(0, 5);

        // Five variants, 0–4. The final else covers 4, and all read distances from the same map
        // picture.
        string text;

        string text2;
        if (num1 == 0)
        {
            text = ("观察下图，小军去文化宫有两条路可以选择，最近的路是从小军家到(电影院)再到文化宫，要近(①)米。");
            text2 = ("观察下图，小军去文化宫有两条路可以选择，最近的路是从小军家到(电影院)再到文化宫，要近(       )米。");
            // Branches 0 and 1 share 15 because it is the gap between the two route totals, 98 -
            // 83, used in branches 3 and 4.
            resultData = "15";
        }
        else if (num1 == 1)
        {
            text = ("观察下图，小军去文化宫有两条路可以选择，较远的路是从小军家到(游乐场)再到文化宫，要远(①)米。");
            text2 = ("观察下图，小军去文化宫有两条路可以选择，较远的路是从小军家到(游乐场)再到文化宫，要远(       )米。");
            resultData = "15";
        }
        else if (num1 == 2)
        {
            text = ("观察下图，小军去文化宫有(①)条路可以选择。");
            text2 = ("观察下图，小军去文化宫有(       )条路可以选择。");
            resultData = "2";
        }
        else if (num1 == 3)
        {
            text = ("观察下图，小军去文化宫，路过电影院的话，要走(①)米。");
            text2 = ("观察下图，小军去文化宫，路过电影院的话，要走(       )米。");
            resultData = "83";
        }
        else
        {
            text = ("观察下图，小军去文化宫，路过游乐场的话，要走(①)米。");
            text2 = ("观察下图，小军去文化宫，路过游乐场的话，要走(       )米。");
            resultData = "98";
        }
        leftData = text;
        rihgtData = "MA32x19&&CMU_45";
        string data2 = "MA32x19&&cmu_45";
        topicName = "";
        problem = text2 + "&" + data2;
    }
    /// <summary>
    /// 厘米和米的认识
    /// </summary>
    private void CentimeterMeterUnderstanding_46()
    {
        int num1 = UnityEngine.Random.Range(0, 5);

        string text;

        string text2;


        // Unlike leftData, the display text in these branches omits the "看图填一填。" prefix.
        if (num1 == 0)
        {
            text = ("看图填一填。小白已经跑了(①)米，距离终点还有(②)米。");
            text2 = ("小白已经跑了(       )米，距离终点还有(       )米。");
            // The two slots in branches 0–2 always sum to 50, the race length implied by the
            // picture.
            resultData = "20_30";
        }
        else if (num1 == 1)
        {
            text = ("看图填一填。小梅已经跑了(①)米，距离终点还有(②)米。");
            text2 = ("小梅已经跑了(       )米，距离终点还有(       )米。");
            resultData = "30_20";
        }
        else if (num1 == 2)
        {
            text = ("看图填一填。小源已经跑了(①)米，距离终点还有(②)米。");
            text2 = ("小源已经跑了(       )米，距离终点还有(       )米。");
            resultData = "40_10";
        }
        else if (num1 == 3)
        {
            text = ("看图填一填。小白距离小梅(①)米。");
            text2 = ("小白距离小梅(       )米。");
            // Distances between runners are differences of the distances run: 30 - 20 = 10 here,
            // and 40 - 20 = 20 in the next branch.
            resultData = "10";
        }
        else
        {
            text = ("看图填一填。小白距离小源(①)米。");
            text2 = ("小白距离小源(       )米。");
            resultData = "20";
        }
        leftData = text;
        rihgtData = "MA32x19&&CMU_46";
        string data2 = "MA32x19&&cmu_46";
        topicName = "";
        problem = text2 + "&" + data2;
    }
    #endregion

    #region 线段的认识
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_0()
    {
        // A non-breaking space keeps the parentheses of leftData's answer slot from collapsing.
        // The display text uses ordinary spaces.
        string data0 = "直线是线段。(" + "\u00A0" + ")";
        // Each option except the last ends in "_", so concatenating them gives "A、对_B、错", split on
        // "_" into choices.
        string[] data1 = { "A、对_" , "B、错" };
        leftData = data0;
        // The tag starts with "judgment&" and ends with "&", wrapping the joined options so the
        // whole string can be appended after problem's own "&".
        rihgtData = "judgment&" + data1[0] + data1[1] + "&";
        topicName = "";
        // The answer is the option letter, not its text.
        resultData = "B";
        string text = "直线是线段。(       )";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_1()
    {
        string data0 = "线段是直线。(" + "\u00A0" + ")";
        string[] data1 = { "A、对_" , "B、错" };
        leftData = data0;
        rihgtData = "judgment&" + data1[0] + data1[1] + "&";
        topicName = "";
        resultData = "B";
        string text = "线段是直线。(       )";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_2()
    {
        // The same true/false layout as above, with "B" (错) as the answer.
        string data0 = "线段很长很长，不能量长度。(" + "\u00A0" + ")";
        string[] data1 = { "A、对_" , "B、错" };
        leftData = data0;
        rihgtData = "judgment&" + data1[0] + data1[1] + "&";
        topicName = "";
        resultData = "B";
        string text = "线段很长很长，不能量长度。(       )";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_3()
    {
        string data0 = "线段是一条直线。(" + "\u00A0" + ")";
        string[] data1 = { "A、对_" , "B、错" };
        leftData = data0;
        rihgtData = "judgment&" + data1[0] + data1[1] + "&";
        topicName = "";
        resultData = "B";
        string text = "线段是一条直线。(       )";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_4()
    {
        // The answer here is fixed, so no random values are drawn.
        leftData = "线段是直的，不会弯曲，长度是有限的，它有(①)个端点。";
        rihgtData = "usually";
        topicName = "";
        resultData = "2";
        string text = "线段是直的，不会弯曲，长度是有限的，它有(      )个端点。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_5()
    {
        // num1 is 10–30, so the segment is 70–90 cm.
        int num1 = UnityEngine.Random.Range(10, 31);
        leftData = "比1米短" + num1 + "厘米的线段是(①)厘米。";
        rihgtData = "usually";
        topicName = "";
        int num4 = 100 - num1;
        resultData = num4 + "";
        string text = "比1米短" + num1 + "厘米的线段是(       )厘米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_6()
    {
        int num1 = UnityEngine.Random.Range(10, 31);
        leftData = "三角形由(①)条线段组成。";
        rihgtData = "usually";
        topicName = "";
        // The answer is the fixed value 3. The random value drawn above does not enter the prompt
        // or the answer.
        int num4 = 3;
        resultData = num4 + "";
        string text = "三角形由(      )条线段组成。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_7()
    {
        // Ranges 12–14 and 15–18 keep the joined length between 27 and 32.
        int num1 = UnityEngine.Random.Range(12, 15);
        int num2 = UnityEngine.Random.Range(15, 19);
        leftData = "一条线段长" + num1 + "厘米，另一条线段长" + num2 + "厘米，两条线段连接在一起后长(①)厘米。";
        rihgtData = "usually";
        topicName = "";
        int num4 = num1 + num2;
        resultData = num4 + "";
        string text = "一条线段长" + num1 + "厘米，另一条线段长" + num2 + "厘米，两条线段连接在一起后长(        )厘米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_8()
    {
        // The start mark (1–5) is always below the end mark (10–20), so the length is at least 5
        // m.
        int num1 = UnityEngine.Random.Range(1, 6);
        int num2 = UnityEngine.Random.Range(10, 21);
        leftData = "刘奶奶用尺子的刻度" + num1 + "米作为起点，量到花坛的另一头正好在尺子的刻度" + num2 + "米上，这个花坛长(①)米。";
        rihgtData = "usually";
        topicName = "";
        int num4 = num2 - num1;
        resultData = num4 + "";
        string text = "刘奶奶用尺子的刻度" + num1 + "米作为起点，量到花坛的另一头正好在尺子的刻度" + num2 + "米上，这个花坛长(       )米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_9()
    {
        // The end mark is the start mark plus the length, up to 20 + 9 = 29.
        int num1 = UnityEngine.Random.Range(2, 10);
        int num2 = UnityEngine.Random.Range(1, 21);
        leftData = "画一条" + num1 + "厘米的线段，从尺子的刻度" + num2 + "画到刻度(①)。";
        rihgtData = "usually";
        topicName = "";
        int num4 = num2 + num1;
        resultData = num4 + "";
        string text = "画一条" + num1 + "厘米的线段，从尺子的刻度" + num2 + "画到刻度(       )。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_10()
    {
        leftData = "下面图形总共有(①)条线段？";
        topicName = "";
        // This picture key uses a different size prefix from the other picture questions.
        rihgtData = "MA9x1&&ROLS_10";
        string data2 = "MA9x1&&rols_10";
        resultData = "10";
        string text = "下面图形总共有(       )条线段？";
        problem = text + "&" + data2;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_11()
    {
        // num1 is 2–6 points, and each pair of points gives one segment.
        int num1 = UnityEngine.Random.Range(2, 7);
        leftData = "经过" + num1 + "个不同的点可以画出(①)条线段。";
        rihgtData = "usually";
        topicName = "";
        // n(n-1)/2 counts pairs exactly, because n(n-1) is always even. For example, 4 points give
        // 4*3/2 = 6.
        int num4 = num1 * (num1 - 1) / 2;
        resultData = num4 + "";
        string text = "经过" + num1 + "个不同的点可以画出(        )条线段。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_12()
    {
        string data0 = "经过平面任意一个点，可以画出(" + "\u00A0" + ")条线段。";
        // With four choices, the last option carries no "_", so the joined string splits into
        // exactly four entries.
        string[] data1 = { "A、1条_" , "B、无数_" , "C、2条_" , "D、0条" };
        leftData = data0;
        // "choose&" marks a multiple-choice question with this option list, where "judgment&"
        // marks a two-option one.
        rihgtData = "choose&" + data1[0] + data1[1] + data1[2] + data1[3] + "&";
        topicName = "";
        resultData = "B";
        string text = "经过平面任意一个点，可以画出(        )条线段。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_13()
    {
        int num1 = UnityEngine.Random.Range(1, 7);
        // The prompt counts num1*100 single centimetres, so the answer in metres is num1 itself.
        // For example, 3 gives "300个1厘米" and the answer 3.
        leftData = "一条线段是" + num1 * 100 + "个1厘米，这条线段长(①)米。";
        rihgtData = "usually";
        topicName = "";
        resultData = num1 + "";
        string text = "一条线段是" + num1 * 100 + "个1厘米，这条线段长(        )米。";
        problem = text + "&" + rihgtData;
    }

    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_14()
    {
        // The prompt has no circled markers. The three answers in resultData map to the three
        // pictured figures in order.
        string text = "下列三张图形分别是由几条线段组成。";
        leftData = ("下列三张图形分别是由几条线段组成。");
        rihgtData = "MA32x19&&ROLS_14";
        string data2 = "MA32x19&&rols_14";
        topicName = "";
        resultData = "6_2_1";
        problem = text + "&" + data2;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_15()
    {
        leftData = ("下列三张图形分别是由几条线段组成。");
        rihgtData = "MA32x19&&ROLS_15";
        string data2 = "MA32x19&&rols_15";
        topicName = "";
        // Slot order follows the figure order in the picture, so reordering the picture means
        // reordering this string.
        resultData = "5_5_6";
        string text = "下列三张图形分别是由几条线段组成。";
        problem = text + "&" + data2;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_16()
    {
        leftData = ("下列三张图形分别是由几条线段组成。");
        rihgtData = "MA32x19&&ROLS_16";
        string data2 = "MA32x19&&rols_16";
        topicName = "";
        resultData = "10_5_6";
        string text = "下列三张图形分别是由几条线段组成。";
        problem = text + "&" + data2;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_17()
    {
        leftData = ("下列三张图形分别是由几条线段组成。");
        rihgtData = "MA32x19&&ROLS_17";
        string data2 = "MA32x19&&rols_17";
        topicName = "";
        resultData = "4_3_4";
        string text = "下列三张图形分别是由几条线段组成。";
        problem = text + "&" + data2;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_18()
    {
        leftData = ("在每两点之间画一条线段，一共可以画(①)条线段。");
        rihgtData = "MA32x19&&ROLS_18";
        string data2 = "MA32x19&&rols_18";
        topicName = "";
        // The fixed 6 is the pair count for four points, as in the formula used earlier, shown
        // here as a picture.
        resultData = "6";
        string text = "在每两点之间画一条线段，一共可以画(       )条线段。";
        problem = text + "&" + data2;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_19()
    {
        string data0 = "下面哪个是线段(" + "\u00A0" + ")。";
        leftData = data0;
        // This image-choice tag ends with an unnumbered key, and the answer is an option letter.
        rihgtData = "chooseImage4&&ROLS_";
        string data2 = "chooseImage4&&rols_";
        topicName = "";
        resultData = "A";
        string text = "下面哪个是线段(       )。";
        problem = text + "&" + data2;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_20()
    {
        // Five variants, 0–4, all about the same three numbered segments. The final else covers 4.
        int num1 = UnityEngine.Random.Range(0, 5);

        string text;

        string text2;


        if (num1 == 0)
        {
            //最长为2
            text = ("下面图形最长的线段是(①)。");
            text2 = ("下面图形最长的线段是(       )。");
            // The answers read the segments as 2 longest, 3 middle and 1 shortest, and every
            // branch must agree with that order.
            resultData = "2";
        }
        else if (num1 == 1)
        {
            text = ("下面图形最短的线段是(①)。");
            text2 = ("下面图形最短的线段是(       )。");
            resultData = "1";
        }
        else if (num1 == 2)
        {
            text = ("下面图形第二长的线段是(①)。");
            text2 = ("下面图形第二长的线段是(       )。");
            resultData = "3";
        }
        else if (num1 == 3)
        {
            text = ("把下面图形的线段由短到长排列起来，(①)<(②)<(③)。");
            text2 = ("把下面图形的线段由短到长排列起来，(      )<(      )<(      )。");
            // Ordering answers fill three slots, so the values are joined with "_", like the other
            // multi-slot answers.
            resultData = "1_3_2";
        }
        else
        {
            text = ("把下面图形的线段由长到短排列起来，(①)>(②)>(③)。");
            text2 = ("把下面图形的线段由长到短排列起来，(      )>(      )>(      )。");
            resultData = "2_3_1";
        }
        leftData = text;
        rihgtData = "MA32x19&&ROLS_20";
        string data2 = "MA32x19&&rols_20";
        topicName = "";
        problem = text2 + "&" + data2;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_21()
    {
        // num1 is 20 or 30. Each wrap uses one stick length of wire.
        int num1 = UnityEngine.Random.Range(2, 4) * 10;
        int num2 = UnityEngine.Random.Range(1, 6);
        int num3 = UnityEngine.Random.Range(5, 16);
        leftData = "一根木棍长" + num1 + "厘米，爸爸用铁丝缠了" + num2 + "圈，还剩下" + num3 + "厘米，这根铁丝长(①)厘米。";
        rihgtData = "usually";
        topicName = "";
        // The wire is the wraps times the stick length plus the leftover. For example, 30 cm, 2
        // wraps and 7 cm left give 67.
        int num4 = num2 * num1 + num3;
        resultData = num4 + "";
        string text = "一根木棍长" + num1 + "厘米，爸爸用铁丝缠了" + num2 + "圈，还剩下" + num3 + "厘米，这根铁丝长(        )厘米。";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 线段的认识
    /// </summary>
    private void RecognitionOfLineSegments_22()
    {
        int num1 = UnityEngine.Random.Range(2, 4) * 10;
        int num2 = UnityEngine.Random.Range(1, 6);
        int num3 = UnityEngine.Random.Range(5, 16);
        // num5 is 0–4 while only three specific branches exist, so the final else (the total) is
        // taken for both 3 and 4, two times in five.
        int num5 = UnityEngine.Random.Range(0, 5);

        // The shared stem lists all three lengths. Each branch appends one question to it, for
        // both leftData and the display text.
        string text = "有三条线段，第一条线段长" + num1 + "厘米，第二条线段长" + num2 + "厘米，第三条线段长" + num3 + "厘米。";
        int result;

        string text2;

        string text3;


        if (num5 == 0)
        {
            //第一条线段比第三条线段长(①)厘米。
            text2 = ("第一条线段比第三条线段长(①)厘米。");
            text3 = ("第一条线段比第三条线段长(       )厘米。");
            // num1 is at least 20 and num3 at most 15, so this difference is at least 5.
            result = num1 - num3;
            resultData = result + "";
        }
        else if (num5 == 1)
        {
            //第三条线段比第二条线段长(①)厘米。
            text2 = ("第三条线段比第二条线段长(①)厘米。");
            text3 = ("第三条线段比第二条线段长(       )厘米。");
            // num3 is 5–15 and num2 is 1–5, so this result can be 0 but never negative.
            result = num3 - num2;
            resultData = result + "";
        }
        else if (num5 == 2)
        {
            //第一条线段和第二条线段相差(①)厘米。
            text2 = ("第一条线段和第二条线段相差(①)厘米。");
            text3 = ("第一条线段和第二条线段相差(       )厘米。");
            // The absolute value gives a non-negative gap no matter which length is larger.
            result = Mathf.Abs(num1 - num2);
            resultData = result + "";
        }
        else
        {
            text2 = ("三条线段一共长(①)厘米。");
            text3 = ("三条线段一共长(       )厘米。");
            result = num3 + num2 + num1;
            resultData = result + "";
        }
        // The stem and the question are concatenated without a separator; the stem already ends
        // with "。".
        leftData = text + text2;
        rihgtData = "usually";
        topicName = "";
        string text4 = text + text3;
        problem = text4 + "&" + rihgtData;
    }
    #endregion

    #region 100以内的加法和减法（一）
    /// <summary>
    /// Logs num, then picks an item: below 20, it draws from topicList through the four-argument
    /// overload. Otherwise it uses num directly when it is under 18, and a random 0–17 when it is
    /// not.
    /// </summary>
    private void AddUpTo100(int num, int size)//进行拆出
    {
        Debug.Log(num);
        if (size < 20)
        {
            // Passing 1 as startNum means the list is reset only on the call where num equals 1.
            // Other calls keep drawing from what earlier calls left.
            AddUpTo100Way(num, 1, 18, 0);
        }
        else
        {
            if (num < 18)
            {
                AddUpTo100(num);
            }
            else
            {
                int num2 = UnityEngine.Random.Range(0, 18);
                AddUpTo100(num2);
            }

        }
    }
    /// <summary>
    /// Draws one random entry from topicList, builds that item, and removes the entry so it is not
    /// drawn again until the next reset.
    /// </summary>
    private void AddUpTo100Way(int index, int startNum, int lengh, int num)//初始化随机数点列表，获取随机数，输出拆解算式
    {
        // The reset happens only when index matches startNum, so the sequence of calls decides
        // which entries remain available.
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);

        }

        int topicNum = UnityEngine.Random.Range(0, topicList.Count);
        AddUpTo100(num + topicList[topicNum]);

        topicList.RemoveAt(topicNum);

    }
    /// <summary>
    /// Fills topics with size problems separated by ";". Small batches draw distinct items; larger
    /// ones take items 0–17 in order.
    /// </summary>
    private void AddUpTo100Print(int size)//进行拆出打印
    {
        if (size < 20)
        {
            AddUpTo100Way(0, 18, size);
        }
        else
        {
            // For size of 20 or more, the first 18 slots get items 0–17 and each later slot gets
            // an empty entry, so topics still holds size entries.
            for (int i = 0; i < size; i++)
            {
                if (i < 18)
                {
                    AddUpTo100(i);
                    topics += problem + ";";
                }
                else
                {
                    topics += ";";
                }

            }
        }




    }
    /// <summary>
    /// Rebuilds topicList through TopicListInit(num), then draws lengh entries without replacement,
    /// offsetting each by startNum and appending each problem to topics.
    /// </summary>
    private void AddUpTo100Way(int startNum, int num, int lengh)//初始化随机数点列表，获取随机数，输出拆解算式
    {
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            // Removing each drawn entry after use keeps the batch from repeating an item.
            int topicNum = UnityEngine.Random.Range(0, topicList.Count);
            AddUpTo100(startNum + topicList[topicNum]);
            topics += problem + ";";
            topicList.RemoveAt(topicNum);
        }


    }
    private void AddUpTo100(int num)//进行拆出
    {
        switch (num)
        {
            case 0:
                break;
            case 1:
                break;
            case 2:
                break;
            case 3:
                break;
            case 4:
                break;
            case 5:
                break;
            case 6:
                break;
            case 7:
                break;
            case 8:
                break;
            case 9:
                break;
            case 10:
                break;
            case 11:
                break;
            case 12:
                break;
            case 13:
                break;
            case 14:
                break;
            case 15:
                break;
            case 16:
                break;
            case 17:
                break;
        }
    }
    #endregion

    #region 加法
    /// <summary>
    /// 加法
    /// </summary>
    private void AddNumber_0()
    {
        // Both ranges are exclusive at the top: 10–39 and 20–45, so the sum is 30–84.
        int firstNUm = UnityEngine.Random.Range(10, 40);
        int sencondNUm = UnityEngine.Random.Range(20, 46);

        string data0 = "小红和爸爸去果园摘桔子，小红摘了" + firstNUm + "个，爸爸摘了" + sencondNUm + "个，两个人一共摘了(①)个桔子。";
        leftData = data0;
        rihgtData = "usually";
        string data1 = "usually";
        topicName = "";

        int num4 = firstNUm + sencondNUm;
        resultData = num4 + "";
        string text = "小红和爸爸去果园摘桔子，小红摘了" + firstNUm + "个，爸爸摘了" + sencondNUm + "个，两个人一共摘了(        )个桔子。";

        problem = text + "&" + data1;

    }
    /// <summary>
    /// 加法
    /// </summary>
    private void AddNumber_1()
    {
        //（2）一个加数是（15~35），另一个加数是（30~55），和是（）。
        int firstNUm = UnityEngine.Random.Range(15, 36);
        // Addends are 15–35 and 30–55, matching the ranges in the comment above.
        int sencondNUm = UnityEngine.Random.Range(30, 56);

        string data0 = "一个加数是" + firstNUm + "，另一个加数是" + sencondNUm + "，和是(①)。";
        leftData = data0;
        rihgtData = "usually";
        string data1 = "usually";
        topicName = "";
        int num4 = firstNUm + sencondNUm;
        resultData = num4 + "";
        string text = "一个加数是" + firstNUm + "，另一个加数是" + sencondNUm + "，和是(         )。";

        problem = text + "&" + data1;

    }
    /// <summary>
    /// 加法
    /// </summary>
    private void AddNumber_2()
    {
        //（3）小王在菜园里的种了15~50个小白菜，又种了同样多数量的大白菜，总共种了（）
        int firstNUm = UnityEngine.Random.Range(15, 50);

        leftData = "小王在菜园里的种了" + firstNUm + "个小白菜，又种了同样多数量的大白菜，总共种了(①)颗蔬菜。";
        rihgtData = "usually";
        string data2 = "usually";
        topicName = "";
        // The same number of each cabbage means the total is double. For example, 20 gives 40.
        int num4 = firstNUm * 2;
        resultData = num4 + "";

        string text = "小王在菜园里的种了" + firstNUm + "个小白菜，又种了同样多数量的大白菜，总共种了(        )颗蔬菜。";
        problem = text + "&" + data2;
    }
    /// <summary>
    /// 加法
    /// </summary>
    private void AddNumber_3()
    {
        //（4）同学们要坐车去博物馆，一班有（20~25）个人，二班有（）-（）个人，红色大巴车限乘40人，黄色大巴车限乘50人，要租哪辆大巴车合适呢？（     ）A、红色大巴车B、黄色大巴车
        string[] data1 = { "A、红色大巴车_" , "B、黄色大巴车" };
        int firstNUm = UnityEngine.Random.Range(20, 26);
        // The exclusive bound makes the second class 41-f to 49-f, so the two classes total 41–49.
        // For example, f = 22 allows 19–27.
        int sencondNUm = UnityEngine.Random.Range(41 - firstNUm, 50 - firstNUm);
        leftData = ("同学们要坐车去博物馆，一班有" + firstNUm + "个人，二班有" +
           sencondNUm + "个人，红色大巴车限乘40人，黄色大巴车限乘50人，要租哪辆大巴车合适呢？(" + "\u00A0" + ")");
        // The total is always over 40 and at most 50, so only the 50-seat bus fits and the answer
        // is fixed to "B". The two named options reuse the two-option "judgment" tag.
        rihgtData = "judgment&" + data1[0] + data1[1] + "&";
        topicName = "";
        resultData = "B";
        string text = "同学们要坐车去博物馆，一班有" + firstNUm + "个人，二班有" +
           sencondNUm + "个人，红色大巴车限乘40人，黄色大巴车限乘50人，要租哪辆大巴车合适呢？(         )";
        problem = text + "&" + rihgtData;
    }
    /// <summary>
    /// 加法
    /// </summary>
    private void AddNumber_4()
    {
        int firstNUm = UnityEngine.Random.Range(8, 16);
        int sencondNUm = UnityEngine.Random.Range(30, 50);

        leftData = ("一根跳绳" + firstNUm + "元，一个足球比跳绳贵" + sencondNUm + "元，请问跳绳和足球加起来要(①)元。");
        rihgtData = "usually";
        string data2 = "usually";
        topicName = "";
        // The football costs the rope price plus sencondNUm, so rope plus ball is 2*rope + extra.
        // For example, 10 and 35 give 55.
        int num4 = firstNUm * 2 + sencondNUm;
        resultData = num4 + "";


        string text = "一根跳绳" + firstNUm + "元，一个足球比跳绳贵" + sencondNUm + "元，请问跳绳和足球加起来要(       )元。";
        problem = text + "&" + data2;
    }
    #endregion


}
