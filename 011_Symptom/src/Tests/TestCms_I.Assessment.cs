/*
 * Supplies this test's own Score, SummaryScore and Level subclasses through the base's factory
 * hooks. It also adds a level lookup and the sum of age-based T-scores over all scores.
 */
using Common;
using Data.DataModel;

namespace Symptom.Tests
{
    public partial class TestCms_I
    {
        public partial class Assessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new TestCms_I.Assessment.Score();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new TestCms_I.Assessment.SummaryScore();
            }

            protected override LevelInfo CreateLevel()
            {
                return new TestCms_I.Assessment.Level();
            }


            /// <summary>
            /// Reads only eq[0], so an empty array throws. Each top-level level is checked first,
            /// then its direct children, and the first inclusive match is returned. The explicit
            /// cast in foreach needs every entry to be a Level.
            /// </summary>
            public override LevelInfo GetAssessmentLevel(params double[] eq)
            {
                foreach (Level lv in this.Levels)
                {
                    if (lv.MinScore <= eq[0] && lv.MaxScore >= eq[0])
                        return lv;
                    if (lv.Children.Count > 0)
                    {
                        foreach (Level clv in lv.Children)
                        {
                            if (clv.MinScore <= eq[0] && clv.MaxScore >= eq[0])
                                return clv;
                        }
                    }
                }
                return null;
            }

            public double GetTotalAgeScore(int age, bool education)
            {
                double score = 0;
                // Every Score adds its age T-score, and a score with no matching row adds 0.
                foreach (Score s in Scores)
                {
                    score += s.GetAgeTScore(age, education);
                }
                return score;
            }

        }
    }
}
