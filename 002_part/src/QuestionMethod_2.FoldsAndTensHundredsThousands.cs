/*
 * Builds randomized Chinese arithmetic word problems in three groups: three-digit subtraction
 * stories, stories about multiples ("times as many"), and products of whole tens with one-digit
 * numbers. Each generator draws its numbers with Unity's integer Random.Range, whose upper bound
 * is exclusive. It then writes the shared fields leftData (text with circled-number answer
 * markers), resultData (the answer, with answers for two blanks joined by an underscore),
 * rihgtData, topicName and problem (the text with blank parentheses, then '&' and rihgtData). A
 * dispatcher switches a question index to its generator, and the Way methods pick indices from the
 * shared topicList, removing each one drawn so it does not recur until TopicListInit refills the
 * list. The Print methods run generators in turn and append each problem plus ';' to the shared
 * topics string, so problem must be read right after the generator sets it.
 */
using UnityEngine;

public partial class QuestionMethod_2
{
    /// <summary>
    /// Builds a remaining-distance story: a whole-hundreds total A minus a three-digit distance B
    /// already covered.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_5()
    {
       
            int a = Random.Range(5, 10);
            // x is drawn below a, so B is at most (a-1)*100+99 and stays below A. b and y start at
            // 1, so the zero tens and ones columns of A both need a borrow. Example: a=7, x=3,
            // b=4, y=5 gives 700-345=355.
            int x = Random.Range(1, a);
            int b = Random.Range(1, 10);
            int y = Random.Range(1, 10);
            int A = a * 100;
            int B = x * 100 + b * 10 + y;
         
            // leftData marks the blank with ①, while problem puts empty parentheses in its place
            // and appends '&' and rihgtData; both texts must carry the same numbers.
            leftData = "小明沿着九龙湖公园跑"+A+ "米，小明已经跑了"+B+"米，还剩下(①)米没跑。";
            rihgtData = "usually";
            topicName = "";
 
            int ans = A - B;
            resultData = ans + "";

            problem = "小明沿着九龙湖公园跑" + A +
                             "米，小明已经跑了" + B +
                             "米，还剩下(        )米没跑。" + "&" + rihgtData;

              
    }


   

    /// <summary>
    /// Two-step subtraction story: a three-digit total A with two covered distances B and C, and
    /// the answer A-B-C.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_6()
    {
      
 

            int a = Random.Range(5, 10);
            int b = Random.Range(1, 9);
            int c = Random.Range(1, 9);
            int d = Random.Range(1, 3);
            // e and g exceed b, and f and h exceed c, so each subtraction borrows in the tens and
            // ones columns.
            int e = Random.Range(b + 1, 10);
            int f = Random.Range(c + 1, 10);
            int g = Random.Range(b + 1, 10);
            int h = Random.Range(c + 1, 10);
            // The exclusive bound makes x at most a-d-2, which leaves A-B-C at least
            // 200+10b+c-198, so the result is positive. a-d-1 is at least 2, so the range is never
            // empty. Example: a=8, b=3, c=2, d=1, e=5, f=6, x=4, g=7, h=9 gives 832-156-479=197.
            int x = Random.Range(1, a - d - 1);
            int A = a * 100 + b * 10 + c;
            int B = d * 100 + e * 10 + f;
            int C = x * 100 + g * 10 + h;
            leftData = "涵涵家距离学校" + A + "米，小红先是小跑了"+B +"米，然后慢走了"+C +"米，还剩下(①)米才到学校。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = A - B - C;
            resultData = ans + "";

            problem = "涵涵家距离学校" + A +
                             "米，小红先是小跑了" + B +
                             "米，然后慢走了" + C +
                             "米，还剩下(       )米才到学校。" + "&" + rihgtData;
               
    }


   

    /// <summary>
    /// Remaining-papers story: the total A minus the graded count B, with no borrowing.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_7()
    {
        
       
            int a = Random.Range(4, 9);
            int b = Random.Range(2, 10);
            int c = Random.Range(2, 10);
            // h can equal a, and then the answer drops below 100. Because d<b and e<c, the tens
            // and ones columns never borrow and the answer is at least 11. Example: 657-234=423.
            int h = Random.Range(1, a + 1);
            int d = Random.Range(0, b);
            int e = Random.Range(1, c);
            int A = a * 100 + b * 10 + c;
            int B = h * 100 + d * 10 + e;
            leftData = "王老师批改二年级数学试卷，已经批改了" + B + "份，二年级总共有"+A +"人，还剩下(①)份试卷没批改完。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = A - B;
            resultData = ans + "";

            problem = "王老师批改二年级数学试卷，已经批改了" + B +
                             "份，二年级总共有" + A +
                             "人，还剩下(       )份试卷没批改完。" + "&" + rihgtData;
                 
    }


   

