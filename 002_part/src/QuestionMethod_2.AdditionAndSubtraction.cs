/*
 * Builds the addition and subtraction word problems for totals under 100, one question per method,
 * by writing the same five shared fields of the partial class: `leftData`, `rihgtData`,
 * `topicName`, `resultData` and `problem`. Most methods draw operands with
 * `UnityEngine.Random.Range`, whose integer form excludes the upper bound. Each method pours the
 * numbers into a fixed sentence and works out the answer with one or two additions or
 * subtractions. A few methods instead set a hard-coded question, or pick one of several fixed
 * variants. Each call overwrites the values left by the previous one, so the fields describe only
 * the most recently generated question.
 */
using UnityEngine;

/// <summary>
/// 100以内连加连减
/// </summary>
public partial class QuestionMethod_2 
{

    //小红踢毽子踢了32个，小兰踢的比小红多5个，小丽踢的比小兰多2个，算一算小丽踢了（      ）个。
    void AddNumber_5()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(28, 36);
        // Range(28, 36) gives 28 to 35 because the upper bound is excluded; with 2 to 10 and 2 to
        // 15 added on, the largest possible answer is 35 + 10 + 15 = 60.
        int addNumber2 = UnityEngine.Random.Range(2, 11);
        int addNumber3 = UnityEngine.Random.Range(2, 16);
        // In `leftData` the circled number ① marks where the answer goes, while `problem` below
        // spells the same sentence with a run of spaces in that spot.
        leftData = "小红踢毽子踢了" + addNumber1 + "个，小兰踢的比小红多" + addNumber2 + "个，小丽踢的比小兰多" + addNumber3 + "个，算一算小丽踢了(①)个。";
        // "usually" is the tag every plain text question in this file uses; the same value is
        // appended to `problem` after an "&" separator.
        rihgtData = "usually";
        topicName = "";
        // Xiaolan kicks `addNumber2` more than Xiaohong and Xiaoli kicks `addNumber3` more than
        // Xiaolan, so the three numbers add up; for example 32 + 5 + 2 = 39.
        int anAnswerNumber = addNumber2 + addNumber1 + addNumber3;
        // The answer is stored as text by concatenating it onto an empty string, so `resultData`
        // holds a decimal string such as "39".
        resultData = "" + anAnswerNumber;
        // `problem` is built as the question text, then "&", then the tag; here it reuses
        // `rihgtData`, while later methods write the literal "usually".
        problem = "小红踢毽子踢了" + addNumber1 + "个，小兰踢的比小红多" + addNumber2 + "个，小丽踢的比小兰多" + addNumber3 + "个，算一算小丽踢了(" + "       " + ")个。" + "&" + rihgtData;
    }

    //“妈妈在包饺子，已经包了50个饺子，还剩下25张饺子皮，那么原来总共有（     ）张饺子皮。”
    void AddNumber_6()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(40, 51);
        // The original number of wrappers is the dumplings already made plus the wrappers left
        // over: 40 to 50 plus 18 to 30 gives answers from 58 to 80.
        int addNumber2 = UnityEngine.Random.Range(18, 31);
        leftData = "妈妈在包饺子，已经包了" + addNumber1 + "个饺子，还剩下" + addNumber2 + "张饺子皮，那么原来总共有(①)张饺子皮。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "妈妈在包饺子，已经包了" + addNumber1 + "个饺子，还剩下" + addNumber2 + "张饺子皮，那么原来总共有(" + "        " + ")张饺子皮。" + "&" + "usually";
    }

    //“比 50 多 20 的数是（     ）。”
    void AddNumber_7()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(40, 51);
        // These are the same ranges as the dumpling question, so "the number that is `addNumber2`
        // more than `addNumber1`" also falls between 58 and 80.
        int addNumber2 = UnityEngine.Random.Range(18, 31);
        leftData = "比" + addNumber1 + "多" + addNumber2 + "的数是(①)。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "比" + addNumber1 + "多" + addNumber2 + "的数是(" + "       " + ")。" + "&" + "usually";
    }

    //“乌龟和兔子从一条路的两头面对面走来，两个小动物相遇时，乌龟走了18米，兔子走了45米，这条路长（     ）米。”
    void AddNumber_8()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(11, 25);
        // The two animals walk toward each other from opposite ends, so the road length is the sum
        // of both distances, for example 18 + 45 = 63 metres.
        int addNumber2 = UnityEngine.Random.Range(30, 55);
        leftData = "乌龟和兔子从一条路的两头面对面走来，两个小动物相遇时，乌龟走了" + addNumber1 + "米，兔子走了" + addNumber2 + "米，这条路长(①)米。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "乌龟和兔子从一条路的两头面对面走来，两个小动物相遇时，乌龟走了" + addNumber1 + "米，兔子走了" + addNumber2 + "米，这条路长(" + "        " + ")米。" + "&" + "usually";
    }

    //“学校作文比赛，一等奖有35个，二等奖有45个，一共评了（     ）个奖。”
    void AddNumber_9()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(30, 40);
        // The first-prize count of 30 to 39 and the second-prize count of 40 to 49 give a total
        // between 70 and 88.
        int addNumber2 = UnityEngine.Random.Range(40, 50);
        leftData = "学校作文比赛，一等奖有" + addNumber1 + "个，二等奖有" + addNumber2 + "个，一共评了(①)个奖。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "学校作文比赛，一等奖有" + addNumber1 + "个，二等奖有" + addNumber2 + "个，一共评了(" + "        " + ")个奖。" + "&" + "usually";
    }

    //“二年级植树活动，一班种了28棵树，二班种了32棵树，两个班一共种了（     ）棵树。”
    void AddNumber_10()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(25, 40);
        // The class counts 25 to 39 and 30 to 49 keep the sum at 88 or less.
        int addNumber2 = UnityEngine.Random.Range(30, 50);
        leftData = "二年级植树活动，一班种了" + addNumber1 + "棵树，二班种了" + addNumber2 + "棵树，两个班一共种了(①)棵树。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "二年级植树活动，一班种了" + addNumber1 + "棵树，二班种了" + addNumber2 + "棵树，两个班一共种了(" + "        " + ")棵树。" + "&" + "usually";
    }

    //“二年三班语文考试，已经有15个同学先交卷了，还有15个同学没交卷，那么二年三班一共有（     ）个同学。”
    void AddNumber_11()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(11, 20);
        // The students who handed in plus those who have not make up the whole class: 11 to 19
        // plus 12 to 18, so 23 to 37.
        int addNumber2 = UnityEngine.Random.Range(12, 19);
        leftData = "二年三班语文考试，已经有" + addNumber1 + "个同学先交卷了，还有" + addNumber2 + "个同学没交卷，那么二年三班一共有(①)个同学。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "二年三班语文考试，已经有" + addNumber1 + "个同学先交卷了，还有" + addNumber2 + "个同学没交卷，那么二年三班一共有(" + "       " + ")个同学。" + "&" + "usually";
    }

    //“动物园里有猴子24只，企鹅比猴子多16个只，请问企鹅有（     ）只。”
    void AddNumber_12()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(31, 40);
        // Penguins are monkeys plus the extra count; for example 31 + 8 = 39 is the smallest
        // possible answer.
        int addNumber2 = UnityEngine.Random.Range(8, 19);
        leftData = "动物园里有猴子" + addNumber1 + "只，企鹅比猴子多" + addNumber2 + "个只，请问企鹅有(①)只。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "动物园里有猴子" + addNumber1 + "只，企鹅比猴子多" + addNumber2 + "个只，请问企鹅有(" + "        " + ")只。" + "&" + "usually";
    }

    //“小凯今年7岁，奶奶比小凯大54岁，奶奶今年（     ）岁。”
    void AddNumber_13()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(6, 18);
        // The grandmother's age is the child's age of 6 to 17 plus a gap of 50 to 58, so 56 to 75.
        int addNumber2 = UnityEngine.Random.Range(50, 59);
        leftData = "小凯今年" + addNumber1 + "岁，奶奶比小凯大" + addNumber2 + "岁，奶奶今年(①)岁。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "小凯今年" + addNumber1 + "岁，奶奶比小凯大" + addNumber2 + "岁，奶奶今年(" + "       " + ")岁。" + "&" + "usually";
    }

    //“洋娃娃32元一个，玩具汽车40元一个，买这两个玩具需要（     ）元钱。”
    void AddNumber_14()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(28, 39);
        // A doll price of 28 to 38 plus a toy car price of 20 to 49 gives at most 87 yuan.
        int addNumber2 = UnityEngine.Random.Range(20, 50);
        leftData = "洋娃娃" + addNumber1 + "元一个，玩具汽车" + addNumber2 + "元一个，买这两个玩具需要(①)元钱。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "洋娃娃" + addNumber1 + "元一个，玩具汽车" + addNumber2 + "元一个，买这两个玩具需要(" + "        " + ")元钱。" + "&" + "usually";
    }

    //“小天在做数学口算题，上午做了32道，下午做了48道，小天一共做了（     ）道题。”
    void AddNumber_15()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(28, 39);
        // The morning count of 28 to 38 plus the afternoon count of 25 to 49 stays under 100.
        int addNumber2 = UnityEngine.Random.Range(25, 50);
        leftData = "小天在做数学口算题，上午做了" + addNumber1 + "道，下午做了" + addNumber2 + "道，小天一共做了(①)道题。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "小天在做数学口算题，上午做了" + addNumber1 + "道，下午做了" + addNumber2 + "道，小天一共做了(" + "       " + ")道题。" + "&" + "usually";
    }

    //“哥哥今年10岁，妹妹今年8岁，两个人加起来（     ）岁。”
    void AddNumber_16()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(8, 18);
        // The sister is always exactly two years younger, so the answer is 2 × `addNumber1` − 2;
        // for example 10 and 8 give 18.
        int addNumber2 = addNumber1 - 2;
        leftData = "哥哥今年" + addNumber1 + "岁，妹妹今年" + addNumber2 + "岁，两个人加起来(①)岁。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "哥哥今年" + addNumber1 + "岁，妹妹今年" + addNumber2 + "岁，两个人加起来(" + "       " + ")岁。" + "&" + "usually";
    }

    //“衣服50元，裤子40元，一共花了（     ）元。”
    void AddNumber_17()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(45, 55);
        // Clothes at 45 to 54 and trousers at 35 to 44 give totals from 80 to 98.
        int addNumber2 = UnityEngine.Random.Range(35, 45);
        leftData = "衣服" + addNumber1 + "元，裤子" + addNumber2 + "元，一共花了(①)元。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "衣服" + addNumber1 + "元，裤子" + addNumber2 + "元，一共花了(" + "       " + ")元。" + "&" + "usually";
    }

    //“水果店柚子45个，西瓜40个，一共有（     ）个水果。”
    void AddNumber_18()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(25, 55);
        // Grapefruit at 25 to 54 plus watermelons at 35 to 44 give at most 98 fruit.
        int addNumber2 = UnityEngine.Random.Range(35, 45);
        leftData = "水果店柚子" + addNumber1 + "个，西瓜" + addNumber2 + "个，一共有(①)个水果。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "水果店柚子" + addNumber1 + "个，西瓜" + addNumber2 + "个，一共有(" + "       " + ")个水果。" + "&" + "usually";
    }

    //“王爷爷养了29只鸭子，鸡的数量比鸭子多16只，请问王爷爷养了（     ）只鸡。”
    void AddNumber_19()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(15, 55);
        // Chickens equal ducks plus the extra count: 15 to 54 plus 5 to 29, at most 83.
        int addNumber2 = UnityEngine.Random.Range(5, 30);
        leftData = "王爷爷养了" + addNumber1 + "只鸭子，鸡的数量比鸭子多" + addNumber2 + "只，请问王爷爷养了(①)只鸡。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "王爷爷养了" + addNumber1 + "只鸭子，鸡的数量比鸭子多" + addNumber2 + "只，请问王爷爷养了(" + "       " + ")只鸡。" + "&" + "usually";

    }

    //“工厂原来了一批零件，第一车装了42千克零件，第二车比第一车多装6千克零件，第二车装了（     ）千克零件。”
    void AddNumber_20()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(35, 50);
        // The second truck's load is the first load of 35 to 49 plus 5 to 15, so 40 to 64
        // kilograms.
        int addNumber2 = UnityEngine.Random.Range(5, 16);
        leftData = "工厂原来了一批零件，第一车装了" + addNumber1 + "千克零件，第二车比第一车多装" + addNumber2 + "千克零件，第二车装了(①)千克零件。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "工厂原来了一批零件，第一车装了" + addNumber1 + "千克零件，第二车比第一车多装" + addNumber2 + "千克零件，第二车装了(" + "       " + ")千克零件。" + "&" + "usually";

    }

    //“加工厂工人上午加工了45个玩具，下午加工了37个玩具，一天总共加工了（     ）个玩具。”
    void AddNumber_21()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(35, 50);
        // The upper bound depends on the morning count so the total stays below 99: with 49 in the
        // morning the afternoon is drawn from 30 to 49, and the sum is at most 98.
        int addNumber2 = UnityEngine.Random.Range(30, 99 - addNumber1);
        leftData = "加工厂工人上午加工了" + addNumber1 + "个玩具，下午加工了" + addNumber2 + "个玩具，一天总共加工了(①)个玩具。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "加工厂工人上午加工了" + addNumber1 + "个玩具，下午加工了" + addNumber2 + "个玩具，一天总共加工了(" + "       " + ")个玩具。" + "&" + "usually";

    }

    //“奇奇完套圈游戏，第一次得分21分，第二次得分28分，两次一共得（     ）分。”
    void AddNumber_22()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(21, 30);
        // Scores of 21 to 29 and 25 to 29 give totals from 46 to 58.
        int addNumber2 = UnityEngine.Random.Range(25, 30);
        leftData = "奇奇完套圈游戏，第一次得分" + addNumber1 + "分，第二次得分" + addNumber2 + "分，两次一共得(①)分。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "奇奇完套圈游戏，第一次得分" + addNumber1 + "分，第二次得分" + addNumber2 + "分，两次一共得(" + "       " + ")分。" + "&" + "usually";

    }

    //“妈妈买了一箱苹果，吃了15个，还剩下18个，这一箱苹果一共有（     ）个。”
    void AddNumber_23()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(15, 20);
        // Apples eaten plus apples left make up the whole box: 15 to 19 plus 8 to 19.
        int addNumber2 = UnityEngine.Random.Range(8, 20);
        leftData = "妈妈买了一箱苹果，吃了" + addNumber1 + "个，还剩下" + addNumber2 + "个，这一箱苹果一共有(①)个。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "妈妈买了一箱苹果，吃了" + addNumber1 + "个，还剩下" + addNumber2 + "个，这一箱苹果一共有(" + "       " + ")个。" + "&" + "usually";

    }

    //“果园里有梨树29棵，桃树比梨树多20棵，桃树有（     ）棵。”
    void AddNumber_24()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(19, 50);
        // Peach trees are pear trees plus the extra count, at most 49 + 29 = 78.
        int addNumber2 = UnityEngine.Random.Range(15, 30);
        leftData = "果园里有梨树" + addNumber1 + "棵，桃树比梨树多" + addNumber2 + "棵，桃树有(①)棵。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "果园里有梨树" + addNumber1 + "棵，桃树比梨树多" + addNumber2 + "棵，桃树有(" + "       " + ")棵。" + "&" + "usually";

    }

    //“花店里进了一些玫瑰花，卖了29支，还剩下29支，总共有（     ）支玫瑰花。”
    void AddNumber_25()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(20, 50);
        // Roses sold plus roses left give the total stock, from 39 to 84.
        int addNumber2 = UnityEngine.Random.Range(19, 36);
        leftData = "花店里进了一些玫瑰花，卖了" + addNumber1 + "支，还剩下" + addNumber2 + "支，总共有(①)支玫瑰花。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "花店里进了一些玫瑰花，卖了" + addNumber1 + "支，还剩下" + addNumber2 + "支，总共有(" + "       " + ")支玫瑰花。" + "&" + "usually";

    }

    //“小明今年10岁，爸爸比小明大29岁，4年以后，爸爸比小明大（     ）岁。”
    void AddNumber_26()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(6, 18);
        // The father's age is not needed for the answer but still appears in the sentence, so the
        // child has to ignore it.
        int addNumber2 = UnityEngine.Random.Range(25, 30);
        int addNumber3 = UnityEngine.Random.Range(2, 11);
        leftData = "小明今年" + addNumber1 + "岁，爸爸比小明大" + addNumber2 + "岁，" + addNumber3 + "年以后，爸爸比小明大(①)岁。";
        rihgtData = "usually";
        topicName = "";
        // An age gap does not change over time, so the answer is just the gap; for 10, 29 and 4
        // years later it is still 29.
        int anAnswerNumber = addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "小明今年" + addNumber1 + "岁，爸爸比小明大" + addNumber2 + "岁，" + addNumber3 + "年以后，爸爸比小明大(" + "       " + ")岁。" + "&" + "usually";

    }

    //“小红今年10岁，妈妈比小红大29岁，4年以后，妈妈（     ）岁。”
    void AddNumber_27()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(6, 18);
        int addNumber2 = UnityEngine.Random.Range(25, 30);
        int addNumber3 = UnityEngine.Random.Range(2, 11);
        leftData = "小红今年" + addNumber1 + "岁，妈妈比小红大" + addNumber2 + "岁，" + addNumber3 + "年以后，妈妈(①)岁。";
        rihgtData = "usually";
        topicName = "";
        // The mother's age now is the child's age plus the gap, and the extra years are added on
        // top: 10 + 29 + 4 = 43.
        int anAnswerNumber = addNumber2 + addNumber1 + addNumber3;
        resultData = "" + anAnswerNumber;
        problem = "小红今年" + addNumber1 + "岁，妈妈比小红大" + addNumber2 + "岁，" + addNumber3 + "年以后，妈妈(" + "        " + ")岁。" + "&" + "usually";

    }

    //“小明的前面有12个人，小明的后面有25个人，总共有（     ）个人在排队。”
    void AddNumber_28()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(8, 16);
        int addNumber2 = UnityEngine.Random.Range(20, 30);
        leftData = "小明的前面有" + addNumber1 + "个人，小明的后面有" + addNumber2 + "个人，总共有(①)个人在排队。";
        rihgtData = "usually";
        topicName = "";
        // The extra 1 counts Xiaoming himself in the queue; for 12 people ahead and 25 behind the
        // total is 12 + 25 + 1 = 38.
        int anAnswerNumber = addNumber1 + addNumber2 + 1;
        resultData = "" + anAnswerNumber;
        problem = "小明的前面有" + addNumber1 + "个人，小明的后面有" + addNumber2 + "个人，总共有(" + "       " + ")个人在排队。" + "&" + "usually";



    }

    //“浩浩给妹妹15张后，还比妹妹多10张，原来浩浩比妹妹多（     ）张。”
    void AddNumber_29()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(5, 20);
        // The giver's lead is twice the amount given plus the remaining lead, since the giver
        // loses it and the receiver gains it. For example 2 × 15 + 10 = 40.
        int addNumber2 = UnityEngine.Random.Range(3, 16);
        leftData = "浩浩给妹妹" + addNumber1 + "张邮票后，还比妹妹多" + addNumber2 + "张，原来浩浩比妹妹多(①)张邮票。";
        rihgtData = "usually";
        topicName = "";
        // With 5 to 19 stamps given and a remaining lead of 3 to 15, the answer ranges from 2 × 5
        // + 3 = 13 to 2 × 19 + 15 = 53.
        int anAnswerNumber = addNumber1 * 2 + addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "浩浩给妹妹" + addNumber1 + "张邮票后，还比妹妹多" + addNumber2 + "张，原来浩浩比妹妹多(      )张邮票。" + "&" + "usually";

    }

    //“在（     ）里最大能填到几”
    void AddNumber_30()
    {
        //你补充的数字
        string showLeftData = "(\u00A0)里最大能填到几\n15+(①)>45；35>13+(②)；59+(③)<92；(④)+25<53";
        // This question is fixed, with no random numbers: four inequalities, each with its own
        // blank ① to ④ in `leftData`.
        leftData = showLeftData;
        rihgtData = "usually";
        topicName = "";
        // The four answers are joined by underscores in blank order; for example 35 > 13 + 21
        // holds, while 22 would make both sides equal to 35.
        resultData = "" + "31_21_32_27";
        // In the `problem` form each of the four blanks is a run of spaces inside brackets, in the
        // same order as the underscore-separated answers.
        problem = "(  )里最大能填到几\n15 + (       ) > 45；35 > 13 + (       )；59 + (       ) < 92；(       ) + 25 < 53" + "&" + "usually";

    }

    //“根据下列算式请算一算。”
    void AddNumber_31()
    {
        // `aType` is 0 or 1, so the method picks between two fixed variants with equal chance.
        int aType = UnityEngine.Random.Range(0, 2);

        //你补充的数字
        string showLeftData = "根据下列算式请算一算。";
        leftData = showLeftData;
        if (aType == 0)
        {
            // Instead of "usually", the tag here is a composite string that differs between the
            // two variants; it also goes after the "&" in `problem`.
            rihgtData = "MA1x1&&AN_31_0";
            topicName = "";
            // The two answers for blanks that are not shown in the prompt text are joined with an
            // underscore, "5_1" in this variant and "2_6" in the other.
            resultData = "" + "5_1";
            problem = "根据下列算式请算一算。" + "&" + "MA1x1&&an_31_0";
        }

        else
        {
            rihgtData = "MA1x1&&AN_31_1";
            topicName = "";
            resultData = "" + "2_6";
            problem = "根据下列算式请算一算。" + "&" + "MA1x1&&an_31_1";
        }

    }

    //“总共有下面5张卡片，怎么摆竖式才能使结果最大？（只能摆两位数加两位数的竖式）最大的结果是（     ）”
    void AddNumber_32()
    {
        //你补充的数字
        string showLeftData = "总共有下面5张卡片，怎么摆竖式才能使结果最大？（只能摆两位数加两位数的竖式）最大的结果是(①)";
        leftData = showLeftData;
        // The prompt refers to five cards that are not in the text, so this question uses its own
        // composite tag in place of "usually", and the answer is a fixed "73".
        rihgtData = "MA9x1&&AN_32";
        topicName = "";
        resultData = "" + "73";
        problem = "总共有下面5张卡片，怎么摆竖式才能使结果最大？（只能摆两位数加两位数的竖式）最大的结果是(       )" + "&" + "MA9x1&&an_32";
    }

    void AddNumber_33()
    {
    }
    //“根据下面数字，找找规律，图三应该填入的数字是（     ）”
    void AddNumber_34()
    {
        //你补充的数字
        string showLeftData = "根据下面数字，找找规律，图三应该填入的数字是(①)";
        leftData = showLeftData;
        // Like the card question, the number pattern is not in the text, so the tag differs from
        // "usually" and the answer is a fixed "6".
        rihgtData = "MA32x19&&AN_34";
        topicName = "";
        resultData = "" + "6";
        problem = "根据下面数字，找找规律，图三应该填入的数字是(       )" + "&" + "MA32x19&&an_34";
    }

    //随机添加填空规律题
    void AddNumber_35()
    {
        // `showType` runs from 0 to 6; branches 0 to 5 are tested explicitly and the final `else`
        // handles 6, so each draw sets all three variables.
        int showType = UnityEngine.Random.Range(0, 7);

        //你补充的数字
        string showLeftData = "找规律填空。\n";
        string rightAndProblemLeftString;

        if (showType == 0)
        {
            // Each branch fills two blanks in a fixed arithmetic sequence, here counting up by 4.
            rightAndProblemLeftString = "4，8，12，16，(①)，(②)";
            problem = "4，8，12，16，(      )，(      )";
            // The two missing terms are joined by an underscore in blank order: 4 × 5 = 20 and 4 ×
            // 6 = 24 give "20_24".
            resultData = "" + "20" + "_" + "24";
        }
        else if (showType == 1)
        {
            // This sequence counts down by 3, so the gaps are 33 − 3 = 30 and 27 − 3 = 24.
            rightAndProblemLeftString = "39，36，33，(①)，27，(②)";
            problem = "39，36，33，(      )，27，(      )";
            resultData = "" + "30" + "_" + "24";
        }
        else if (showType == 2)
        {
            rightAndProblemLeftString = "7，14，21，(①)，35，(②)";
            problem = "7，14，21，(      )，35，(      )";
            resultData = "" + "28" + "_" + "42";
        }
        else if (showType == 3)
        {
            rightAndProblemLeftString = "10，(①)，30，(②)，50，60";
            problem = "10，(      )，30，(      )，50，60";
            resultData = "" + "20" + "_" + "40";
        }
        else if (showType == 4)
        {
            rightAndProblemLeftString = "(①)，10，15，20，(②)";
            problem = "(      )，10，15，20，(      )";
            resultData = "" + "5" + "_" + "25";
        }
        else if (showType == 5)
        {
            rightAndProblemLeftString = "11，22，33，(①)，55，(②)";
            problem = "11，22，33，(      )，55，(      )";
            resultData = "" + "44" + "_" + "66";
        }
        else
        {
            rightAndProblemLeftString = "45，54，(①)，72，(②)";
            problem = "45，54，(      )，72，(      )";
            resultData = "" + "63" + "_" + "81";
        }
        // `leftData` is the shared heading "找规律填空。" and a newline, followed by the chosen sequence
        // with circled markers.
        leftData = showLeftData + rightAndProblemLeftString;
        rihgtData = "usually";
        topicName = "";
        // `problem` holds only the bare sequence from the branch at this point; it has to be read
        // here, before the next line overwrites it with the heading, "&" and the tag.
        string showProblemLeftString = showLeftData + problem;
        problem = showProblemLeftString + "&" + rihgtData;
    }

    //“比85少19的数是（     ）。”
    void SubtractionNumber_0()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(45, 99);
        // The larger number of 45 to 98 minus 3 to 39 always leaves at least 45 − 39 = 6, so the
        // answer is never negative.
        int addNumber2 = UnityEngine.Random.Range(3, 40);
        leftData = "比" + addNumber1 + "少" + addNumber2 + "的数是(①)。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "比" + addNumber1 + "少" + addNumber2 + "的数是(" + "       " + ")。" + "&" + "usually";
    }

    //“猪圈里有29只猪，跑了17只，还剩下（     ）只猪。”
    void SubtractionNumber_1()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(25, 35);
        // 25 to 34 pigs minus 3 to 19 that ran away leaves at least 6.
        int addNumber2 = UnityEngine.Random.Range(3, 20);
        leftData = "猪圈里有" + addNumber1 + "只猪，跑了" + addNumber2 + "只，还剩下(①)只猪。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "猪圈里有" + addNumber1 + "只猪，跑了" + addNumber2 + "只，还剩下(" + "       " + ")只猪。" + "&" + "usually";
    }

    //“小红家有35只鸭，卖了17只，还剩下（     ）只。”
    void SubtractionNumber_2()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(22, 46);
        // 22 to 45 ducks minus 8 to 19 sold leaves at least 3.
        int addNumber2 = UnityEngine.Random.Range(8, 20);
        leftData = "小红家有" + addNumber1 + "只鸭，卖了" + addNumber2 + "只，还剩下(①)只。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "小红家有" + addNumber1 + "只鸭，卖了" + addNumber2 + "只，还剩下(" + "        " + ")只。" + "&" + "usually";
    }

    //“游乐园规定，身高1米的儿童需要买全票，小明身高95厘米。他要再长（     ）厘米就需要买全票了。”
    void SubtractionNumber_3()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(70, 100);
        // A height of 70 to 99 cm is always below the 100 cm full-ticket line.
        leftData = "游乐园规定，身高1米的儿童需要买全票，小明身高" + addNumber1 + "厘米。他要再长(①)厘米就需要买全票了。";
        rihgtData = "usually";
        topicName = "";
        // One metre is 100 cm, so the growth still needed is 100 minus the height, from 1 to 30;
        // for example 100 − 95 = 5.
        int anAnswerNumber = 100 - addNumber1;
        resultData = "" + anAnswerNumber;
        problem = "游乐园规定，身高1米的儿童需要买全票，小明身高" + addNumber1 + "厘米。他要再长(" + "       " + ")厘米就需要买全票了。" + "&" + "usually";
    }

    //“花园里原来有45只小蜜蜂，飞走了26只小蜜蜂，还剩下（     ）只小蜜蜂。”
    void SubtractionNumber_4()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(38, 46);
        // The upper bound is `addNumber1` − 4, so at most `addNumber1` − 5 bees fly away and at
        // least 5 remain; with 38 bees the draw is 20 to 33.
        int addNumber2 = UnityEngine.Random.Range(20, addNumber1 - 4);
        leftData = "花园里原来有" + addNumber1 + "只小蜜蜂，飞走了" + addNumber2 + "只小蜜蜂，还剩下(①)只小蜜蜂。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "花园里原来有" + addNumber1 + "只小蜜蜂，飞走了" + addNumber2 + "只小蜜蜂，还剩下(" + "        " + ")只小蜜蜂。" + "&" + "usually";
    }

    //“汽车站原来有50辆汽车，开走了13辆，还剩下（     ）辆汽车。”
    void SubtractionNumber_5()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(30, 51);
        // 30 to 50 buses minus 10 to 22 that leave gives at least 8.
        int addNumber2 = UnityEngine.Random.Range(10, 23);
        leftData = "汽车站原来有" + addNumber1 + "辆汽车，开走了" + addNumber2 + "辆，还剩下(①)辆汽车。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "汽车站原来有" + addNumber1 + "辆汽车，开走了" + addNumber2 + "辆，还剩下(" + "        " + ")辆汽车。" + "&" + "usually";
    }

    //“学校买来了34本故事书，同学们借走了13本故事书，还剩下（     ）本。”
    void SubtractionNumber_6()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(25, 36);
        // 25 to 35 books minus 6 to 19 borrowed leaves at least 6.
        int addNumber2 = UnityEngine.Random.Range(6, 20);
        leftData = "学校买来了" + addNumber1 + "本故事书，同学们借走了" + addNumber2 + "本故事书，还剩下(①)本。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "学校买来了" + addNumber1 + "本故事书，同学们借走了" + addNumber2 + "本故事书，还剩下(" + "       " + ")本。" + "&" + "usually";
    }

    //“水果店总共进了88千克的苹果，上午卖了28千克的苹果，还剩下（     ）千克苹果。”
    void SubtractionNumber_7()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(70, 100);
        // 70 to 99 kilograms minus 25 to 35 sold leaves between 35 and 74.
        int addNumber2 = UnityEngine.Random.Range(25, 36);
        leftData = "水果店总共进了" + addNumber1 + "千克的苹果，上午卖了" + addNumber2 + "千克水果，还剩下(①)千克苹果。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "水果店总共进了" + addNumber1 + "千克的苹果，上午卖了" + addNumber2 + "千克水果，还剩下(" + "       " + ")千克苹果。" + "&" + "usually";
    }

    //“牛牛参加百米赛跑，已经跑了60米，还需要跑（     ）米就到达终点。”
    void SubtractionNumber_8()
    {
        // Metres already run are 40 to 69, always short of the 100 m finish.
        int addNumber1 = UnityEngine.Random.Range(40, 70);
        leftData = "牛牛参加百米赛跑，已经跑了" + addNumber1 + "米，还需要跑(①)米就到达终点。";
        rihgtData = "usually";
        topicName = "";
        // The distance left is 100 minus what has been run, from 31 to 60; for example 100 − 60 =
        // 40.
        int anAnswerNumber = (100 - addNumber1);
        resultData = "" + anAnswerNumber;
        problem = "牛牛参加百米赛跑，已经跑了" + addNumber1 + "米，还需要跑(" + "       " + ")米就到达终点。" + "&" + "usually";
    }

    //“一个班有女生20人，男生比女生少5人，男生有（     ）人。”
    void SubtractionNumber_9()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(20, 26);
        // 20 to 25 girls and 5 to 9 fewer boys give 11 to 20 boys.
        int addNumber2 = UnityEngine.Random.Range(5, 10);
        leftData = "一个班有女生" + addNumber1 + "人，男生比女生少" + addNumber2 + "人，男生有(①)人。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "一个班有女生" + addNumber1 + "人，男生比女生少" + addNumber2 + "人，男生有(" + "       " + ")人。" + "&" + "usually";
    }

    //“小海吹了36个气球，有7个破了，还剩下（     ）个没破。”
    void SubtractionNumber_10()
    {
        int addNumber1 = UnityEngine.Random.Range(25, 40);
        // 25 to 39 balloons minus 5 to 12 burst leaves at least 13.
        int addNumber2 = UnityEngine.Random.Range(5, 13);
        leftData = "小海吹了" + addNumber1 + "个气球，有" + addNumber2 + "个破了，还剩下(①)个没破。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "小海吹了" + addNumber1 + "个气球，有" + addNumber2 + "个破了，还剩下(" + "        " + ")个没破。" + "&" + "usually";
    }

    //“花园里有红花30盆，黄花43盆，再种（     ）盆红花就和黄花同样多。”
    void SubtractionNumber_11()
    {
        int addNumber1 = UnityEngine.Random.Range(21, 33);
        // The yellow count starts 5 above the red count, so the difference is at least 5; with the
        // red count at most 32 the lower bound of 37 stays below the upper bound of 40.
        int addNumber2 = UnityEngine.Random.Range(addNumber1 + 5, 40);
        leftData = "花园里有红花" + addNumber1 + "盆，黄花" + addNumber2 + "盆，再种(①)盆红花就和黄花同样多。";
        rihgtData = "usually";
        topicName = "";
        // The red flowers still to plant are yellow minus red; for example 43 − 30 = 13.
        int anAnswerNumber = addNumber2 - addNumber1;
        resultData = "" + anAnswerNumber;
        problem = "花园里有红花" + addNumber1 + "盆，黄花" + addNumber2 + "盆，再种(" + "       " + ")盆红花就和黄花同样多。" + "&" + "usually";
    }

    //“图书角有故事书35本，绘画书比故事书少5本，绘画书有（     ）本。”
    void SubtractionNumber_12()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(29, 45);
        // 29 to 44 story books minus 3 to 17 gives at least 12 drawing books.
        int addNumber2 = UnityEngine.Random.Range(3, 18);
        leftData = "图书角有故事书" + addNumber1 + "本，绘画书比故事书少" + addNumber2 + "本，绘画书有(①)本。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "图书角有故事书" + addNumber1 + "本，绘画书比故事书少" + addNumber2 + "本，绘画书有(" + "       " + ")本。" + "&" + "usually";
    }

    //“爸爸有100元钱，买课外书用了69元，还剩下（     ）元。”
    void SubtractionNumber_13()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(50, 100);
        // 50 to 99 yuan minus 30 to 47 spent leaves at least 3.
        int addNumber2 = UnityEngine.Random.Range(30, 48);
        leftData = "爸爸有" + addNumber1 + "元钱，买课外书用了" + addNumber2 + "元，还剩下(①)元。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "爸爸有" + addNumber1 + "元钱，买课外书用了" + addNumber2 + "元，还剩下(" + "       " + ")元。" + "&" + "usually";
    }

    //“最大的两位数比最小的两位数大（     ）。”
    void SubtractionNumber_14()
    {
        leftData = "最大的两位数比最小的两位数大(①)。";
        rihgtData = "usually";
        topicName = "";
        // The largest two-digit number is 99 and the smallest is 10, so the fixed answer is 99 −
        // 10 = 89.
        resultData = "" + "89";
        problem = "最大的两位数比最小的两位数大(" + "       " + ")。" + "&" + "usually";
    }

    //“一辆大巴车有32名乘客，第一站下去的乘客比上来的乘客多6人，现在车里有（     ）名乘客。”
    void SubtractionNumber_15()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(30, 42);
        // The extra number of passengers getting off is the net drop in passengers, so the answer
        // is the starting count minus it; for example 32 − 6 = 26.
        int addNumber2 = UnityEngine.Random.Range(5, 11);
        leftData = "一辆大巴车有" + addNumber1 + "名乘客，第一站下去的乘客比上来的乘客多" + addNumber2 + "人，现在车里有(①)名乘客。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "一辆大巴车有" + addNumber1 + "名乘客，第一站下去的乘客比上来的乘客多" + addNumber2 + "人，现在车里有(" + "        " + ")名乘客。" + "&" + "usually";

    }

    //“养鸡场有母鸡82只，公鸡比母鸡少20只，公鸡有（     ）只。”
    void SubtractionNumber_16()
    {
        //你补充的数字
        int addNumber1 = UnityEngine.Random.Range(65, 89);
        // 65 to 88 hens and 10 to 25 fewer roosters give at least 40 roosters.
        int addNumber2 = UnityEngine.Random.Range(10, 26);
        leftData = "养鸡场有母鸡" + addNumber1 + "只，公鸡比母鸡少" + addNumber2 + "只，公鸡有(①)只。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "养鸡场有母鸡" + addNumber1 + "只，公鸡比母鸡少" + addNumber2 + "只，公鸡有(" + "       " + ")只。" + "&" + "usually";

    }

    //“小红家的左边是小丽家，右边是小苗家，小红家距离小丽家有31米远，小苗家距离小丽家有81米元，小红家距离小苗家（     ）米。”
    void SubtractionNumber_17()
    {
        // Xiaoli's house and Xiaomiao's house are on opposite sides of Xiaohong's, so Xiaohong's
        // distance to Xiaomiao is the Xiaoli–Xiaomiao distance minus the Xiaohong–Xiaoli distance.
        int addNumber1 = UnityEngine.Random.Range(20, 36);
        int addNumber2 = UnityEngine.Random.Range(45, 100);
        leftData = "小红家的左边是小丽家，右边是小苗家，小红家距离小丽家有" + addNumber1 + "米远，小苗家距离小丽家有" + addNumber2 + "米元，小红家距离小苗家(①)米。";
        rihgtData = "usually";
        topicName = "";
        // Because `addNumber2` of 45 to 99 always exceeds `addNumber1` of 20 to 35, the answer
        // ranges from 10 to 79; for example 81 − 31 = 50.
        int anAnswerNumber = addNumber2 - addNumber1;
        resultData = "" + anAnswerNumber;
        problem = "小红家的左边是小丽家，右边是小苗家，小红家距离小丽家有" + addNumber1 + "米远，小苗家距离小丽家有" + addNumber2 + "米元，小红家距离小苗家(" + "      " + ")米。" + "&" + "usually";
    }

    //“书架上有35本书，拿走了一些，还剩下9本，拿走了（     ）本的书。”
    void SubtractionNumber_18()
    {
        // Books taken away are the starting count minus the books left: 25 to 45 minus 5 to 15
        // gives at least 10.
        int addNumber1 = UnityEngine.Random.Range(25, 46);
        int addNumber2 = UnityEngine.Random.Range(5, 16);
        leftData = "书架上有" + addNumber1 + "本书，拿走了一些，还剩下" + addNumber2 + "本，拿走了(①)本书。";
        rihgtData = "usually";
        topicName = "";
        int anAnswerNumber = addNumber1 - addNumber2;
        resultData = "" + anAnswerNumber;
        problem = "书架上有" + addNumber1 + "本书，拿走了一些，还剩下" + addNumber2 + "本，拿走了(" + "      " + ")本书。" + "&" + "usually";
    }

}
