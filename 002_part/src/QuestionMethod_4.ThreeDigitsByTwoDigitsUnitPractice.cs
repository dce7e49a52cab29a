/*
 * Picks questions for a 28-case unit practice split into bands of 6, 6, 8 and 8 cases, one at a
 * time for the screen or as a printed sheet in topics. ThreeDigitsByTwoDigits_DY(num, size) maps a
 * running question number to a band, and ThreeDigitsByTwoDigits_DYWay draws an unused case from
 * the shared topicList pool. The one-argument overload then dispatches the case to methods from
 * three question groups, and the print path appends problem right after each dispatch.
 */
using UnityEngine;

//除数是两位数的笔算除法
partial class QuestionMethod_4 {

    //三位小数÷两位数的整小数
    void ThreeDigitsByTwoDigits_DY(int num, int size) {
        // Band edges scale the 6/6/8/8 split to size by integer division. With size 14 they are 3,
        // 6 and 10, so questions 1–3 take cases 0–5, 4–6 cases 6–11, 7–10 cases 12–19 and 11–14
        // cases 20–27.
        int TrailsStart2 = 6 * size / 28;
        int TrailsStart3 = 12 * size / 28;
        int TrailsStart4 = 20 * size / 28;
        // From 28 questions up the bands are dropped. Numbers below 28 map straight to the case
        // with that number, and later numbers take a random case from 0 to 27.
        if(size < 28)
        {
            if (num <= TrailsStart2)
            {
                ThreeDigitsByTwoDigits_DYWay(num, 1, 6, 0);
            }
            else if (num > TrailsStart2 && num <= TrailsStart3)
            {
                ThreeDigitsByTwoDigits_DYWay(num, TrailsStart2 + 1, 6, 6);
            }
            else if (num > TrailsStart3 && num <= TrailsStart4)
            {
                ThreeDigitsByTwoDigits_DYWay(num, TrailsStart3 + 1, 8, 12);
            }
            else
            {
                ThreeDigitsByTwoDigits_DYWay(num, TrailsStart4 + 1, 8, 20);
            }
        }
        else
        {
            if(num < 28)
            {
                ThreeDigitsByTwoDigits_DY(num);
            }
            else
            {
                int ran = Random.Range(0, 28);
                ThreeDigitsByTwoDigits_DY(ran);
            }
        }
    }

    void ThreeDigitsByTwoDigits_DYWay(int index, int startNum, int lengh, int num) {
        // The pool is refilled only at a band's first number, so questions must arrive in order
        // starting at startNum. Below size 28 no band gets more numbers than it has cases; size 27
        // gives 5, 6, 8 and 8.
        if (index == startNum)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }
        int ran = Random.Range(0, topicList.Count);
        // Logs the chosen case number to the Unity console before dispatch.
        Debug.Log(num + topicList[ran]);
        ThreeDigitsByTwoDigits_DY(num + topicList[ran]);
        topicList.RemoveAt(ran);
    }

    //打印
    //三位小数÷两位数的整小数
    void ThreeDigitsByTwoDigits_DY_Print(int size) {
        // On a printed sheet, the first two bands each get 6·size/28 questions, the third gets
        // 8·size/28 and the fourth gets the rest. For size 14 that is 3, 3, 4 and 4.
        int TrailsStart2 = 6 * size / 28;
        int TrailsStart3 = 6 * size / 28;
        int TrailsStart4 = 8 * size / 28;
        int TrailsStart5 = size - TrailsStart2 -TrailsStart3 -TrailsStart4;
        // Sizes 28 and 29 also take the banded path. Size 29 gives 6, 6, 8 and 9, so the last band
        // refills its pool once.
        if (size < 30)
        {
            ThreeDigitsByTwoDigits_DYWay(0,6, TrailsStart2);
            ThreeDigitsByTwoDigits_DYWay(6,6, TrailsStart3);
            ThreeDigitsByTwoDigits_DYWay(12, 8, TrailsStart4);
            ThreeDigitsByTwoDigits_DYWay(20, 8, TrailsStart5);
        }
        else
        {
            // From 30 questions up, cases 0–27 are printed in order and every later slot is an
            // empty ';' entry.
            for (int i = 0; i < size; i++)
            {
                if (i < 28)
                {
                    ThreeDigitsByTwoDigits_DY(i);
                    topics = topics + problem + ";";
                }
                else
                {
                    topics = topics + ";";
                }
            }
        }
    }

    /// <summary>
    /// Prints lengh cases from startNum..startNum+num-1, drawn without repeat from a pool that is
    /// refilled at the start of each band and again whenever it runs out.
    /// </summary>
    void ThreeDigitsByTwoDigits_DYWay(int startNum, int num, int lengh)
    {
        topicList.Clear();
        TopicListInit(num);
        for (int i = 0; i < lengh; i++)
        {
            if (topicList.Count == 0)
            {
                TopicListInit(num);
            }
            int ran = Random.Range(0, topicList.Count);
            ThreeDigitsByTwoDigits_DY(startNum + topicList[ran]);
            topics = topics + problem + ";";
            topicList.RemoveAt(ran);
        }
    }


    //题目列表
    void ThreeDigitsByTwoDigits_DY(int num)
    {
        // Cases 0, 1 and 6–11 go to ThreeDigitsByTwoDigits methods, 2–5 and 19–22 to
        // ChangeLawOfProduct, and 12–18 and 23–27 to QuantitativeRelationship. Any other number
        // leaves the fields unchanged.
        switch (num)
        {
            //三位小数÷两位数的整小数
            case 0: ThreeDigitsByTwoDigits_0(); break;
            case 1: ThreeDigitsByTwoDigits_1(); break;
            case 2: ChangeLawOfProduct_0(); break;
            case 3: ChangeLawOfProduct_1(); break;
            case 4: ChangeLawOfProduct_2(); break;
            case 5: ChangeLawOfProduct_3(); break;
            case 6: ThreeDigitsByTwoDigits_2(); break;
            case 7: ThreeDigitsByTwoDigits_3(); break;
            case 8: ThreeDigitsByTwoDigits_4(); break;
            case 9: ThreeDigitsByTwoDigits_5(); break;
            case 10: ThreeDigitsByTwoDigits_6(); break;
            case 11: ThreeDigitsByTwoDigits_7(); break;
            case 12: QuantitativeRelationship_0(); break;
            case 13: QuantitativeRelationship_1(); break;
            case 14: QuantitativeRelationship_2(); break;
            case 15: QuantitativeRelationship_3(); break;
            case 16: QuantitativeRelationship_4(); break;
            case 17: QuantitativeRelationship_5(); break;
            case 18: QuantitativeRelationship_6(); break;
            case 19: ChangeLawOfProduct_4(); break;
            case 20: ChangeLawOfProduct_5(); break;
            case 21: ChangeLawOfProduct_6(); break;
            case 22: ChangeLawOfProduct_7(); break;
            case 23: QuantitativeRelationship_7(); break;
            case 24: QuantitativeRelationship_8(); break;
            case 25: QuantitativeRelationship_9(); break;
            case 26: QuantitativeRelationship_10(); break;
            case 27: QuantitativeRelationship_11(); break;
            default:
                break;
        }
    }

}