    /// <summary>
    /// Subtracts a deducted score of 100 to 299 from the fixed total 750, so the answer lies
    /// between 451 and 650; for example, A=183 gives 567.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_8()
    {
      
       
            int a = Random.Range(1, 3);
            int b = Random.Range(0, 10);
            int c = Random.Range(0, 10);
            int A = a * 100 + b * 10 + c;
              leftData = "高考总分是750分，小米预估扣了"+A +"分，那小明大概能考(①)分。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = 750 - A;
            resultData = ans + "";

            problem = "高考总分是750分，小米预估扣了" + A +
                             "分，那小明大概能考(       )分。" + "&" + rihgtData;
                   
    }


   

    /// <summary>
    /// Meter-reading story whose answer is A minus B.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_9()
    {
       
      
            int a = Random.Range(5, 10);
            int b = Random.Range(5, 10);
            int c = Random.Range(0, 10);
            // This range holds one value, so h is a-1 and the hundreds digits of A and B differ by
            // exactly one.
            int h = Random.Range(a - 1, a);
            int d = Random.Range(0, b);
            // With h fixed at a-1, the answer is 100+(b-d)*10+(c-e); when c is at least 2, e lies
            // between 1 and c-1. Example: 768-623=145.
            int e = Random.Range(1, c);
            int A = a * 100 + b * 10 + c;
            int B = h * 100 + d * 10 + e;
            leftData = "小明家上个月电表是"+A +"度，这个月"+B +"度，那么小明家一个月用电量是(①)度。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = A - B;
            resultData = ans + "";

            problem = "小明家上个月电表是" + A +
                             "度，这个月" + B +
                             "度，那么小明家一个月用电量是(       )度。" + "&" + rihgtData;

               
        
    }


   

    /// <summary>
    /// Discount story: two prices are summed, then 80 is taken off.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_10()
    {
       
       
            int A = Random.Range(200, 300);
            // The lower bound 501-A makes A+B at least 501, so the purchase reaches the 500
            // threshold. The maximum is 299+350=649, and 80 is subtracted once. Example: A=240 and
            // B=300 pay 460.
            int B = Random.Range(501 - A, 351);
              leftData = "商场在搞活动，满500元减80元，妈妈买了一件"+A +"元的披肩，一双"+B +"元的靴子，那么妈妈实际付了(①)元钱。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = A + B - 80;
            resultData = ans + "";

            problem = "商场在搞活动，满500元减80元，妈妈买了一件" + A +
                             "元的披肩，一双" + B +
                             "元的靴子，那么妈妈实际付了(       )元钱。" + "&" + rihgtData;
                  
        
    }


    

    /// <summary>
    /// The afternoon sold B less than the morning, so the total is A+(A-B)=2A-B; for example, A=260
    /// and B=70 give 450.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_11()
    {
        
     
            int A = Random.Range(251, 300);
            int B = Random.Range(45, 100);
            leftData = "上午卖了"+A +"千克橘子，下午比上午少卖"+B +"千克，总共卖了(①)千克橘子。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = A * 2 - B;
            resultData = ans + "";

            problem = "上午卖了" + A +
                             "千克橘子，下午比上午少卖" + B +
                             "千克，总共卖了(        )千克橘子。" + "&" + rihgtData;

                 
    }


    

    /// <summary>
    /// Ticket story: two sales are added and the returns subtracted, e.g. 250+320-60=510.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_12()
    {
        
    
            int A = Random.Range(201, 300);
            int B = Random.Range(301, 400);
            int C = Random.Range(45, 100);
              leftData = "电影院网上卖了"+A +"张票，线下卖了"+B +"张票，其中退了"+C +"张票，总共卖了(①)张票。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = A + B - C;
            resultData = ans + "";

            problem = "电影院网上卖了" + A +
                             "张票，线下卖了" + B +
                             "张票，其中退了" + C +
                             "张票，总共卖了(        )张票。" + "&" + rihgtData;
              
        
    }


    

    /// <summary>
    /// Correction story for a subtraction in which two digits were miscopied.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_13()
    {
       
      
            int a = Random.Range(1, 7);
            // b>a means the minuend's tens digit was copied too large, which raises the wrong
            // difference by (b-a)*10. d<c means the subtrahend's ones digit was copied too small,
            // which raises it by c-d. Both amounts are taken back off B. Example: a=2, b=5, c=8,
            // d=3, B=750 gives 750-30-5=715.
            int b = Random.Range(a + 1, 10);
            int c = Random.Range(5, 10);
            int d = Random.Range(1, c);
            int B = Random.Range(710, 800);
            leftData = "琪琪在做一道减法题，把被减数十位上的" + a + "错写成了" + b + "，减数个位上的" + c + "错写成了" + d +
                             "，最后所得的差是" + B + "，正确的差是(①)。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = B - (b - a) * 10 - (c - d);
            resultData = ans + "";

            problem = "琪琪在做一道减法题，把被减数十位上的" + a + "错写成了" + b +
                             "，减数个位上的" + c + "错写成了" + d +
                             "，最后所得的差是" + B + "，正确的差是(       )。" + "&" + rihgtData;
             
    }


   

