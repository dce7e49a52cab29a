using UnityEngine;
using Xunit;

public class GeneratorTests
{
    [Fact]
    public void GradeOneAdditionGivesTheSum()
    {
        Host.Start(Game.NewFolder());
        Utils.myCalTye = MyCalculationType.Calculation;
        QuestionMethod_1 question = new QuestionMethod_1();
        for (int i = 0; i < 20; i++)
        {
            question.CallTheCorrespondingMethod(0);
            string[] parts = question.leftData.Split(' ');
            Assert.Equal(4, parts.Length);
            Assert.Equal("+", parts[1]);
            Assert.Equal("=", parts[3]);
            Assert.Equal((int.Parse(parts[0]) + int.Parse(parts[2])).ToString(), question.resultData);
        }
    }
}
