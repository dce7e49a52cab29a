/*
 * Builds randomized Chinese word problems on three-digit addition and subtraction, routes question
 * numbers to them, and routes numbers the same way for a figure-composition group. Each generator
 * draws digits or values with UnityEngine.Random.Range, whose int upper bound is exclusive. It
 * writes the question into leftData with (①) marking the blank, and into problem with empty
 * parentheses followed by "&" and rihgtData. It stores the answer as a string in resultData and
 * sets topicName to an empty string. The single-question routers take a number directly, replace
 * numbers of 18 or more with a random one, or, for small sets, pull numbers from the shared
 * topicList and remove each one they use. The print routers call generators in turn and append
 * each resulting problem plus ";" to topics, so problem has to be read before the next generator
 * overwrites it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class QuestionMethod_3
{
    //科技园上午有游客654人，下午又来了245人，科技馆总共来了（）游客。（突破百位进位）
    private void ThreeDigitPlusThreeDigit_7()
    {
        // The hundreds digits here are 4 or 5, and the other digits of num1 run from 1 to 9.
        int toptopDigit = UnityEngine.Random.Range(4, 6);
        int tenthDigit = UnityEngine.Random.Range(1, 10);
        int unitDigit = UnityEngine.Random.Range(1, 10);

        int toptopDigit2 = UnityEngine.Random.Range(4, 6);
        // tenthDigit2 starts at 10 - tenthDigit, so the tens column always sums to 10 or more and
        // carries into the hundreds. unitDigit2 stays below 10 - unitDigit, so the units never
        // carry. Example: 563, then tens 7, units 2 and hundreds 4 give 472, and 563 + 472 = 1035.
        int tenthDigit2 = UnityEngine.Random.Range(10 - tenthDigit, 10);
        int unitDigit2 = UnityEngine.Random.Range(0, 10 - unitDigit); ;

        int num1 = toptopDigit * 100 + tenthDigit * 10 + unitDigit;
        int num2 = toptopDigit2 * 100 + tenthDigit2 * 10 + unitDigit2;

        // leftData and problem hold the same sentence; only the blank differs, (①) here and spaces
        // in parentheses below.
        string leftData = "科技园上午有游客" + num1 + "人，下午又来了" + num2 + "人，科技馆总共来了(①)游客。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num3 = num1 + num2;
        this.resultData = "" + num3;

        string problem = "科技园上午有游客" + num1 + "人，下午又来了" + num2 + "人，科技馆总共来了(       )游客。";
        // The "&" joins the question text to rihgtData. Every fill-in question here uses
        // "usually", and only the enough-money question puts a different string there.
        this.problem = problem + "&" + rihgtData; //题干
    }

    //淘宝网店上午接了255个订单，下午接了537个订单，那么需要准备（）快递单来打印订单。（突破百位进位）
    private void ThreeDigitPlusThreeDigit_8()
    {
        int toptopDigit = UnityEngine.Random.Range(2, 4);
        int tenthDigit = UnityEngine.Random.Range(2, 10);
        int unitDigit = UnityEngine.Random.Range(2, 10);

        int toptopDigit2 = UnityEngine.Random.Range(2, 4);
        int tenthDigit2 = UnityEngine.Random.Range(9 - tenthDigit, 10);
        // unitDigit2 starts at 10 - unitDigit, so the units always carry 1. tenthDigit2 starts at
        // 9 - tenthDigit, so the tens plus that carry reach at least 10 and carry again. Example:
        // 255 and 347 give 5+7=12, 5+4+1=10 and 2+3+1=6, which is 602.
        int unitDigit2 = UnityEngine.Random.Range(10 - unitDigit, 10); ;

        int num1 = toptopDigit * 100 + tenthDigit * 10 + unitDigit;
        int num2 = toptopDigit2 * 100 + tenthDigit2 * 10 + unitDigit2;

        string leftData = "淘宝网店上午接了" + num1 + "个订单，下午接了" + num2 + "个订单，那么需要准备(①)快递单来打印订单。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // With hundreds digits of 2 or 3 plus the carry, the sum lands from 500 up to the 700s.
        int num3 = num1 + num2;
        this.resultData = num3 + "";

        string problem = "淘宝网店上午接了" + num1 + "个订单，下午接了" + num2 + "个订单，那么需要准备(       )快递单来打印订单。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //小明和小红去杭州旅游，每张火车票612元，两个人要准备（）元钱买车票。（突破百位进位）
    private void ThreeDigitPlusThreeDigit_9()
    {
        // num1 is fixed in the 200s, with tens 1 to 8 and units 1 to 9, so it runs from 211 to
        // 289.
        int toptopDigit = 2;
        int tenthDigit = UnityEngine.Random.Range(1, 9);
        int unitDigit = UnityEngine.Random.Range(1, 10);

        int num1 = toptopDigit * 100 + tenthDigit * 10 + unitDigit;

        string leftData = "小明和小红去杭州旅游，每张火车票" + num1 + "元，两个人要准备(①)元钱买车票。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // Two tickets at the same price, so the answer is num1 doubled, 422 to 578. Example: 246
        // gives 492.
        int num3 = num1 * 2;
        this.resultData = num3 + "";

        string problem = "小明和小红去杭州旅游，每张火车票" + num1 + "元，两个人要准备(       )元钱买车票。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    /*
  妈妈带了270元钱，衣服217元，裤子134元，请问妈妈买衣服和裤子的钱是否够？（经过转换，把减法变加法进行比较） min:241   max：293
  妈妈总共带了500元钱，裤子322元，衣服312元，请问妈妈买衣服和裤子的钱是否够？
  妈妈总共带了520元钱，裤子541元，衣服199元，请问妈妈买衣服和裤子的钱是否够？
  */
    private void ThreeDigitPlusThreeDigit_10()
    {
        // Both labels are concatenated into rihgtData, so the trailing underscore of the first
        // ends up between the two option texts.
        string[] answer = { "A、够_", "B、不够" };
        int a = UnityEngine.Random.Range(4, 7);
        int b = UnityEngine.Random.Range(1, 9);
        int c = UnityEngine.Random.Range(1, 9);
        int a1 = UnityEngine.Random.Range(1, 3);
        // b1 and a2 both start above b, and c1 and b2 above c, so these ranges depend on num1's
        // digits. c2 runs from 1 to below a - a1, which is never empty because a is at least 4 and
        // a1 at most 2.
        int b1 = UnityEngine.Random.Range(b + 1, 10);
        int c1 = UnityEngine.Random.Range(c + 1, 10);
        int a2 = UnityEngine.Random.Range(b + 1, 10);
        int b2 = UnityEngine.Random.Range(c + 1, 10);
        int c2 = UnityEngine.Random.Range(1, a - a1);

        // Example: 534 with 167 and 452 totals 619, more than 534, so the answer is B. 611 with
        // 122 and 221 totals 343, so the answer is A; both outcomes can occur.
        int num1 = a * 100 + b * 10 + c;
        int num2 = a1 * 100 + b1 * 10 + c1;
        int num3 = a2 * 100 + b2 * 10 + c2;

        string leftData = "妈妈总共带了" + num1 + "元钱，裤子" + num2 + "元，衣服" + num3 + "元，请问妈妈买衣服和裤子的钱是否够？";
        this.leftData = leftData;
        // For this judgment question, rihgtData starts with "judgment&" instead of "usually" and
        // ends with "&".
        this.rihgtData = "judgment&" + answer[0] + answer[1] + "&";//右数据

        this.topicName = "";

        // The answer is "A" (enough) when num2 + num3 does not exceed num1, and "B" (not enough)
        // otherwise.
        this.resultData = num2 + num3 <= num1 ? "A" : "B";

        string problem = "妈妈总共带了" + num1 + "元钱，裤子" + num2 + "元，衣服" + num3 + "元，请问妈妈买衣服和裤子的钱是否够？";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //小明从一个框里拿出178个玻璃珠，从另外一个框里拿出268个玻璃珠，那么这两个框总共少了（）个玻璃珠。（突破百位进位）
    private void ThreeDigitPlusThreeDigit_11()
    {
        // The bounds 119–199 and 160–299 give sums from 279 to 498.
        int num1 = UnityEngine.Random.Range(119, 200);
        int num2 = UnityEngine.Random.Range(160, 300);

        string leftData = "小明从一个框里拿出" + num1 + "个玻璃珠，从另外一个框里拿出" + num2 + "个玻璃珠，那么这两个框总共少了(①)个玻璃珠。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num3 = num1 + num2;
        this.resultData = num3 + "";

        string problem = "小明从一个框里拿出" + num1 + "个玻璃珠，从另外一个框里拿出" + num2 + "个玻璃珠，那么这两个框总共少了(      )个玻璃珠。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //有783千克豆子，第一天卖了175千克，第二天卖了234千克，现在剩下的豆子比原来少了（）千克。（突破百位进位）
    private void ThreeDigitPlusThreeDigit_12()
    {
        // num1 appears only in the text. The answer adds the two days' sales, because the drop
        // from the original stock equals what was sold. Example: 175 + 234 = 409.
        int num1 = UnityEngine.Random.Range(700, 800);
        int num2 = UnityEngine.Random.Range(100, 200);
        int num3 = UnityEngine.Random.Range(200, 300);

        string leftData = "有" + num1 + "千克豆子，第一天卖了" + num2 + "千克，第二天卖了" + num3 + "千克，现在剩下的豆子比原来少了(①)千克。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num4 = num3 + num2;
        this.resultData = num4 + "";

        string problem = "有" + num1 + "千克豆子，第一天卖了" + num2 + "千克，第二天卖了" + num3 + "千克，现在剩下的豆子比原来少了(      )千克。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //最大的三位数和最小的四位数的和是（）。
    private void ThreeDigitPlusThreeDigit_13()
    {
        string leftData = "最大的三位数和最小的四位数的和是(①)。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";


        // No random values; the answer is the constant 999 + 1000.
        this.resultData = "1999";

        string problem = "最大的三位数和最小的四位数的和是(        )。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //丽丽距离超市586米，丽丽准备去超市买东西，走了269米以后发现钱忘带了，又返回家去拿，然后又赶往超市，算一算丽丽到超市一共走了（）米的路。
    private void ThreeDigitPlusThreeDigit_14()
    {
        int num1 = UnityEngine.Random.Range(500, 700);
        int num2 = UnityEngine.Random.Range(200, 300);

        string leftData = "丽丽距离超市" + num1 + "米，丽丽准备去超市买东西，走了" + num2 + "米以后发现钱忘带了，又返回家去拿，然后又赶往超市，算一算丽丽到超市一共走了(①)米的路。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // The walk covers num2 out and num2 back home, then the full num1 to the shop, hence num1
        // + 2 * num2. Example: 586 + 2 * 269 = 1124.
        int num3 = num1 + num2 * 2;

        this.resultData = num3 + "";

        string problem = "丽丽距离超市" + num1 + "米，丽丽准备去超市买东西，走了" + num2 + "米以后发现钱忘带了，又返回家去拿，然后又赶往超市，算一算丽丽到超市一共走了(        )米的路。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //超市进了458个鸡蛋和346个鸭蛋，那么总共进了（）个鸡蛋和鸭蛋。
    private void ThreeDigitPlusThreeDigit_15()
    {
        // 425–499 plus 328–525 gives totals from 753 to 1024.
        int num1 = UnityEngine.Random.Range(425, 500);
        int num2 = UnityEngine.Random.Range(328, 526);

        string leftData = "超市进了" + num1 + "个鸡蛋和" + num2 + "个鸭蛋，那么总共进了(①)个鸡蛋和鸭蛋。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num3 = num1 + num2;
        this.resultData = num3 + "";

        string problem = "超市进了" + num1 + "个鸡蛋和" + num2 + "个鸭蛋，那么总共进了(        )个鸡蛋和鸭蛋。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //学校第一天植树258棵，第二天植树285棵，两天总共植树（）棵。
    private void ThreeDigitPlusThreeDigit_16()
    {
        // 218–289 plus 247–319 gives totals from 465 to 608.
        int num1 = UnityEngine.Random.Range(218, 290);
        int num2 = UnityEngine.Random.Range(247, 320);

        string leftData = "学校第一天植树" + num1 + "棵，第二天植树" + num2 + "棵，两天总共植树(①)棵。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num3 = num1 + num2;
        this.resultData = num3 + "";

        string problem = "学校第一天植树" + num1 + "棵，第二天植树" + num2 + "棵，两天总共植树(      )棵。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //一年级有学生156名，二年级有学生185名，两个年纪总共有（）名学生。
    private void ThreeDigitPlusThreeDigit_17()
    {
        // 125–180 plus 160–210 gives totals from 285 to 390.
        int num1 = UnityEngine.Random.Range(125, 181);
        int num2 = UnityEngine.Random.Range(160, 211);

        string leftData = "一年级有学生" + num1 + "名，二年级有学生" + num2 + "名，两个年纪总共有(①)名学生。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num3 = num1 + num2;
        this.resultData = num3 + "";

        string problem = "一年级有学生" + num1 + "名，二年级有学生" + num2 + "名，两个年纪总共有(      )名学生。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //工程队修路，第一天修了289米，第二天修了278米，两天总共修了（）米。
    private void ThreeDigitPlusThreeDigit_18()
    {
        // 255–299 plus 247–319 gives totals from 502 to 618.
        int num1 = UnityEngine.Random.Range(255, 300);
        int num2 = UnityEngine.Random.Range(247, 320);

        string leftData = "工程队修路，第一天修了" + num1 + "米，第二天修了" + num2 + "米，两天总共修了(①)米。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num3 = num1 + num2;
        this.resultData = num3 + "";

        string problem = "工程队修路，第一天修了" + num1 + "米，第二天修了" + num2 + "米，两天总共修了(      )米。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //妈妈去外地出差，去时的机票是459元，回来时的机票是378元，妈妈总共花了（）元钱。
    private void ThreeDigitPlusThreeDigit_19()
    {
        // 450–499 plus 350–499 gives totals from 800 to 998.
        int num1 = UnityEngine.Random.Range(450, 500);
        int num2 = UnityEngine.Random.Range(350, 500);

        string leftData = "妈妈去外地出差，去时的机票是" + num1 + "元，回来时的机票是" + num2 + "元，妈妈总共花了(①)元钱。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num3 = num1 + num2;
        this.resultData = num3 + "";

        string problem = "妈妈去外地出差，去时的机票是" + num1 + "元，回来时的机票是" + num2 + "元，妈妈总共花了(      )元钱。";
        this.problem = problem + "&" + rihgtData; //题干
    }



    /// <summary>
    /// When size is below 19, one question is drawn without repeats from a shuffled pool. Otherwise
    /// num picks a question directly, and any num of 18 or more is replaced by a random pick.
    /// </summary>
    private void ThreeDigitMinusThreeDigit(int num, int size)
    {
        Debug.Log(num);

        // In this branch num is passed as the index, and the pool is rebuilt only when num equals
        // 1. A run therefore has to start with 1, and later calls draw from whatever earlier calls
        // left.
        if (size < 19)
        {
            ThreeDigitMinusThreeDigitWay(num, 1, 18, 0);
            return;
        }
        if (num < 18)
        {
            ThreeDigitMinusThreeDigit(num);
        }
        else
        {
            // Range(0, 18) yields 0 to 17, which covers every case the switch handles.
            int ran = UnityEngine.Random.Range(0, 18);
            ThreeDigitMinusThreeDigit(ran);
        }
    }

    private void ThreeDigitMinusThreeDigitWay(int index, int startNum, int lengh, int num)
    {
        // The list is cleared and refilled through TopicListInit only on the starting index;
        // otherwise the entries left by earlier calls are reused.
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }

        // A random position is read, num is added as an offset, and the entry is removed after the
        // question is built, so that position's value cannot be drawn again.
        int ran = Random.Range(0, topicList.Count);
        ThreeDigitMinusThreeDigit(num + topicList[ran]);
        topicList.RemoveAt(ran);
    }

    /// <summary>
    /// Below 19 questions, the first size questions are drawn at random without repeats. From 19
    /// up, questions 0 to 17 are printed in order, and every later slot gets an empty entry so the
    /// list still has size separators.
    /// </summary>
    private void ThreeDigitMinusThreeDigitPrint(int size)
    {
        if (size < 19)
        {
            ThreeDigitMinusThreeDigitWay(0, 18, size);
            return;
        }

        for (int i = 0; i < size; i++)
        {
            if (i < 18)
            {
                ThreeDigitMinusThreeDigit(i);
                // problem is read right after the generator runs, because the next call overwrites
                // it; ";" ends each entry.
                topics += problem + ";";
            }
            else
            {
                // Slots from 18 up add only ";", so topics still holds size entries.
                topics += ";";
            }
        }
    }

    /// <summary>
    /// Unlike the four-argument overload, this one always rebuilds the list from num and draws
    /// lengh questions in a single call. startNum is added to each drawn value.
    /// </summary>
    private void ThreeDigitMinusThreeDigitWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);

        for (int h = 0; h < lengh; h++)
        {
            int ran = Random.Range(0, topicList.Count);
            ThreeDigitMinusThreeDigit(startNum + topicList[ran]);
            topics += problem + ";";
            topicList.RemoveAt(ran);
        }
    }

    private void ThreeDigitMinusThreeDigit(int num)
    {
        // Values 0 to 17 run the matching generator. Any other value matches no case and leaves
        // leftData, resultData and problem as the previous question set them.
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

    #region 突破百位退位
    /*李大伯家养了274只鸡，第一天卖出了188只鸡，还剩下（）只鸡。
    * min:156 max:214
    * 李大伯家养了435只鸡，第一天卖出了353只鸡，还剩下（）只鸡。
    * 李大伯家养了589只鸡，第一天卖出了355只鸡，还剩下（）只鸡。
    */
    private void ThreeDigitMinusThreeDigit_0()
    {
        // The minuend's hundreds digit is 2 or 3, and its tens and units digits run from 2 to 9.
        int num1 = UnityEngine.Random.Range(2, 4);
        int num2 = UnityEngine.Random.Range(2, 10);
        int num3 = UnityEngine.Random.Range(2, 10);

        // num4 reaches at most num1, and num5 and num6 stay below num2 and num3. Every digit of
        // num8 is therefore no larger than the matching digit of num7, so the difference is always
        // positive. Example: 274 and 153 give 121.
        int num4 = UnityEngine.Random.Range(1, num1 + 1);
        int num5 = UnityEngine.Random.Range(0, num2);
        int num6 = UnityEngine.Random.Range(1, num3);

        int num7 = num1 * 100 + num2 * 10 + num3;
        int num8 = num4 * 100 + num5 * 10 + num6;

        string leftData = "李大伯家养了" + num7 + "只鸡，第一天卖出了" + num8 + "只鸡，还剩下(①)只鸡。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num9 = num7 - num8;
        this.resultData = num9 + "";

        string problem = "李大伯家养了" + num7 + "只鸡，第一天卖出了" + num8 + "只鸡，还剩下(       )只鸡。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //小明买了一本故事书总共有364页，已经看了269页，还剩下（）页没看完。（百位退位）
    /*
* 小明买了一本故事书总共有474页，已经看了357页，还剩下（）页没看完。
* 小明买了一本故事书总共有598页，已经看了249页，还剩下（）页没看完。
* */

    private void ThreeDigitMinusThreeDigit_1()
    {
        // Same digit scheme as the chicken question, with a minuend hundreds digit of 3 or 4.
        int num1 = UnityEngine.Random.Range(3, 5);
        int num2 = UnityEngine.Random.Range(2, 10);
        int num3 = UnityEngine.Random.Range(2, 10);

        int num4 = UnityEngine.Random.Range(1, num1 + 1);
        int num5 = UnityEngine.Random.Range(0, num2);
        int num6 = UnityEngine.Random.Range(1, num3);

        int num7 = num1 * 100 + num2 * 10 + num3;
        int num8 = num4 * 100 + num5 * 10 + num6;

        string leftData = "小明买了一本故事书总共有" + num7 + "页，已经看了" + num8 + "页，还剩下(①)页没看完。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num9 = num7 - num8;
        this.resultData = num9 + "";

        string problem = "小明买了一本故事书总共有" + num7 + "页，已经看了" + num8 + "页，还剩下(       )页没看完。";
        this.problem = problem + "&" + rihgtData; //题干
    }



    //实验小学三年级总共有学生521人，其中男生有276人，女生有（）人。（百位退位）
    /*
    * 实验小学三年级总共有学生653人，其中男生有347人，女生有（）人。
    * */

    private void ThreeDigitMinusThreeDigit_2()
    {
        // Same digit scheme, with a minuend hundreds digit of 5 or 6.
        int num1 = UnityEngine.Random.Range(5, 7);
        int num2 = UnityEngine.Random.Range(2, 10);
        int num3 = UnityEngine.Random.Range(2, 10);

        int num4 = UnityEngine.Random.Range(1, num1 + 1);
        int num5 = UnityEngine.Random.Range(0, num2);
        int num6 = UnityEngine.Random.Range(1, num3);

        int num7 = num1 * 100 + num2 * 10 + num3;
        int num8 = num4 * 100 + num5 * 10 + num6;

        string leftData = "实验小学三年级总共有学生" + num7 + "人，其中男生有" + num8 + "人，女生有(①)人。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num9 = num7 - num8;
        this.resultData = num9 + "";

        string problem = "实验小学三年级总共有学生" + num7 + "人，其中男生有" + num8 + "人，女生有(       )人。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //某商场玩具汽车在打折，原价478元，现价389元，请问便宜了（）钱。（百位退位）
    /*
    * 某商场玩具汽车在打折，原价627元，现价349元，请问便宜了（）钱。
    * 某商场玩具汽车在打折，原价568元，现价356元，请问便宜了（）钱。
    * */
    private void ThreeDigitMinusThreeDigit_3()
    {
        // Same digit scheme, with a minuend hundreds digit of 4 to 6.
        int num1 = UnityEngine.Random.Range(4, 7);
        int num2 = UnityEngine.Random.Range(2, 10);
        int num3 = UnityEngine.Random.Range(2, 10);

        int num4 = UnityEngine.Random.Range(1, num1 + 1);
        int num5 = UnityEngine.Random.Range(0, num2);
        int num6 = UnityEngine.Random.Range(1, num3);

        int num7 = num1 * 100 + num2 * 10 + num3;
        int num8 = num4 * 100 + num5 * 10 + num6;

        string leftData = "某商场玩具汽车在打折，原价" + num7 + "元，现价" + num8 + "元，请问便宜了(①)钱。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num9 = num7 - num8;
        this.resultData = num9 + "";

        string problem = "某商场玩具汽车在打折，原价" + num7 + "元，现价" + num8 + "元，请问便宜了(       )钱。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //小红的爸爸身高183厘米，小红的身高是158厘米，爸爸比小红高（）厘米。（百位退位）
    private void ThreeDigitMinusThreeDigit_4()
    {
        // Both heights start with 1, so only the tens and units differ. Tens of 7–8 against 0–5,
        // and num6 below num3, keep the answer between 21 and 88. Example: 183 - 152 = 31.
        int num1 = 1;
        int num2 = UnityEngine.Random.Range(7, 9);
        int num3 = UnityEngine.Random.Range(2, 10);

        int num4 = 1;
        int num5 = UnityEngine.Random.Range(0, 6);
        int num6 = UnityEngine.Random.Range(1, num3);

        int num7 = num1 * 100 + num2 * 10 + num3;
        int num8 = num4 * 100 + num5 * 10 + num6;

        string leftData = "小红的爸爸身高" + num7 + "厘米，小红的身高是" + num8 + "厘米，爸爸比小红高(①)厘米。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num9 = num7 - num8;
        this.resultData = num9 + "";

        string problem = "小红的爸爸身高" + num7 + "厘米，小红的身高是" + num8 + "厘米，爸爸比小红高(        )厘米。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //小明沿着九龙湖公园跑500米，小明已经跑了415米，还剩下（）米没跑。（百位退位）
    private void ThreeDigitMinusThreeDigit_5()
    {
        // num7 is a whole hundred from 500 to 900. num2 is below num1 and num3 and num4 are 1 to
        // 9, so num8 is smaller and the subtraction borrows across both zero digits. Example: 500
        // - 415 = 85.
        int num1 = UnityEngine.Random.Range(5, 10);

        int num2 = UnityEngine.Random.Range(1, num1);
        int num3 = UnityEngine.Random.Range(1, 10);
        int num4 = UnityEngine.Random.Range(1, 10);

        int num7 = num1 * 100;
        int num8 = num2 * 100 + num3 * 10 + num4;

        string leftData = "小明沿着九龙湖公园跑" + num7 + "米，小明已经跑了" + num8 + "米，还剩下(①)米没跑。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num9 = num7 - num8;
        this.resultData = num9 + "";

        string problem = "小明沿着九龙湖公园跑" + num7 + "米，小明已经跑了" + num8 + "米，还剩下(        )米没跑。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //涵涵家距离学校889米，涵涵先是小跑了368米，然后慢走了279米，还剩下（）米才到学校。（突破十位退位）
    private void ThreeDigitMinusThreeDigit_6()
    {
        int num1 = UnityEngine.Random.Range(850, 1000);
        int num2 = UnityEngine.Random.Range(350, 400);
        int num3 = UnityEngine.Random.Range(250, 300);

        string leftData = "涵涵家距离学校" + num1 + "米，涵涵先是小跑了" + num2 + "米，然后慢走了" + num3 + "米，还剩下(①)米才到学校。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // The bounds keep the remainder between 152 and 399. Example: 889 - 368 - 279 = 242.
        int num9 = num1 - num2 - num3;
        this.resultData = num9 + "";

        string problem = "涵涵家距离学校" + num1 + "米，涵涵先是小跑了" + num2 + "米，然后慢走了" + num3 + "米，还剩下(       )米才到学校。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //王老师批改二年级数学试卷，已经批改了118份，二年级总共有174人，还剩下（）份试卷没批改完。（十位退位）
    /*
* 王老師批改二年级数学试卷，已经批改了132份，二年级总共有182人，还剩下（）份试卷没批改完。
* 王老師批改二年级数学试卷，已经批改了146份，二年级总共有169人，还剩下（）份试卷没批改完。
* */

    private void ThreeDigitMinusThreeDigit_7()
    {
        int num1 = UnityEngine.Random.Range(150, 200);
        int num2 = UnityEngine.Random.Range(100, 150);

        // The text gives the graded count num2 before the total num1. Totals of 150–199 and graded
        // counts of 100–149 make the answer 1 to 99.
        string leftData = "王老师批改二年级数学试卷，已经批改了" + num2 + "份，二年级总共有" + num1 + "人，还剩下(①)份试卷没批改完。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num9 = num1 - num2;
        this.resultData = num9 + "";

        string problem = "王老师批改二年级数学试卷，已经批改了" + num2 + "份，二年级总共有" + num1 + "人，还剩下(       )份试卷没批改完。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //高考总分是750分，小米预估扣了387分，那小明大概能考（）分。（十位退位）
    private void ThreeDigitMinusThreeDigit_8()
    {
        int num1 = UnityEngine.Random.Range(1, 3);
        int num2 = UnityEngine.Random.Range(0, 10);
        int num3 = UnityEngine.Random.Range(0, 10);

        // num4 runs from 100 to 299, so 750 - num4 gives 451 to 650. Example: 287 leaves 463.
        int num4 = num1 * 100 + num2 * 10 + num3;

        string leftData = "高考总分是750分，小米预估扣了" + num4 + "分，那小明大概能考(①)分。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num9 = 750 - num4;
        this.resultData = num9 + "";

        string problem = "高考总分是750分，小米预估扣了" + num4 + "分，那小明大概能考(       )分。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //小明家上个月电表是863度，这个月964度，那么小明家一个月用电量是（）度。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_9()
    {
        int num1 = UnityEngine.Random.Range(5, 10);
        int num2 = UnityEngine.Random.Range(5, 10);
        int num3 = UnityEngine.Random.Range(0, 10);

        // Range(num1 - 1, num1) can only return num1 - 1, so last month's hundreds digit is always
        // one below this month's.
        int num10 = UnityEngine.Random.Range(num1 - 1, num1);
        int num20 = UnityEngine.Random.Range(0, num2);
        int num30 = UnityEngine.Random.Range(1, num3);//控制个位数为0时，题目错


        int num4 = num1 * 100 + num2 * 10 + num3;
        int num40 = num10 * 100 + num20 * 10 + num30;

        string leftData = "小明家上个月电表是" + num40 + "度，这个月" + num4 + "度，那么小明家一个月用电量是(①)度。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // The tens of num40 are below num2, so the usage is a little over a hundred. Example: 964
        // - 853 = 111.
        int num9 = num4 - num40;
        this.resultData = num9 + "";

        string problem = "小明家上个月电表是" + num40 + "度，这个月" + num4 + "度，那么小明家一个月用电量是(       )度。";
        this.problem = problem + "&" + rihgtData; //题干
    }


    //商场在搞活动，满500元减80元，妈妈买了一件297元的披肩，一双343元的靴子，那么妈妈实际付了（）元钱。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_10()
    {
        int num1 = UnityEngine.Random.Range(200, 300);
        // The lower bound 501 - num1 makes the two prices total at least 501, so the 80 discount
        // always applies. The total stays at most 649, so it is deducted only once. Example: 297 +
        // 343 - 80 = 560.
        int num2 = UnityEngine.Random.Range(501 - num1, 351);

        string leftData = "商场在搞活动，满500元减80元，妈妈买了一件" + num1 + "元的披肩，一双" + num2 + "元的靴子，那么妈妈实际付了(①)元钱。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        int num3 = num1 + num2 - 80;
        this.resultData = num3 + "";

        string problem = "商场在搞活动，满500元减80元，妈妈买了一件" + num1 + "元的披肩，一双" + num2 + "元的靴子，那么妈妈实际付了(       )元钱。";
        this.problem = problem + "&" + rihgtData; //题干

    }

    //上午卖了274千克橘子，下午比上午少卖97千克，总共卖了（）千克橘子。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_11()
    {
        int num1 = UnityEngine.Random.Range(251, 300);
        int num2 = UnityEngine.Random.Range(45, 100);

        string leftData = "上午卖了" + num1 + "千克橘子，下午比上午少卖" + num2 + "千克，总共卖了(①)千克橘子。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // The afternoon amount is num1 - num2, so the day's total is 2 * num1 - num2. Example: 274
        // and 97 give 451.
        int num3 = num1 * 2 - num2;
        this.resultData = num3 + "";

        string problem = "上午卖了" + num1 + "千克橘子，下午比上午少卖" + num2 + "千克，总共卖了(        )千克橘子。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //电影院网上卖了248张票，线下卖了366张票，其中退了78张票，总共卖了（）张票。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_12()
    {
        int num1 = UnityEngine.Random.Range(201, 300);
        int num2 = UnityEngine.Random.Range(301, 400);
        int num3 = UnityEngine.Random.Range(45, 100);

        string leftData = "电影院网上卖了" + num1 + "张票，线下卖了" + num2 + "张票，其中退了" + num3 + "张票，总共卖了(①)张票。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // Refunds are taken off both sales channels together. Example: 248 + 366 - 78 = 536.
        int num4 = num1 + num2 - num3;
        this.resultData = num4 + "";

        string problem = "电影院网上卖了" + num1 + "张票，线下卖了" + num2 + "张票，其中退了" + num3 + "张票，总共卖了(        )张票。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //琪琪在做一道减法题，把被减数十位上的5错写成了9，减数个位上的6错写成了8，最后所得的差是775，正确的差是（）。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_13()
    {
        int num1 = UnityEngine.Random.Range(1, 7);
        // num2 above num1 makes the miswritten tens digit of the minuend larger. num4 below num3
        // makes the miswritten units digit of the subtrahend smaller. Both mistakes enlarge the
        // wrong difference.
        int num2 = UnityEngine.Random.Range(num1 + 1, 10);
        int num3 = UnityEngine.Random.Range(5, 10);
        int num4 = UnityEngine.Random.Range(1, num3);
        int num5 = UnityEngine.Random.Range(710, 800);

        string leftData = "琪琪在做一道减法题，把被减数十位上的" + num1 + "错写成了" + num2 + "，减数个位上的" + num3 + "错写成了" + num4 + "，最后所得的差是" + num5 + "，正确的差是(①)。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // Each step of the tens mistake added 10, and the units mistake added num3 - num4, so both
        // are taken back. Example: 5 written as 9, 6 written as 2, and a wrong result of 775 give
        // 775 - 40 + (2 - 6) = 731.
        int num6 = num5 - (num2 - num1) * 10 + (num4 - num3);
        this.resultData = num6 + "";

        string problem = "琪琪在做一道减法题，把被减数十位上的" + num1 + "错写成了" + num2 + "，减数个位上的" + num3 + "错写成了" + num4 + "，最后所得的差是" + num5 + "，正确的差是(       )。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //一个三位数减去576，丽丽计算时错把被减数百位和十位数的数字互换了，结果得279，请帮他算一算，正确的结果是（）。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_14()
    {
        // num4, the subtrahend, has hundreds and tens of 1 to 4, so it is at most 449.
        int num1 = UnityEngine.Random.Range(1, 5);
        int num2 = UnityEngine.Random.Range(1, 5);
        int num10 = UnityEngine.Random.Range(6, 10);
        int num20 = UnityEngine.Random.Range(6, 10);
        int num30 = UnityEngine.Random.Range(1, 10);

        int num3 = UnityEngine.Random.Range(0, 10);
        int shou, shi, ge;
        int num4 = num1 * 100 + num2 * 10 + num3;
        // num40 is the minuend with its hundreds and tens already swapped. Both digits are 6 to 9,
        // and num5 is the wrong difference shown to the student.
        int num40 = num10 * 100 + num20 * 10 + num30;
        int num5 = num40 - num4;
        // Integer division splits num40 into its hundreds, tens and units digits.
        shou = num40 / 100;
        shi = (num40 - shou * 100) / 10;
        ge = num40 - shou * 100 - shi * 10;


        string leftData = "一个三位数减去" + num4 + "，丽丽计算时错把被减数百位和十位数的数字互换了，结果得" + num5 + "，请帮他算一算，正确的结果是(①)。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // Swapping shi and shou back restores the real minuend, which is at least 600, so the
        // result stays positive. Example: 325 and 794 show 469; digits 7, 9 and 4 become 974, and
        // 974 - 325 = 649.
        int result = shi * 100 + shou * 10 + ge - num4;
        this.resultData = result + "";

        string problem = "一个三位数减去" + num4 + "，丽丽计算时错把被减数百位和十位数的数字互换了，结果得" + num5 + "，请帮他算一算，正确的结果是(       )。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //乐乐、伊伊、琪琪三个人在集邮票，乐乐给了伊伊27张，伊伊给了琪琪44张，现在三个人都是180张，伊伊原先有（）张邮票。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_15()
    {
        int num1 = UnityEngine.Random.Range(30, 51);
        int num2 = UnityEngine.Random.Range(35, 46);
        // Equal transfers would cancel out and make the answer exactly 180. Moving num2 to num1 +
        // 5 keeps them different, so num2 can reach 50.
        if (num1 == num2)
        {
            num2 = num1 + 5;
        }

        string leftData = "乐乐、伊伊、琪琪三个人在集邮票，乐乐给了伊伊" + num1 + "张，伊伊给了琪琪" + num2 + "张，现在三个人都是180张，伊伊原先有(①)张邮票。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // Undoing the transfers adds back what the middle person gave away and removes what they
        // received. Example: 40 and 44 give 180 - 40 + 44 = 184.
        int num3 = 180 - num1 + num2;
        this.resultData = num3 + "";

        string problem = "乐乐、伊伊、琪琪三个人在集邮票，乐乐给了伊伊" + num1 + "张，伊伊给了琪琪" + num2 + "张，现在三个人都是180张，伊伊原先有(       )张邮票。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //零件厂加工零件，昨天加工了286个零件，今天加工了378个零件，明天再加工（）个零件，这三天加工的零件能达到1000个。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_16()
    {
        int num1 = UnityEngine.Random.Range(201, 300);
        int num2 = UnityEngine.Random.Range(310, 400);

        string leftData = "零件厂加工零件，昨天加工了" + num1 + "个零件，今天加工了" + num2 + "个零件，明天再加工(①)个零件，这三天加工的零件能达到1000个。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // 1000 minus 201–299 and 310–399 leaves 302 to 489. Example: 286 and 378 leave 336.
        int num3 = 1000 - num1 - num2;
        this.resultData = num3 + "";

        string problem = "零件厂加工零件，昨天加工了" + num1 + "个零件，今天加工了" + num2 + "个零件，明天再加工(       )个零件，这三天加工的零件能达到1000个。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    //一条长766米的路，第一天修了203米，第二天修了238米，现在还剩（）米的路没有修。（突破百位进位）
    private void ThreeDigitMinusThreeDigit_17()
    {
        int num1 = UnityEngine.Random.Range(700, 800);
        int num2 = UnityEngine.Random.Range(200, 250);
        int num3 = UnityEngine.Random.Range(220, 300);

        string leftData = "一条长" + num1 + "米的路，第一天修了" + num2 + "米，第二天修了" + num3 + "米，现在还剩(①)米的路没有修。";
        this.leftData = leftData;
        this.rihgtData = "usually";//右数据

        this.topicName = "";

        // The bounds keep what is left between 152 and 379. Example: 766 - 203 - 238 = 325.
        int num4 = num1 - num2 - num3;
        this.resultData = num4 + "";

        string problem = "一条长" + num1 + "米的路，第一天修了" + num2 + "米，第二天修了" + num3 + "米，现在还剩(       )米的路没有修。";
        this.problem = problem + "&" + rihgtData; //题干
    }

    #endregion


    #region 图形的拼组与分解
    private void FoldRecognition(int num, int size)
    {
        Debug.Log(num);

        // Same flow as the subtraction router. Below 19 questions, num is the pool index and the
        // pool resets only when num is 1; otherwise a num under 18 is used directly.
        if (size < 19)
        {
            FoldRecognitionWay(num, 1, 18, 0);
            return;
        }

        if (num < 18)
        {
            FoldRecognition(num);
        }
        else
        {
            // Numbers of 18 or more are replaced by a random 0 to 17.
            int ran = UnityEngine.Random.Range(0, 18);
            FoldRecognition(ran);
        }
    }

    private void FoldRecognitionWay(int index, int startNum, int lengh, int num)
    {
        // The list is rebuilt only on the starting index, so later calls keep consuming what is
        // left.
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }

        // The drawn value plus num selects the question, and the entry is removed afterwards so it
        // is not drawn again in this run.
        int ran = Random.Range(0, topicList.Count);
        FoldRecognition(num + topicList[ran]);
        topicList.RemoveAt(ran);
    }

    /// <summary>
    /// Below 19 questions, a random set with no repeats is printed. Otherwise indices 0 to 17 are
    /// printed in order and the remaining slots are left empty but still end with ";".
    /// </summary>
    private void FoldRecognitionPrint(int size)
    {
        if (size < 19)
        {
            FoldRecognitionWay(0, 18, size);
            return;
        }

        for (int i = 0; i < size; i++)
        {
            if (i < 18)
            {
                FoldRecognition(i);
                // problem has to be appended before the next iteration's call overwrites it.
                topics += problem + ";";
            }
            else
            {
                topics += ";";
            }
        }
    }

    private void FoldRecognitionWay(int startNum, int num, int lengh)
    {
        // This overload always rebuilds the list and appends lengh problems to topics, each ended
        // by ";".
        topicList.Clear();
        TopicListInit(num);

        for (int h = 0; h < lengh; h++)
        {
            int ran = Random.Range(0, topicList.Count);
            FoldRecognition(startNum + topicList[ran]);
            topics += problem + ";";
            topicList.RemoveAt(ran);
        }
    }

    private void FoldRecognition(int num)
    {
        // Values 0 to 17 map to the same-numbered FoldRecognition_ method; other values match no
        // case and leave the question fields unchanged.
        switch (num)
        {
            case 0:
                FoldRecognition_0();
                break;
            case 1:
                FoldRecognition_1();
                break;
            case 2:
                FoldRecognition_2();
                break;
            case 3:
                FoldRecognition_3();
                break;
            case 4:
                FoldRecognition_4();
                break;
            case 5:
                FoldRecognition_5();
                break;
            case 6:
                FoldRecognition_6();
                break;
            case 7:
                FoldRecognition_7();
                break;
            case 8:
                FoldRecognition_8();
                break;
            case 9:
                FoldRecognition_9();
                break;
            case 10:
                FoldRecognition_10();
                break;
            case 11:
                FoldRecognition_11();
                break;
            case 12:
                FoldRecognition_12();
                break;
            case 13:
                FoldRecognition_13();
                break;
            case 14:
                FoldRecognition_14();
                break;
            case 15:
                FoldRecognition_15();
                break;
            case 16:
                FoldRecognition_16();
                break;
            case 17:
                FoldRecognition_17();
                break;

        }
    }
    #endregion


}