    /// <summary>
    /// Swapped-digit story: i is the subtrahend, and j is the difference obtained from a minuend
    /// whose hundreds and tens digits were swapped; the answer uses the unswapped minuend.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_14()
    {
        
     
            int a, b, c, d, e, f, g, h, i, j, k, l;
            bool T = true;
          
                a = Random.Range(1, 7);
                b = Random.Range(2, 10);
                c = Random.Range(1, 9);
                d = Random.Range(2, 10);
                // e is at most 7-a, so a+e is at most 7, and q=i+j stays a three-digit number even
                // with carries.
                e = Random.Range(1, 8 - a);
                f = Random.Range(1, 9);
     
            // d is redrawn until a+e differs from b+d. When neither lower column carries, these
            // sums are the hundreds and tens digits of q, so the swap then changes the number.
            while (T)
            {
                if (e + a == d + b)
                {
                    d = Random.Range(2, 10);
                    
                }
                else
                    T = false;
                    
            }

        
            
            i = a * 100 + b * 10 + c;
            j = e * 100 + d * 10 + f;
            // q is the wrong minuend, recovered by adding the subtrahend back to the wrong
            // difference; h, g and l are its hundreds, tens and ones digits.
            int q =i+j;
            h = q / 100;
            g = (q - (h * 100)) / 10;
            l = q - (h * 100) - (g * 10);
            leftData = "一个三位数减去"+i +"，丽丽计算时错把被减数百位和十位数的数字互换了，结果得"+j +"，请帮他算一算，正确的结果是(①)。";
            rihgtData = "usually";
            topicName = "";
            // Swapping h and g back gives the true minuend. Example: a=2, b=3, c=4, d=5, e=1, f=2
            // gives i=234, j=152, q=386, a true minuend of 836 and an answer of 602.
            int ans = g * 100 + h * 10 + l - i;
            resultData = ans + "";

            problem = "一个三位数减去" + i +
                             "，丽丽计算时错把被减数百位和十位数的数字互换了，结果得" + j +
                             "，请帮他算一算，正确的结果是(       )。" + "&" + rihgtData;
              
    }


   

    /// <summary>
    /// Stamp-transfer story about the middle person, who receives a and gives away b.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_15()
    {
       
   
            int a = Random.Range(30, 51);
            int b = Random.Range(35, 46);
            // Equal transfers would make the answer exactly 180, so in that case b becomes a+5.
            // Example: a=40 and b=38 give 178.
            if (a==b)
            {
                b = a + 5;
            }

            leftData = "乐乐、伊伊、琪琪三个人在集邮票，乐乐给了伊伊"+a +"张，伊伊给了琪琪" +b+"张，现在三个人都是180张，伊伊原先有(①)张邮票。";
            rihgtData = "usually";
            topicName = "";
         
            // The answer is 180 minus the gift received plus the gift given.
            int ans = 180 - a + b;
            resultData = ans + "";

            problem = "乐乐、伊伊、琪琪三个人在集邮票，乐乐给了伊伊" + a +
                             "张，伊伊给了琪琪" + b +
                             "张，现在三个人都是180张，伊伊原先有(       )张邮票。" + "&" + rihgtData;
         

            
                  
    }


   

    /// <summary>
    /// Three days' output must reach 1000, so the answer is 1000 minus the first two days, which
    /// falls between 302 and 489; for example, 250 and 350 leave 400.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_16()
    {
       
     
            int yesterday = Random.Range(201, 300);//昨天
            int today=Random.Range(310,400);//今天
            leftData = "零件厂加工零件，昨天加工了"+yesterday +"个零件，今天加工了"+today +"个零件，明天再加工(①)个零件，这三天加工的零件能达到1000个。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = 1000 - yesterday - today;
            resultData = ans + "";

            problem = "零件厂加工零件，昨天加工了" + yesterday +
                             "个零件，今天加工了" + today +
                             "个零件，明天再加工(       )个零件，这三天加工的零件能达到1000个。" + "&" + rihgtData;

          
    }


   

