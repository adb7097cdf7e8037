using System.Collections.Generic;
using System.Linq;
using Common;
using Data;
using Xunit;

namespace Tests.Scales
{
    /// <summary>CABRS taken on screen with every scale of the catalogue installed beside it.</summary>
    public class CabrsTests : ScaleTests
    {
        public CabrsTests() : base("CB")
        {
        }

        [Fact]
        public void TheReversedGroupCountsOnlyCabrsOwnQuestions()
        {
            TestHelper.InstallTests();
            using (var db = DataHelper.Database)
            {
                foreach (var code in db.QuestionCategories.Select(p => p.TestCode).ToList())
                    TestHelper.GetTestObject(code, true);
                Assert.True(db.Questions.Count(p => p.InternalId.StartsWith("03")) > 100);
            }

            // choices (from 0) by question; a 40-year-old is not asked question 4 (ages 0~12)
            var choices = new Dictionary<string, int> { { "第1题", 2 }, { "第2题", 1 }, { "第3题", 1 }, { "第5题", 3 } };
            var assessment = TakeAndReport("CABRS", q => choices[q.QuestionName]);

            Assert.Equal(4, assessment.Result.Count);
            // factor 1: question 1 (2) + question 2 (1), and question 3 reversed: its highest choice 3 - its answer 1 = 2
            Assert.Equal(5, assessment.Scores[0].GetScore());
        }
    }
}
