/*
 * Defines the LES test: it supplies the test code, report, answer window and an MDI editor form,
 * and reads a saved assessment from XML into a nested Assessment. That Assessment creates its own
 * score, summary-score and level objects. Both score types add the absolute value of each included
 * answer's numeric Tag, while GetOtherScore splits every answer into a positive total and a
 * negative total.
 */
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using Symptom.Views;
using System;
using System.Linq;
using System.Windows.Forms;
using Symptom.Views.Scales;
namespace Symptom.Tests
{
    /// <summary>
    /// 生活事件量表
    /// </summary>
    [TestAttribute(typeof(TestLes), "Symptom.Resources.TestLes.xml")]
    public class TestLes : TestBase
    {
        public override string TestCode
        {
            get { return "LES"; }
        }

        public override IReport NewReport()
        {
            return new LesReport();
        }

        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            Assessment ar = new Assessment();
            ar.ReadFromXml(xmlReader);
            return ar;
        }

        /// <summary>
        /// 当前得分
        /// </summary>
        public class Assessment : AssessmentInfo
        {
            /// <summary>
            /// Covers every answer in Result, regardless of IncludeIds. Positive Tag values go into
            /// score1, and the magnitudes of zero or negative ones go into score2. A Tag that fails
            /// to parse counts as 0 and adds nothing. For example, tags 2, -3 and x give score1 = 2
            /// and score2 = 3. It always returns true.
            /// </summary>
            public bool GetOtherScore(out double score1, out double score2)
            {
                var data = Result.ToArray();
                score1 = 0;
                score2 = 0;
                double temp;
                foreach (var item in data)
                {
                    double.TryParse(item.Tag, out temp);
                    if (temp > 0)
                    {
                        score1 += temp;
                    }
                    else
                    {
                        score2 += Math.Abs(temp);
                    }
                }
                return true;
            }

            protected override ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }

            public class SummaryScore : SummaryScoreInfo
            {
                /// <summary>
                /// Adds the absolute value of each included answer's Tag, so positive and negative
                /// tags both raise the total. For example, tags 2 and -3 give 5.
                /// </summary>
                public override double GetTotalScore()
                {
                    var result = Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId));

                    var tscore = 0d;
                    foreach (var item in result)
                    {
                        double score;
                        double.TryParse(item.Tag, out score);
                        tscore += Math.Abs(score);
                    }
                    return tscore;
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Cached score, where 0 means not yet computed.
                /// </summary>
                double score = 0;
                public override double GetScore()
                {
                    // Recomputes only while the cache is 0, so included answers that total 0 are
                    // rescanned on every call. Once the value is nonzero, it is kept even if
                    // Result changes later.
                    if (score == 0)
                    {
                        var result = Assessment.Result
                           .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId));
                        foreach (var item in result)
                        {
                            double s;
                            double.TryParse(item.Tag, out s);
                            score += Math.Abs(s);
                        }
                    }
                    return score;
                }
            }


            public class Level : LevelInfo
            {
            }
        }

        /// <summary>
        /// Activates an open MDI child titled with CategoryName instead of opening a second editor.
        /// The new form takes that title, so the next call finds it.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            EditAssessmentFactor form1 = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            form1.Show();
        }

        public override ITestWindow TestWindow
        {
            // Each read of the property creates a new LesAnswer window.
            get { return new LesAnswer(); }
        }
    }
}