    /// <summary>
    /// Road-repair story: the length a minus two days' work, b and c.
    /// </summary>
    private void ThreeDigitMinusThreeDigit_17()
    {
       
        
            int a = Random.Range(600, 800);
            int b = Random.Range(200, 300);
            // The exclusive bound makes c at most a-b-50, so at least 50 metres remain. a-b is at
            // least 301, so the bound is at least 252 and the range is never empty. Example:
            // a=700, b=250, c=300 leaves 150.
            int c = Random.Range(220, a - b - 49);
            
            leftData = "一条长"+a +"米的路，第一天修了"+b +"米，第二天修了"+c +"米，现在还剩(①)米的路没有修。";
            rihgtData = "usually";
            topicName = "";
         
            int ans = a - b - c;
            resultData = ans + "";

            problem = "一条长" + a +
                             "米的路，第一天修了" + b +
                             "米，第二天修了" + c +
                             "米，现在还剩(       )米的路没有修。" + "&" + rihgtData;
                
        
    }


    /// <summary>
    /// size below 20 draws a question through the shuffled list. The list is refilled when num
    /// equals 1 or when it runs empty. Otherwise num is used directly if it is below 18, else a
    /// random question of the 18 is picked.
    /// </summary>
    private void FoldRecognition(int num, int size)
    {
        Debug.Log(num);
        if (size < 20)
            FoldRecognitionWay(num, 1,18, 0);
        else
        {
            // The switch in FoldRecognition(int) has cases 0 to 17 only, which is why larger
            // values are replaced by a random index.
            if (num < 18)
                    FoldRecognition(num);
               else
            {
                int testnum = Random.Range(0, 18);
                FoldRecognition(testnum);
            }
        }
    }



    /// <summary>
    /// The list is refilled when index equals startNum or when it runs empty. Each drawn entry is
    /// removed, so later calls before the next refill cannot repeat it.
    /// </summary>
    private void FoldRecognitionWay(int index,int startNum,int lengh, int num)
    {
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }

