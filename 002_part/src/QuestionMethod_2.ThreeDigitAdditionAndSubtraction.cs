/*
 * Builds randomized word problems for this partial MonoBehaviour. Each generator picks numbers
 * with Random.Range and writes five shared fields: leftData holds the question with ① markers,
 * rihgtData holds an answer-format tag, resultData holds the answer (several blanks joined by
 * "_"), and problem holds the same text with blank parentheses plus "&" and the tag. The addition
 * and subtraction families each have three parts: an index dispatcher, a single-question entry
 * that either draws indices from topicList or calls the dispatcher directly, and a Print method
 * that appends each problem and ";" to topics. Each generator call overwrites the shared fields,
 * so callers read them before the next call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class QuestionMethod_2 : MonoBehaviour
{
    /// <summary>
    /// 小红和小兰从学校去游乐场，小红每小时走6千米，小兰每小时走9
    /// 千米，小红先走2小时后，小兰才开始走，小兰追上小红需要(   )
    ///  小时。
    /// </summary>
    void Measurement_18()
    {
        // num is the head-start time, 1 or 2 hours. num2, from 1 to 3, scales both speeds so they
        // stay in a 2:3 ratio.
        int num = Random.Range(1, 3);    // (2)
        int num2 = Random.Range(1, 4);    // (6)
        int num3 = num2 * 2;    // (12)
        int num4 = num2 * 3;    // (18)
        leftData = "小红和小兰从学校去游乐场，小红每小时走" + num3 + "千米，小兰每小时走" + num4 + "千米，小红先走" + num + "小时后，" +
            "小兰才开始走，小兰追上小红需要(①)小时。";
        rihgtData = "usually"; topicName = "";
        // The gap closes at num4 - num3 = num2 km/h and the lead is num3 * num = 2 * num2 * num
        // km, so the catch-up time is always 2 * num. For example, num = 2 and num2 = 3 give
        // speeds 6 and 9, and a 12 km lead closed at 3 km/h takes 4 hours.
        resultData = (num * 2).ToString();
        problem = "小红和小兰从学校去游乐场，小红每小时走" + num3 + "千米，小兰每小时走" + num4 + "千米，小红先走" + num + "小时后，" +
            "小兰才开始走，小兰追上小红需要(      )小时。" + "&" + rihgtData;

    }

    /// <summary>
    /// 一只羊和一车苹果共重500千克，一只羊和4车苹果共重1吨，你知道1
    /// 车苹果重( )千克吗？（每车苹果的重量是相同的）。
    /// </summary>
    void Measurement_19()
    {
        // num is 3 or 4, so num2 = 11 - num is 8 or 7 carts, and the one-cart total num * 100 is
        // 300 or 400 kg.
        int num = Random.Range(3, 5);    // (4)
        int num2 = 11 - num;    // (7)
        int num3 = num * 100;    // (400)
        leftData = "一只羊和一车苹果共重"+num3+"千克，一只羊和"+num2+"车苹果共重1吨，你知道1车苹果重(①)千克吗？（每车苹果的重量是相同的）。";
        rihgtData = "usually"; topicName = "";
        // The answer never changes. The extra num2 - 1 = 10 - num carts weigh 1000 - 100 * num kg,
        // which is 100 kg each. For num = 4, six carts make up 600 kg.
        resultData = "100";
        problem = "一只羊和一车苹果共重"+num3+"千克，一只羊和"+num2+"车苹果共重1吨，你知道1车苹果重(       )千克吗？（每车苹果的重量是相同的）。" +"&" + rihgtData;

    }

    /// <summary>
    /// 一座桥限重一吨，①小羊150千克，②小猪280千克，③熊猫580千
    /// 克，④小牛3
    /// 60
    ///千克，哪三个动物可以同时过桥(   )。
    /// </summary>
    void Measurement_20()
    {
        // Every option except the last ends in "_", so concatenating them gives one
        // underscore-separated option string. The closing "&" in rihgtData ends that block.
        string[] rihgtDatas = new string[] { "A、①②③" + "_", "B、②③④" + "_", "C、①③④" + "_", "D、①②④" };
        // The brackets in leftData hold a non-breaking space instead of a ① marker.
        leftData = "一座桥限重一吨，①小羊150千克，②小猪280千克，③熊猫580千克，④小牛360千克，哪三个动物可以同时过桥(\u00A0)。";
        rihgtData = "choose" + "&" + rihgtDatas[0] + rihgtDatas[1] + rihgtDatas[2] + rihgtDatas[3] + "&";
        topicName = "";
        // Only ①②④ fits, at 150 + 280 + 360 = 790 kg. The three sets that include the 580 kg panda
        // come to 1010, 1220 and 1090 kg.
        resultData = "D";
        problem = "一座桥限重一吨，①小羊150千克，②小猪280千克，③熊猫580千克，④小牛360千克，哪三个动物可以同时过桥(        )。" + "&" + rihgtData;

    }

    /// <summary>
    /// 一个班有20人乘车，一辆小客车可以坐4人，一辆大客车可以坐6人，
    /// 如果这两种车都租并且每辆车都坐满，需要(①)辆小客车和(②)辆大客车。
    /// </summary>
    void Measurement_21()
    {
        leftData = "一个班有20人乘车，一辆小客车可以坐4人，一辆大客车可以坐6人，如果这两种车都租并且每辆车都坐满，需要(①)辆小客车和(②)辆大客车。";
        rihgtData = "usually";
        topicName = "";
        // With both bus types rented and full, 4a + 6b = 20 has a = 2, b = 2 as its only
        // all-positive solution. The two answers are joined by "_" in blank order.
        resultData = "2" + "_" + "2";
        problem = "一个班有20人乘车，一辆小客车可以坐4人，一辆大客车可以坐6人，如果这两种车都租并且每辆车都坐满，需要(       )辆小客车和(       )辆大客车。" + "&" + rihgtData;

    }

    /// <summary>
    /// 把一批重20吨的香蕉送到水果市场，如果每辆车都装满，怎样租
    /// 车最省钱？
    /// </summary>
    void Measurement_22()
    {
        string leftData_1, leftData_2, problem_1;
        // A coin flip picks which truck size is left out. Both branches set the same rihgtData and
        // problem_1 and differ only in the text and the answer.
        if (Random.Range(0, 2) == 0)
        {
            leftData_1 = "把一批重20吨的香蕉送到水果市场，如果每辆车都装满，怎样租车最省钱？当不需要4吨车时；需要(①)辆6吨和(②)辆8吨的车。";
            // Here rihgtData is not "usually". problem_1 matches it except for the case of its
            // last segment, and it is what problem carries after "&".
            leftData = leftData_1; rihgtData = "MA32x19" + "&" + "&" + "M_22"; problem_1 = "MA32x19" + "&" + "&" + "m_22";
            // Two 6 t trucks and one 8 t truck carry exactly 12 + 8 = 20 t.
            topicName = ""; resultData = "2" + "_" + "1";
        }
        else
        {
            leftData_2 = "把一批重20吨的香蕉送到水果市场，如果每辆车都装满，怎样租车最省钱？当不需要6吨车时；需要(①)辆4吨和(②)辆8吨的车。";
            leftData = leftData_2; rihgtData = "MA32x19" + "&" + "&" + "M_22"; problem_1 = "MA32x19" + "&" + "&" + "m_22";
            // One 4 t truck and two 8 t trucks carry exactly 4 + 16 = 20 t.
            topicName = ""; resultData = "1" + "_" + "2";
        }
        // problem is built after the branch and shows three blanks, for 4 t, 6 t and 8 t trucks,
        // whichever branch ran.
        problem = "把一批重20吨的香蕉送到水果市场，如果每辆车都装满，怎样租车最省钱？(       )辆4吨(       )辆6吨(       )8吨。" + "&" + problem_1;

    }

    /// <summary>
    /// 幼儿园有30个小朋友，租1辆大车需要100元 ，可以坐8人，租1辆小车需要80元，可以坐6人，哪个租车方案最省钱？ (①)辆大车和(②)辆小车
    /// </summary>
    void Measurement_23()
    {
        leftData = "幼儿园有30个小朋友，租一辆大车需要100元，可以坐8人，租一辆小车需要80元，可以坐6人，哪个租车方案最省钱？(①)辆大车和(②)辆小车";
        rihgtData = "usually";
        topicName = "";
        // Three big buses and one small bus seat 24 + 6 = 30 children for 300 + 80 = 380 yuan.
        // Nothing here is randomized, so the answer is fixed.
        resultData = "3" + "_" + "1";
        problem = "幼儿园有30个小朋友，租一辆大车需要100元，可以坐8人，租一辆小车需要80元，可以坐6人，哪个租车方案最省钱？(       )辆大车和(       )辆小车" + "&" + rihgtData;

    }

    /// <summary>
    /// 一张长纸条，对折3次以后，量的长度是5厘米，这张长纸条长(①)
    /// 厘米。
    /// </summary>
    void Measurement_24()
    {
        // num is the fold count, from 1 to 3, and num2 is the folded length, from 2 to 5 cm.
        int num = Random.Range(1, 4);
        int num2 = Random.Range(2, 6);
        int num4;
        leftData = "一张长纸条，对折" + num + "次以后，量的长度是" + num2 + "厘米，这张长纸条长(①)厘米。";
        rihgtData = "usually";
        topicName = "";
        // Each fold halves the length, so the original is num2 * 2^num. Mathf.Pow returns a float
        // that is cast back to int, which is exact for these small powers. For example, 3 folds
        // and 5 cm give 40 cm.
        num4 = (int)(num2 * Mathf.Pow(2, num));
        resultData = num4.ToString();
        problem = "一张长纸条，对折" + num + "次以后，量的长度是" + num2 + "厘米，这张长纸条长(       )厘米。" + "&" + rihgtData;

    }

    /// <summary>
    /// 一条路由甲、乙、丙三个工程队来修，甲先修了全长的一半，乙又修了剩
    /// 下的一半，还剩下4千米，由丙来修，这条路长(①)千米。
    /// </summary>
    void Measurement_25()
    {
        int num = Random.Range(2, 6);
        int num4;
        leftData = "一条路由甲、乙、丙三个工程队来修，甲先修了全长的一半，乙又修了剩下的一半，还剩下" + num + " 千米，由丙来修，这条路长(①)千米？";
        rihgtData = "usually";
        topicName = "";
        // Once 甲 has built half the road and 乙 half of the rest, the num km left for 丙 is a
        // quarter of the road, so the length is num * 4. For example, 4 km left means 16 km.
        num4 = num * 4;
        resultData = num4.ToString();
        problem = "一条路由甲、乙、丙三个工程队来修，甲先修了全长的一半，乙又修了剩下的一半，还剩下" + num + " 千米，由丙来修，这条路长(        )千米？" + "&" + rihgtData;

    }

    /// <summary>
    /// 一条长5米的绳子，把它剪成长度一样的5段，需要剪(①)次，每段长(②)分米。
    /// </summary>
    void Measurement_26()
    {
        // num is the segment count, from 2 to 5, and num2 is the segment length, from 1 to 5
        // metres. That keeps the rope length num3 a whole multiple of num.
        int num = Random.Range(2, 6);
        int num2 = Random.Range(1, 6);
        int num3 = num2 * num;
        int num4;
        leftData = "一条长" + num3 + "米的绳子，把它剪成长度一样的" + num + "段，需要剪(①)次，每段长(②)分米？";
        rihgtData = "usually";
        topicName = "";
        num4 = num - 1;
        // num pieces take num - 1 cuts, and each num2-metre piece is num2 * 10 decimetres. For
        // example, 5 m cut into 5 pieces gives "4_10".
        resultData = num4.ToString() + "_" + (num2 * 10);
        problem = "一条长" + num3 + "米的绳子，把它剪成长度一样的" + num + "段，需要剪(       )次，每段长(        )分米？" + "&" + rihgtData;

    }

    /// <summary>
    /// 用断尺来测量甲、乙两个物体，甲的长度是从刻度2厘米到刻度4厘米，乙的长
    /// 度是从刻度6厘米到刻度8厘米的位置，下列哪个说法是正确的( )。
    /// </summary>
    void Measurement_27()
    {
        string[] rihgtDatas = new string[] { "A、甲高"+"_", "B、乙高" + "_", "C、甲、乙一样高" + "_", "D、无法判断" };
        // Both objects span exactly 2 cm on the ruler (num to num + 2 and num2 to num2 + 2), so
        // the answer stays C whatever values are drawn.
        int num = Random.Range(2, 6);
        int num2 = Random.Range(6, 10);
        leftData = "用断尺来测量甲、乙两个物体，甲的长度是从刻度" + num + "厘米到刻度" + (num + 2) + "厘米，乙的长度是从刻度" + num2 + "厘米到刻度" + (num2 + 2) + "厘米的位置，下列哪个说法是正确的(\u00A0)";
        rihgtData = "choose" + "&" + rihgtDatas[0] + rihgtDatas[1] + rihgtDatas[2] + rihgtDatas[3] + "&";
        topicName = "";
        resultData = "C";
        problem = "用断尺来测量甲、乙两个物体，甲的长度是从刻度" + num + "厘米到刻度" + (num + 2) + "厘米，乙的长度是从刻度" + num2 + "厘米到刻度" + (num2 + 2) + "厘米的位置，下列哪个说法是正确的(        )。" + "&" + rihgtData;

    }




    /// <summary>
    /// 三位数加三位数大量题，无限刷
    /// </summary>
    void ThreeDigitPlusThreeDigit(int num, int size)
    {
        Debug.Log(num);
        // For batches under 16, the index goes through the pooled draw over 15 topics with offset
        // 0. Otherwise an index below 15 picks that generator directly, and any other index is
        // replaced by a random one from 0 to 14.
        if (size < 16)
            ThreeDigitPlusThreeDigitWay(num, 1, 15, 0);
        else if (num < 15)
            ThreeDigitPlusThreeDigit(num);
        else
        {
            int num_1 = Random.Range(0, 15);
            ThreeDigitPlusThreeDigit(num_1);
        }
    }

    /// <summary>
    /// Serves one question per call. When index equals startNum, the pool is cleared and rebuilt
    /// with TopicListInit(lengh). Then a random entry plus the offset num selects the generator,
    /// and that entry is removed so later calls in the cycle draw from what remains.
    /// </summary>
    void ThreeDigitPlusThreeDigitWay(int index, int startNum, int lengh, int num)
    {
        // 哪一次出题开始清空
        if (index == startNum)
        {
            // The pool is cleared before TopicListInit refills it, so a reset starts from a fresh
            // list. With startNum 1, this happens when the caller passes index 1.
            topicList.Clear();
            TopicListInit(lengh);
        }
        // The int overload of Random.Range excludes its max, so num_1 falls in 0 to Count - 1.
        int num_1 = Random.Range(0, topicList.Count);
        ThreeDigitPlusThreeDigit(num + topicList[num_1]);
        // The entry is removed after the generator has run, which keeps it out of later draws
        // until the next reset.
        topicList.RemoveAt(num_1);
    }



    /// <summary>
    /// Appends a batch of problems to topics, each ending in ";". topics is added to here, never
    /// cleared.
    /// </summary>
    void ThreeDigitPlusThreeDigitPrint(int size)
    {
        // Batches under 16 draw that many pool entries over 15 topics. Larger batches emit all 15
        // generators in index order.
        if (size < 16)
            ThreeDigitPlusThreeDigitWay(0, 15, size);
        else
        {
            // For size 20, indices 0 to 14 each add a problem and indices 15 to 19 each add an
            // empty ";" entry, so topics always gains exactly size separators.
            for (int i = 0; i < size; i++)
            {
                if (i < 15)
                {
                    ThreeDigitPlusThreeDigit(i);
                    // problem is read right after the generator call, before the next call
                    // overwrites it.
                    topics = topics + problem + ";";
                }
                else
                    topics += ";";
            }
        }
    }


    /// <summary>
    /// Rebuilds the pool with num entries, then draws lengh entries without putting them back, adds
    /// startNum to each, and appends each resulting problem to topics.
    /// </summary>
    void ThreeDigitPlusThreeDigitWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        int num_1;
        // Print calls this with num 15 and lengh below 16, matching the 15 addition generators.
        for (int i = 0; i < lengh; i++)
        {
            num_1 = Random.Range(0, topicList.Count);
            ThreeDigitPlusThreeDigit(startNum + topicList[num_1]);
            topics = topics + problem + ";";
            topicList.RemoveAt(num_1);
        }
    }

    /// <summary>
    /// Maps an index to one of the 15 addition generators. An index outside 0 to 14 matches no case
    /// and leaves the shared fields as the previous generator set them.
    /// </summary>
    void ThreeDigitPlusThreeDigit(int num)
    {
        switch (num)
        {
            case 0:
                ThreeDigitPlusThreeDigit_0();
                break;
            case 1:
                ThreeDigitPlusThreeDigit_1();
                break;
            case 2:
                ThreeDigitPlusThreeDigit_2();
                break;
            case 3:
                ThreeDigitPlusThreeDigit_3();
                break;
            case 4:
                ThreeDigitPlusThreeDigit_4();
                break;
            case 5:
                ThreeDigitPlusThreeDigit_5();
                break;
            case 6:
                ThreeDigitPlusThreeDigit_6();
                break;
            case 7:
                ThreeDigitPlusThreeDigit_7();
                break;
            case 8:
                ThreeDigitPlusThreeDigit_8();
                break;
            case 9:
                ThreeDigitPlusThreeDigit_9();
                break;
            case 10:
                ThreeDigitPlusThreeDigit_10();
                break;
            case 11:
                ThreeDigitPlusThreeDigit_11();
                break;
            case 12:
                ThreeDigitPlusThreeDigit_12();
                break;
            case 13:
                ThreeDigitPlusThreeDigit_13();
                break;
            case 14:
                ThreeDigitPlusThreeDigit_14();
                break;
        }
    }


    /// <summary>
    /// 水果店上午卖了242千克水果，下午卖了185千克水果，总共卖了(①)千克水果。
    /// </summary>
    void ThreeDigitPlusThreeDigit_0()
    {
        // The hundreds digits num and num3 are 1 or 2, and num4 and num5 are drawn so that num1 +
        // num4 and num2 + num5 are at most 9. That means the sum never carries in the tens or
        // units.
        int num = Random.Range(1, 3);
        int num1 = Random.Range(1, 9);   // (1-8)
        int num2 = Random.Range(1, 9);   // (1-8)
        int num3 = Random.Range(1, 3);
        // Random.Range excludes its max, so num4 runs from 1 to 9 - num1. With num1 = 8 the range
        // is Range(1, 2), so num4 is 1. For example, 158 + 231 = 389.
        int num4 = Random.Range(1, 10 - num1);
        int num5 = Random.Range(1, 10 - num2);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "水果店上午卖了" + num6 + "千克水果，下午卖了" + num7 + "千克水果，总共卖了(①)千克水果。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 + num7).ToString();
        problem = "水果店上午卖了" + num6 + "千克水果，下午卖了" + num7 + "千克水果，总共卖了(       )千克水果。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_1()
    {
        // Uses the same no-carry digit scheme with hundreds of 2 or 3, so sums fall between 422
        // and 699.
        int num = Random.Range(2, 4);   // (2-3)
        int num1 = Random.Range(1, 9);   // (1-8)
        int num2 = Random.Range(1, 9);   // (1-8)
        int num3 = Random.Range(2, 4);   // (2-3)
        int num4 = Random.Range(1, 10 - num1);
        int num5 = Random.Range(1, 10 - num2);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "超市进了2卡车大米，第一辆卡车装了" + num6 + "千克大米，第二辆卡车装了" + num7 + "千克大米，总共进了(①)千克大米。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 + num7).ToString();
        problem = "超市进了2卡车大米，第一辆卡车装了" + num6 + "千克大米，第二辆卡车装了" + num7 + "千克大米，总共进了(       )千克大米。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_2()  // 工厂加工零件，第1天加工274个零件，第2天加工了513个零件，两天总共加工了(①)零件。
    {
        // Hundreds are 4 or 5 and there is no carry in the tens or units. Two 5xx addends give a
        // four-digit sum, for example 588 + 511 = 1099.
        int num = Random.Range(4, 6);   // (4-5)
        int num1 = Random.Range(1, 9);   // (1-8)
        int num2 = Random.Range(1, 9);   // (1-8)
        int num3 = Random.Range(4, 6);   // (4-5)
        int num4 = Random.Range(1, 10 - num1);
        int num5 = Random.Range(1, 10 - num2);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "工厂加工零件，第一天加工" + num6 + "个零件，第二天加工了" + num7 + "个零件，两天总共加工了(①)零件。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 + num7).ToString();
        problem = "工厂加工零件，第一天加工" + num6 + "个零件，第二天加工了" + num7 + "个零件，两天总共加工了(       )零件。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_3()  // 小红过生日，爸爸送了一辆325元的遥控汽车，妈妈送了一个235元的洋娃娃，买这两个玩具一共要花(①)元钱。
    {
        // Both hundreds digits are fixed at 2, so sums are 4xx with no carry.
        int num = 2;
        int num1 = Random.Range(1, 9);   // (1-8)
        int num2 = Random.Range(1, 9);   // (1-8)
        int num3 = 2;
        int num4 = Random.Range(1, 10 - num1);
        int num5 = Random.Range(1, 10 - num2);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "小红过生日，爸爸送了一辆" + num6 + "元的遥控汽车，妈妈送了一个" + num7 + "元的洋娃娃，买这两个玩具一共要花(①)元钱。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 + num7).ToString();
        problem = "小红过生日，爸爸送了一辆" + num6 + "元的遥控汽车，妈妈送了一个" + num7 + "元的洋娃娃，买这两个玩具一共要花(       )元钱。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_4()  // 图书馆新进了故事书252本，科技树184本，总共进了(①)本书。
    {
        // Both hundreds digits are fixed at 1, so sums are 2xx with no carry.
        int num = 1;
        int num1 = Random.Range(1, 9);   // (1-8)
        int num2 = Random.Range(1, 9);   // (1-8)
        int num3 = 1;
        int num4 = Random.Range(1, 10 - num1);
        int num5 = Random.Range(1, 10 - num2);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "图书馆新进了故事书" + num6 + "本，科技树" + num7 + "本，总共进了(①)本书。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 + num7).ToString();
        problem = "图书馆新进了故事书" + num6 + "本，科技树" + num7 + "本，总共进了(       )本书。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_5()  // 公园道路两边放着盆栽，每边放260盆，两边总共放了(①)盆。
    {
        // The tens and units digits are 5 to 9, so doubling always carries out of both places. For
        // example, 275 * 2 = 550.
        int num = Random.Range(1, 5);
        int num1 = Random.Range(5, 10);
        int num2 = Random.Range(5, 10);
        int num3 = num * 100 + num1 * 10 + num2;
        leftData = "公园道路两边放着盆栽，每边放" + num3 + "盆，两边总共放了(①)盆。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num3 * 2).ToString();
        problem = "公园道路两边放着盆栽，每边放" + num3 + "盆，两边总共放了(       )盆。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_6()  // 动物园有一只东北虎总258千克，一头野牛重436千克，两只动物总共重(①)千克。
    {
        // The units always carry, because num5 starts at 10 - num2 and so num2 + num5 is at least
        // 10. The tens carry only when num1 + num4 is exactly 9. For example, 258 + 436 = 694.
        int num = 2;
        int num1 = Random.Range(1, 9);   // (1-8)
        int num2 = Random.Range(1, 10);   // (1-9)
        int num3 = 6;
        int num4 = Random.Range(1, 10 - num1);
        int num5 = Random.Range(10 - num2, 10); // (1-9)
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "动物园有一只东北虎总" + num6 + "千克，一头野牛重" + num7 + "千克，两只动物总共重(①)千克。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 + num7).ToString();
        problem = "动物园有一只东北虎总" + num6 + "千克，一头野牛重" + num7 + "千克，两只动物总共重(        )千克。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_7()  // 科技园上午有游客457人，下午又来了689人，科技馆总共来了(①)游客。
    {
        // This reverses the previous pattern. num4 starts at 10 - num1, so the tens always carry,
        // while num5 stays below 10 - num2, so the units never do. The sum can reach four digits,
        // for example 436 + 582 = 1018.
        int num = Random.Range(4, 6);   // (4-5)
        int num1 = Random.Range(1, 10);   // (1-9)
        int num2 = Random.Range(1, 10);   // (1-9)
        int num3 = Random.Range(4, 6);   // (4-5)
        int num4 = Random.Range(10 - num1, 10); // (1-9)
        int num5 = Random.Range(0, 10 - num2);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "科技园上午有游客" + num6 + "人，下午又来了" + num7 + "人，科技馆总共来了(①)游客。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 + num7).ToString();
        problem = "科技园上午有游客" + num6 + "人，下午又来了" + num7 + "人，科技馆总共来了(       )游客。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_8()  // 淘宝网店上午接了257个订单，下午接了364个订单，那么需要准备(①)快递单来打印订单。
    {
        // num1 + num4 is at least 9 and num2 + num5 is at least 10. The units therefore always
        // carry, and that carry pushes the tens over too. For example, 257 + 364 = 621.
        int num = Random.Range(2, 4);   // (2-3)
        int num1 = Random.Range(2, 10);   // (2-9)
        int num2 = Random.Range(2, 10);   // (2-9)
        int num3 = Random.Range(2, 4);   // (2-3)
        int num4 = Random.Range(9 - num1, 10);
        int num5 = Random.Range(10 - num2, 10);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "淘宝网店上午接了" + num6 + "个订单，下午接了" + num7 + "个订单，那么需要准备(①)快递单来打印订单。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 + num7).ToString();
        problem = "淘宝网店上午接了" + num6 + "个订单，下午接了" + num7 + "个订单，那么需要准备(       )快递单来打印订单。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_9()  // 小明和小红去杭州旅游，每张火车票215元，两个人要准备(①)元钱买车票。
    {
        // A 2xx ticket price is doubled for two people. Tens from 1 to 8 and units from 1 to 9 let
        // the doubling carry in either place.
        int num2 = 2;
        int num3 = Random.Range(1, 9);   // (1-8)
        int num4 = Random.Range(1, 10);   // (1-9)
        int num5 = num2 * 100 + num3 * 10 + num4;
        leftData = "小明和小红去杭州旅游，每张火车票" + num5 + "元，两个人要准备(①)元钱买车票。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num5 * 2).ToString();
        problem = "小明和小红去杭州旅游，每张火车票" + num5 + "元，两个人要准备(       )元钱买车票。" + "&" + rihgtData;

    }


    void ThreeDigitPlusThreeDigit_10()  // 妈妈总共带了463元钱，裤子252元，衣服115元，请问妈妈买衣服和裤子的钱是否够？
    {
        // num6 is the cash and num7 the trousers. num4 > num1 and num5 > num2 make the trousers'
        // tens and units digits larger than the cash's.
        int num = Random.Range(4, 7);
        int num1 = Random.Range(1, 9);   // (1-8)
        int num2 = Random.Range(1, 9);   // (1-8)
        int num3 = Random.Range(1, 3);
        int num4 = Random.Range(num1 + 1, 10);
        int num5 = Random.Range(num2 + 1, 10);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        // The hundreds digit of num11 comes from num8, which is drawn like a tens digit (num1 + 1
        // to 9), so the clothes price ranges from 2xx to 9xx. num10 comes from 1 to num - num3 -
        // 1, and num - num3 is at least 2.
        int num8 = Random.Range(num1 + 1, 10);
        int num9 = Random.Range(num2 + 1, 10);
        int num10 = Random.Range(1, num - num3);
        int num11 = num8 * 100 + num9 * 10 + num10;
        string rihgtData_1;
        rihgtData_1 = "妈妈总共带了" + num6 + "元钱，裤子" + num7 + "元，衣服" + num11 + "元，请问妈妈买衣服和裤子的钱是否够？";
        string[] rihgtDatas = new string[] { "A、够" + "_", "B、不够" };
        // The judgment tag is followed by the two options joined with "_" and a closing "&", the
        // same layout as the choice questions.
        rihgtData = "judgment" + "&" + rihgtDatas[0] + rihgtDatas[1] + "&";
        leftData = rihgtData_1;
        topicName = "";
        // A means the cash covers both items. For example, with cash 532, trousers 156 and clothes
        // 471, 156 + 471 = 627 > 532, so the answer is B.
        resultData = (num7 + num11 <= num6) ? "A" : "B";
        problem = rihgtData_1 + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_11()  // 小明从一个框里拿出129个玻璃珠，从另外一个框里拿出189个玻璃珠，那么这两个框总共少了(①)个玻璃珠。
    {
        // The ranges 119 to 199 and 160 to 299 (upper bounds excluded) give sums from 279 to 498.
        int num1 = Random.Range(119, 200);
        int num2 = Random.Range(160, 300);
        leftData = "小明从一个框里拿出" + num1 + "个玻璃珠，从另外一个框里拿出" + num2 + "个玻璃珠，那么这两个框总共少了(①)个玻璃珠。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num1 + num2).ToString();
        problem = "小明从一个框里拿出" + num1 + "个玻璃珠，从另外一个框里拿出" + num2 + "个玻璃珠，那么这两个框总共少了(      )个玻璃珠。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_12()  // 有785千克豆子，第一天卖了125千克，第二天卖了273千克，现在剩下的豆子比原来少了(①)千克。
    {
        int num1 = Random.Range(700, 800);
        int num2 = Random.Range(100, 200);
        int num3 = Random.Range(200, 300);
        leftData = "有" + num1 + "千克豆子，第一天卖了" + num2 + "千克，第二天卖了" + num3 + "千克，现在剩下的豆子比原来少了(①)千克。";
        rihgtData = "usually";
        topicName = "";
        // The drop equals the two days' sales only. The starting stock num1 is shown but not used,
        // and the largest possible sales total of 498 stays below its minimum of 700.
        resultData = (num3 + num2).ToString();
        problem = "有" + num1 + "千克豆子，第一天卖了" + num2 + "千克，第二天卖了" + num3 + "千克，现在剩下的豆子比原来少了(      )千克。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_13()  // 最大的三位数和最小的四位数的和是(①)。
    {
        leftData = "最大的三位数和最小的四位数的和是(①)。";
        rihgtData = "usually";
        topicName = "";
        // 999 + 1000 = 1999, with no random values.
        resultData = "1999";
        problem = "最大的三位数和最小的四位数的和是(        )。" + "&" + rihgtData;

    }
    void ThreeDigitPlusThreeDigit_14()  // 丽丽距离超市623米，丽丽准备去超市买东西，走了232米以后发现钱忘带了，又返回家去拿，然后又赶往超市，算一算丽丽到超市一共走了(①)米的路。
    {
        int num1 = Random.Range(500, 700);
        int num2 = Random.Range(200, 300);
        leftData = "丽丽距离超市" + num1 + "米，丽丽准备去超市买东西，走了" + num2 + "米以后发现钱忘带了，又返回家去拿，然后又赶往超市，算一算丽丽到超市一共走了(①)米的路。";
        rihgtData = "usually";
        topicName = "";
        // Lili walks num2 out, num2 back home and then the full num1, so the total is num1 + 2 *
        // num2. For example, 623 + 2 * 232 = 1087.
        resultData = (num1 + num2 * 2).ToString();
        problem = "丽丽距离超市" + num1 + "米，丽丽准备去超市买东西，走了" + num2 + "米以后发现钱忘带了，又返回家去拿，然后又赶往超市，算一算丽丽到超市一共走了(        )米的路。" + "&" + rihgtData;

    }















    /// <summary>
    ///  三位数减三位数 大量题，无限刷
    /// </summary>
    void ThreeDigitMinusThreeDigit(int num, int size)
    {
        Debug.Log(num);
        // Batches under 19 use the no-repeat draw over 18 topics. Otherwise an out-of-range index
        // is replaced with a random one from 0 to 17.
        if (size < 19)
            ThreeDigitMinusThreeDigitWay(num, 1, 18, 0);
        else if (num < 18)
            ThreeDigitMinusThreeDigit(num);
        else
        {
            int num_1 = Random.Range(0, 18);
            ThreeDigitMinusThreeDigit(num_1);
        }
    }

    /// <summary>
    /// Works like the addition version. An index equal to startNum resets the pool, and each call
    /// removes the entry it used.
    /// </summary>
    void ThreeDigitMinusThreeDigitWay(int index, int startNum, int lengh, int num)
    {
        // 哪一次出题开始清空
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int num_1 = Random.Range(0, topicList.Count);
        ThreeDigitMinusThreeDigit(num + topicList[num_1]);
        topicList.RemoveAt(num_1);
    }



    /// <summary>
    /// Appends size problems to topics, each ending in ";", without clearing topics first.
    /// </summary>
    void ThreeDigitMinusThreeDigitPrint(int size)
    {
        // Requests under 19 draw from an 18-entry pool, so no request asks for more topics
        // than the pool holds.
        if (size < 19)
            ThreeDigitMinusThreeDigitWay(0, 18, size);
        else
        {
            // Past index 17, each extra index adds only an empty ";" entry, so topics still gains
            // size entries.
            for (int i = 0; i < size; i++)
            {
                if (i < 18)
                {
                    ThreeDigitMinusThreeDigit(i);
                    topics = topics + problem + ";";
                }
                else
                    topics += ";";
            }
        }
    }


    /// <summary>
    /// Clears and rebuilds the pool with num entries, then draws lengh entries without putting them
    /// back, adding startNum to each before dispatch.
    /// </summary>
    void ThreeDigitMinusThreeDigitWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        int num_1;
        for (int i = 0; i < lengh; i++)
        {
            num_1 = Random.Range(0, topicList.Count);
            ThreeDigitMinusThreeDigit(startNum + topicList[num_1]);
            topics = topics + problem + ";";
            topicList.RemoveAt(num_1);
        }
    }

    /// <summary>
    /// Maps 0 to 17 to the subtraction generators. Any other index matches no case and leaves the
    /// previous problem in place.
    /// </summary>
    void ThreeDigitMinusThreeDigit(int num)
    {
        switch (num)
        {
            case 0:
                ThreeDigitMinusThreeDigit_0();
                break;
            case 1:
                ThreeDigitMinusThreeDigit_1();
                break;
            case 2:
                ThreeDigitMinusThreeDigit_2();
                break;
            case 3:
                ThreeDigitMinusThreeDigit_3();
                break;
            case 4:
                ThreeDigitMinusThreeDigit_4();
                break;
            case 5:
                ThreeDigitMinusThreeDigit_5();
                break;
            case 6:
                ThreeDigitMinusThreeDigit_6();
                break;
            case 7:
                ThreeDigitMinusThreeDigit_7();
                break;
            case 8:
                ThreeDigitMinusThreeDigit_8();
                break;
            case 9:
                ThreeDigitMinusThreeDigit_9();
                break;
            case 10:
                ThreeDigitMinusThreeDigit_10();
                break;
            case 11:
                ThreeDigitMinusThreeDigit_11();
                break;
            case 12:
                ThreeDigitMinusThreeDigit_12();
                break;
            case 13:
                ThreeDigitMinusThreeDigit_13();
                break;
            case 14:
                ThreeDigitMinusThreeDigit_14();
                break;
            case 15:
                ThreeDigitMinusThreeDigit_15();
                break;
            case 16:
                ThreeDigitMinusThreeDigit_16();
                break;
            case 17:
                ThreeDigitMinusThreeDigit_17();
                break;
        }
    }

    /// <summary>
    /// 李大伯家养了236只鸡，第一天卖出了143只鸡，还剩下(①)只鸡。
    /// </summary>
    void ThreeDigitMinusThreeDigit_0()
    {
        // Each subtrahend digit is no larger than the minuend's (num3 ≤ num, num4 < num1, num5 <
        // num2), so there is never a borrow and the difference is never negative. When num3 equals
        // num, the answer drops to two digits.
        int num = Random.Range(2, 4);
        int num1 = Random.Range(2, 10);
        int num2 = Random.Range(2, 10);
        int num3 = Random.Range(1, num + 1);
        int num4 = Random.Range(0, num1 - 0);
        // num2 starts at 2, so Range(1, num2) always yields at least 1. For example, 236 - 124 =
        // 112.
        int num5 = Random.Range(1, num2 - 0);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "李大伯家养了" + num6 + "只鸡，第一天卖出了" + num7 + "只鸡，还剩下(①)只鸡。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 - num7).ToString();
        problem = "李大伯家养了" + num6 + "只鸡，第一天卖出了" + num7 + "只鸡，还剩下(       )只鸡。" + "&" + rihgtData;

    }
    void ThreeDigitMinusThreeDigit_1()
    {
        // Uses the same no-borrow scheme with a hundreds digit of 3 or 4.
        int num = Random.Range(3, 5);
        int num1 = Random.Range(2, 10);
        int num2 = Random.Range(2, 10);
        int num3 = Random.Range(1, num + 1);
        int num4 = Random.Range(0, num1 - 0);
        int num5 = Random.Range(1, num2 - 0);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "小明买了一本故事书总共有" + num6 + "页，已经看了" + num7 + "页，还剩下(①)页没看完。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 - num7).ToString();
        problem = "小明买了一本故事书总共有" + num6 + "页，已经看了" + num7 + "页，还剩下(       )页没看完。" + "&" + rihgtData;

    }
    void ThreeDigitMinusThreeDigit_2()
    {
        // Uses the same no-borrow scheme with a hundreds digit of 5 or 6.
        int num = Random.Range(5, 7);
        int num1 = Random.Range(2, 10);
        int num2 = Random.Range(2, 10);
        int num3 = Random.Range(1, num + 1);
        int num4 = Random.Range(0, num1 - 0);
        int num5 = Random.Range(1, num2 - 0);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "实验小学三年级总共有学生" + num6 + "人，其中男生有" + num7 + "人，女生有(①)人。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 - num7).ToString();
        problem = "实验小学三年级总共有学生" + num6 + "人，其中男生有" + num7 + "人，女生有(       )人。" + "&" + rihgtData;

    }
    void ThreeDigitMinusThreeDigit_3()   // 某商场玩具汽车在打折，原价5万元，现价300元，请问便宜了(①)钱。
    {
        // Uses the same no-borrow scheme with a hundreds digit of 4 to 6.
        int num = Random.Range(4, 7);
        int num1 = Random.Range(2, 10);
        int num2 = Random.Range(2, 10);
        int num3 = Random.Range(1, num + 1);
        int num4 = Random.Range(0, num1 - 0);
        int num5 = Random.Range(1, num2 - 0);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "某商场玩具汽车在打折，原价" + num6 + "元，现价" + num7 + "元，请问便宜了(①)钱。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 - num7).ToString();
        problem = "某商场玩具汽车在打折，原价" + num6 + "元，现价" + num7 + "元，请问便宜了(       )钱。" + "&" + rihgtData;

    }
    void ThreeDigitMinusThreeDigit_4()   // 小红的爸爸身高178厘米，小红的身高是152厘米，爸爸比小红高(①)厘米。
    {
        // Both hundreds digits are 1, and the minuend's tens digit (7 or 8) is larger than the
        // subtrahend's (0 to 5), so answers are two-digit with no borrow. For example, 178 - 152 =
        // 26.
        int num = 1;
        int num1 = Random.Range(7, 9);
        int num2 = Random.Range(2, 10);
        int num3 = 1;
        int num4 = Random.Range(0, 6);
        int num5 = Random.Range(1, num2 - 0);
        int num6 = num * 100 + num1 * 10 + num2;
        int num7 = num3 * 100 + num4 * 10 + num5;
        leftData = "小红的爸爸身高" + num6 + "厘米，小红的身高是" + num7 + "厘米，爸爸比小红高(①)厘米。";
        rihgtData = "usually";
        topicName = "";
        resultData = (num6 - num7).ToString();
        problem = "小红的爸爸身高" + num6 + "厘米，小红的身高是" + num7 + "厘米，爸爸比小红高(        )厘米。" + "&" + rihgtData;

    }
}