        // The chosen entry plus num is the question index. The entry is removed only after
        // generation; this works because the generators do not touch topicList, so position i
        // still holds the same entry.
        int i = Random.Range(0, topicList.Count);
        FoldRecognition(num+topicList[i]);
        topicList.RemoveAt(i);

    }

    /// <summary>
    /// Appends size questions to topics, each followed by ';', without clearing it first. Below 20,
    /// the questions come from the shuffled list over 18 entries with offset 0. Otherwise,
    /// questions 0 to 17 come in order and later slots get only the separator; for example, size 25
    /// gives 18 questions and 7 empty slots.
    /// </summary>
    private void FoldRecognitionPrint(int size)
    {
        if (size < 20)
            FoldRecognitionWay(0, 18, size);
        else
        {
            for (int j = 0; j < size; ++j)
            {
                if (j < 18)
                {
                    FoldRecognition(j);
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
    /// Draws lengh questions from a list rebuilt from num, refilling it when it empties. startNum is added to
    /// each drawn entry.
    /// </summary>
    private void FoldRecognitionWay(int startNum,int num,int lengh)
    {
        // Clearing before TopicListInit starts each call from a full list, so entries left from an
        // earlier draw do not carry over.
        topicList.Clear();
        TopicListInit(num);
        int i;
        for (int j = 0; j < lengh; ++j)
        {
            // Refilling lets lengh exceed the list's size; entries can then repeat, but only after
            // each one has been drawn since the last fill.
            if (topicList.Count == 0)
                TopicListInit(num);
            i = Random.Range(0, topicList.Count);
            FoldRecognition( startNum+topicList[i]);
            topics += problem + ";";
            topicList.RemoveAt(i);
        }
    }
    /// <summary>
    /// Maps a question index from 0 to 17 to its generator; any other value matches no case and
    /// leaves the shared fields as the previous generator set them.
    /// </summary>
    private void FoldRecognition(int num)
    {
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

    /// <summary>
    /// Hens are built as b groups of three and ducks as a times the hens, so both answers are whole
    /// numbers; resultData lists them in blank order, joined by '_'. Example: b=2, a=4 gives 6
    /// hens, 24 ducks and "2_4".
    /// </summary>
    private void FoldRecognition_0()
    {
        int b = Random.Range(1, 4);
        int a = Random.Range(2, 6);
        int z = 3 * b;
        int x = z * a;
        leftData = "刘大伯养了"+z +"只母鸡，"+ x +"只鸭子，请问母鸡的数量是有(①)个3只，鸭子的数量是母鸡数量的(②)倍。";
        rihgtData = "usually";
        topicName = "";
     
        resultData = b + "_"+a;

        problem = "刘大伯养了" + z +
                         "只母鸡，" + x +
                         "只鸭子，请问母鸡的数量是有(       )个3只，鸭子的数量是母鸡数量的(       )倍。" + "&" + rihgtData;
           

       
    }


    

    /// <summary>
    /// Plain multiple story: the answer is a*b, e.g. 4 and 5 give 20.
    /// </summary>
    private void FoldRecognition_1()
    {
        int a = Random.Range(2, 7);
        int b = Random.Range(3, 7);
        leftData = "篮球有" + a + "个，足球的个数是篮球的" + b + "倍，足球有(①)个。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = (a * b);
        resultData = ans + "";

        problem = "篮球有" + a +
                         "个，足球的个数是篮球的" + b +
                         "倍，足球有(       )个。" + "&" + rihgtData;
         

       
    }

 

    /// <summary>
    /// The total is b times the pencil price, so the other item costs a*b-a=a*(b-1); for example,
    /// a=5 and b=8 give 35.
    /// </summary>
    private void FoldRecognition_2()
    {
        int a = Random.Range(3, 7);
        int b = Random.Range(7, 11);
        leftData = "小李买了一支铅笔和一个书包，其中铅笔的价格是"+a +"元钱，总共花的钱是铅笔的"+b +"倍，那么书包的价格是(①)元。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = (a * (b - 1));
        resultData = ans + "";

        problem = "小李买了一支铅笔和一个书包，其中铅笔的价格是" + a +
                         "元钱，总共花的钱是铅笔的" + b +
                         "倍，那么书包的价格是(       )元。" + "&" + rihgtData;
           

      
    }


    

    /// <summary>
    /// The total adds the morning amount to b times that amount, a*(b+1); for example, a=8 and b=3
    /// give 32.
    /// </summary>
    private void FoldRecognition_3()
    {
        int a = Random.Range(7, 10);
        int b = Random.Range(2, 6);
        leftData = "水果店今天上午卖了" + a + "千克苹果，下午卖苹果的是上午的" + b + "倍，今天总共卖了(①)千克苹果。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = (a * (b + 1));
        resultData = ans + "";

        problem = "水果店今天上午卖了" + a +
                         "千克苹果，下午卖苹果的是上午的" + b +
                         "倍，今天总共卖了(       )千克苹果。" + "&" + rihgtData;
           

       
    }

 

    private void FoldRecognition_4()
    {

        int a = Random.Range(3, 7);
        int b = Random.Range(5, 10);
        // z is built as b*(1+a), so the unread part z-b equals a*b and the answer is a. Example:
        // a=4, b=6 gives z=30 with 24 unread.
        int z = b * (1 + a);
        leftData = "明明看一本" + z + "页的故事书，已经看了" + b + "页，没看的页数是已经看了的(①)倍。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = a ;
        resultData = ans + "";

        problem = "明明看一本" + z +
                         "页的故事书，已经看了" + b +
                         "页，没看的页数是已经看了的(       )倍。" + "&" + rihgtData;
      

    }

    private void FoldRecognition_5()
    {
        int e = Random.Range(3, 7);
        int a;
        int b = Random.Range(5, 10);
            a = Random.Range(1, b);
        // z holds b boys and e*b+a girls, where a is drawn below b and is the excess over e times
        // the boys. Example: e=4, b=7, a=3 gives z=38, 31 girls, a target of 28 and an answer of
        // 3.
        int z = (e + 1) * b + a;

        leftData = "三年二班有"+z +"人，男生"+b +"人，运动会走队形，女生的人数必须是男生的"+e +"倍，男生数量不变，那么需要减少(①)个女生。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = a ;
        resultData = ans + "";

        problem = "三年二班有" + z + "人，男生" + b + "人，运动会走队形，女生的人数必须是男生的" + e +
                         "倍，男生数量不变，那么需要减少(       )个女生。" + "&" + rihgtData;
           

      
    }


   

    private void FoldRecognition_6()
    {
        int e = Random.Range(3, 7);
        int a;
        int b = Random.Range(5, 10);
       
            a = Random.Range(1, b);
      
        // z falls a short of (e+1)*b, and the text shows e+1 as the multiple, so a people must be
        // added. Example: e=3, b=6, a=2 gives z=22 and a target of 24.
        int z = (e + 1) * b - a;

        leftData = "原定跳舞的人数"+z +"人，原定唱歌的人数是"+b +"人，要使跳舞的人数是唱歌人数的"+(e + 1) +"倍，唱歌的人数不变，那么需要再增加(①)个跳舞的人。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = a;
        resultData = ans + "";

        problem = "原定跳舞的人数" + z + "人，原定唱歌的人数是" + b + "人，要使跳舞的人数是唱歌人数的" + (e + 1) +
                         "倍，唱歌的人数不变，那么需要再增加(       )个跳舞的人。" + "&" + rihgtData;
         

       
    }


    

    /// <summary>
    /// Each 20 off needs a full 100, so a discounts need a total of at least a*100; for example, 3
    /// gives 300.
    /// </summary>
    private void FoldRecognition_7()
    {
        int a = Random.Range(2, 6);

        leftData = "淘宝网上举行满减活动，每满100元减20元，小明网购减了"+a +"个20元，那至少总价满了(①)元。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = a * 100;
        resultData = ans + "";

        problem = "淘宝网上举行满减活动，每满100元减20元，小明网购减了" + a + "个20元，那至少总价满了(       )元。" + "&" + rihgtData;
         

        
    }


    

    private void FoldRecognition_8()
    {
        int a, b;
        int c = Random.Range(2, 6);
        a = Random.Range(3, 10);
        // b is drawn below 10-a, so for a up to 7 the receiver's new count a+b stays at most 9.
        // After the gift the giver holds c*(a+b), and adding back b gives the answer. Example:
        // a=4, b=3, c=2 gives 17.
        b = Random.Range(2, 10 - a);
        leftData = "丽丽有"+a +"枚邮票，牛牛给了丽丽"+b +"枚，现在牛牛的邮票正好是丽丽的"+c +"倍，那牛牛原来有(①)枚邮票。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = c*(a+b)+b;
        resultData = ans + "";

        problem = "丽丽有" + a + "枚邮票，牛牛给了丽丽" + b + "枚，现在牛牛的邮票正好是丽丽的" + c +
                         "倍，那牛牛原来有(        )枚邮票。" + "&" + rihgtData;
           
   
    }

    private void FoldRecognition_9()
    {
        int a, b, d;
        int c = Random.Range(2, 5);
        a = Random.Range(50, 101);
        b = Random.Range(5, 10);
        leftData = "果果发了"+a +"元红包，三个人抢，乐乐抢到的红包是琪琪的"+c +"倍，琪琪抢了"+b +"元，果果自己抢了(①)元红包。";
        rihgtData = "usually";
        topicName = "";
     
    // Of the total a, one share is b and another is c*b, and the rest is the answer; the smallest
    // case, 50-4*9-9=5, is still positive. Example: a=80, c=3, b=6 gives 56.
    d = a - c * b - b;
        resultData = "" + d;

        problem = "果果发了" + a + "元红包，三个人抢，乐乐抢到的红包是琪琪的" + c + "倍，琪琪抢了" + b +
                         "元，果果自己抢了(       )元红包。" + "&" + rihgtData;
       
    }

    private void FoldRecognition_10()
    {
        int a = Random.Range(5, 10);
        // The total is built as 3*a so that it splits evenly, and the answer is a.
        int b = a * 3;
        leftData = "果果发红包三个抢，红包金额是"+b +"元，如果三个人的金额是一样多的，那每个人抢了(①)元钱。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = a;
        resultData = ans + "";

        problem = "果果发红包三个抢，红包金额是" + b + "元，如果三个人的金额是一样多的，那每个人抢了(       )元钱。" + "&" + rihgtData;
          
   
    }

    private void FoldRecognition_11()
    {
        int a, b;
        
        int c = Random.Range(3, 9);
        a=Random.Range(5, 10);
        b = Random.Range(1, a);
        // z is c full vehicles plus b more people, with b between 1 and a-1, so one more vehicle
        // is needed, giving c+1. Example: a=6, c=4, b=5 gives z=29 and 5 vehicles.
        int z = a * c + b;
        leftData = "小客车限乘人数是"+a +"人，一个班级有"+z +"人，至少需要(①)辆车，所有学生都能坐上车。";
        rihgtData = "usually";
        topicName = "";
     
        int d = c + 1;
        resultData = d+"";

        problem = "小客车限乘人数是" + a + "人，一个班级有" + z + "人，至少需要(       )辆车，所有学生都能坐上车。" + "&" + rihgtData;
        
    }

    private void FoldRecognition_12()
    {
        int a;
        int b = Random.Range(1, 6);
           a = Random.Range(1, 11);
        // c is built as 3a+4b so that after handing over b the giver has 3(a+b), three times the
        // receiver. Example: a=2, b=3 gives c=18, then 15 and 5.
        int c = a * 3 + 4 * b;
        leftData = "明明有"+a +"张纪念币，龙龙有"+c +"张，龙龙给明明(①)枚纪念币，龙龙的纪念币是明明的3倍。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = b;
        resultData = ans + "";

        problem = "明明有" + a + "张纪念币，龙龙有" + c + "张，龙龙给明明(        )枚纪念币，龙龙的纪念币是明明的3倍。" + "&" + rihgtData;
         

     
    }

    private void FoldRecognition_13()
    {
        int a;
        int b = Random.Range(2, 6);
        a = Random.Range(3, 11);
        leftData = "一根彩带，小亮剪了" + b + "次，每次剪" + a + "分米，那这根彩带的长度是(①)分米。";
        rihgtData = "usually";
        topicName = "";
     

        // The code treats b cuts as giving b+1 pieces of length a; for example, b=3 and a=4 give
        // 16.
        int ans = (b + 1) * a;
        resultData = ans + "";

        problem = "一根彩带，小亮剪了" + b + "次，每次剪" + a + "分米，那这根彩带的长度是(       )分米。" + "&" + rihgtData;
          

       
    }


    

    private void FoldRecognition_14()
    {
        int a;
        int b = Random.Range(3, 9);
        a = Random.Range(5, 10);
        // d falls b short of 5*a, so b more are needed; for example, a=6 and b=4 give d=26 and a
        // target of 30.
        int d = 5 * a - b;
        leftData = "体育老师买了"+a +"个足球和"+d +"个篮球，如果要想篮球的倍数是足球的5倍，足球数量不变，那么需要再买(①)个篮球。";
        rihgtData = "usually";
        topicName = "";
     
   
        int ans = b;
        resultData = ans + "";

        problem = "体育老师买了" + a + "个足球和" + d + "个篮球，如果要想篮球的倍数是足球的5倍，足球数量不变，那么需要再买(       )个篮球。" + "&" + rihgtData;
            

       
    }


    

    private void FoldRecognition_15()
    {
        int a = Random.Range(3, 10);
        // The sum covers a and 5a, so it is built as 6a and the smaller age is a; for example, 42
        // gives 7.
        int b = 6 * a;
        leftData = "佳佳的年龄正好是亮亮的5倍，亮亮和佳佳今年的年龄和是"+b +"岁，那亮亮今年是(①)岁。";
        rihgtData = "usually";
        topicName = "";

        int ans = a;
        resultData = ans + "";

        problem = "佳佳的年龄正好是亮亮的5倍，亮亮和佳佳今年的年龄和是" + b + "岁，那亮亮今年是(       )岁。" + "&" + rihgtData;
          

      
    }


   

    private void FoldRecognition_16()
    {
        int a;
        int b = Random.Range(2, 6);
        a = Random.Range(5, 10);
        // b years ago the child was a and the father 6a, so today's sum is a+b+6a+b=7a+2b and the
        // child is now a+b. Example: a=6, b=3 gives 48 and 9.
        int c = 7 * a + 2 * b;
        leftData = b+"年前，爸爸的年龄正好是明明的6倍，我和爸爸今年的年龄和是"+c +"岁，那明明今年是(①)岁。";
        rihgtData = "usually";
        topicName = "";
     
        int ans = a + b;
        resultData = ans + "";

        problem = b + "年前，爸爸的年龄正好是明明的6倍，我和爸爸今年的年龄和是" + c + "岁，那明明今年是(       )岁。" + "&" + rihgtData;
        

    }

    private void FoldRecognition_17()
    {
        int a;
       
            int b = Random.Range(2, 21);
            a = Random.Range(11, 16);
        leftData = "一头羊一天需要吃草"+a +"千克，照这样计算"+b +"头羊一个星期需要吃(①)千克青草。";
        rihgtData = "usually";
        topicName = "";
     
        // A week is 7 days, so the total is b*7*a; for example, 5 animals at 12 kg give 420.
        int ans = b * 7*a;
        resultData = ans + "";

        problem = "一头羊一天需要吃草" + a + "千克，照这样计算" + b + "头羊一个星期需要吃(       )千克青草。" + "&" + rihgtData;
   

    }


    #region 十_百_千一位数

    /// <summary>
    /// Selects like FoldRecognition(int, int) but over 11 questions with a threshold of 15. Below
    /// 15, the index goes through the shuffled list, which is refilled at index 1 or when empty.
    /// Otherwise, the index is used directly when it is below 11, and a random one from 0 to 10 is
    /// drawn if not.
    /// </summary>
    private void TenHundredThousandOneDigit(int num, int size)
    {
        Debug.Log(num);
        if (size < 15)
            TenHundredThousandOneDigitWay(num,1, 11, 0);
        else
        {
            if (num < 11)
                    TenHundredThousandOneDigit(num);
               else
            {
                int testnum = Random.Range(0, 11);
                TenHundredThousandOneDigit(testnum);
            }
        }
    }



    /// <summary>
    /// The list is refilled when index equals startNum or when it runs empty. Drawn entries are
    /// removed so they are not repeated before the refill.
    /// </summary>
    private void TenHundredThousandOneDigitWay(int index,int startNum, int lengh, int num)
    {
        if (index == startNum || topicList.Count == 0)
        {
            topicList.Clear();
            TopicListInit(lengh);
        }

        // As in the other group, the entry is removed only after its question is generated, so i
        // must still point at it.
        int i = Random.Range(0, topicList.Count);
        TenHundredThousandOneDigit(num + topicList[i]);
        topicList.RemoveAt(i);

    }

    /// <summary>
    /// Below 15, size questions are drawn through the shuffled list over 11 entries; otherwise,
    /// questions 0 to 10 come in order and the remaining slots get only ';'. topics is appended to,
    /// not cleared.
    /// </summary>
    private void TenHundredThousandOneDigitPrint(int size)
    {
        if (size < 15)
            TenHundredThousandOneDigitWay(0, 11, size);
        else
        {
            for (int j = 0; j < size; ++j)
            {
                if (j < 11)
                {
                    TenHundredThousandOneDigit(j);
                    topics += problem + ";";
                }
                else
                {
                    topics += ";";
                }
            }
        }
    }

    private void TenHundredThousandOneDigitWay(int startNum,int num, int lengh)
    {
        // Starts from a freshly built list and refills it whenever it empties, so lengh can exceed
        // the list's size.
        topicList.Clear();
        TopicListInit(num);
        int i;
        for (int j = 0; j < lengh; ++j)
        {
            if (topicList.Count == 0)
                TopicListInit(num);
            i = Random.Range(0, topicList.Count);
            TenHundredThousandOneDigit(startNum + topicList[i]);
            topics += problem + ";";
            topicList.RemoveAt(i);
        }
    }

    /// <summary>
    /// Cases 0 to 10; any other value sets no field.
    /// </summary>
    private void TenHundredThousandOneDigit(int num)
    {
        switch (num)
        {
            case 0:
                TenHundredThousandOneDigit_0();
                break;
            case 1:
                TenHundredThousandOneDigit_1();
                break;
            case 2:
                TenHundredThousandOneDigit_2();
                break;
            case 3:
                TenHundredThousandOneDigit_3();
                break;
            case 4:
                TenHundredThousandOneDigit_4();
                break;
            case 5:
                TenHundredThousandOneDigit_5();
                break;
            case 6:
                TenHundredThousandOneDigit_6();
                break;
            case 7:
                TenHundredThousandOneDigit_7();
                break;
            case 8:
                TenHundredThousandOneDigit_8();
                break;
            case 9:
                TenHundredThousandOneDigit_9();
                break;
            case 10:
                TenHundredThousandOneDigit_10();
                break;
         
        }
    }

    private void TenHundredThousandOneDigit_0()
    {
        int lots = Random.Range(2, 10);
        int ran2 = Random.Range(2, 6);
        // Each batch is a whole ten from 20 to 50, and the answer is lots*ran1; for example, 6
        // batches of 30 give 180.
        int ran1 = ran2 * 10;
        leftData = "早餐店炸油条，一锅可以炸"+ran1+ "根，早上炸了"+lots+ "锅，总共炸了(①)根油条。";
        rihgtData = "usually";
        topicName = "";
                   
                            int ans = lots * ran1;
                            resultData = ans+"";

                    problem= "早餐店炸油条，一锅可以炸" + ran1 +
                                     "根，早上炸了" + lots +
                                     "锅，总共炸了(       )根油条。" + "&" + rihgtData;

    }

    private void TenHundredThousandOneDigit_1()
    {
        int lots = Random.Range(2, 10);
        // ran2 is 1 or 2, so each vehicle seats 10 or 20; for example, 7 vehicles of 20 give 140.
        int ran2 = Random.Range(1, 3);
        int ran1 = ran2 * 10;
                   
                    	leftData = "一辆小客车可以坐" + ran1 +
                                        "个乘客，现在有" + lots +
                                        "辆车，总共可以坐(①)人。";
                       	rihgtData = "usually";
                        topicName = "";
                   
                            int ans = lots * ran1;
                            resultData = ans+"";

                    problem= "一辆小客车可以坐" + ran1 +
                                     "个乘客，现在有" + lots +
                                     "辆车，总共可以坐(       )人。" + "&" + rihgtData;
    }

    /// <summary>
    /// Draws from the same ranges and writes the same text and answer as
    /// TenHundredThousandOneDigit_1.
    /// </summary>
    private void TenHundredThousandOneDigit_2()
    {
        int lots = Random.Range(2, 10);
        int ran2 = Random.Range(1, 3);
        int ran1 = ran2 * 10;
                   
                    	leftData = "一辆小客车可以坐" + ran1 +
                                        "个乘客，现在有" + lots +
                                        "辆车，总共可以坐(①)人。";
                       	rihgtData = "usually";
                        topicName = "";
                   
                            int ans = lots * ran1;
                            resultData = ans+"";

                    problem= "一辆小客车可以坐" + ran1 +
                                     "个乘客，现在有" + lots +
                                     "辆车，总共可以坐(       )人。" + "&" + rihgtData;
    }


    #endregion
}
