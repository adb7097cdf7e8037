/*
 * Defines the scale with test code "ADL", pairing it with AdlReport and with an assessment read
 * from XML. Its score and summary types total the answer scores for questions whose internal id
 * starts with a two-character prefix listed in IncludeIds. The protected Create* overrides make
 * the base class use those types. ShowAssessmentEditor keeps at most one editor open per category
 * title.
 */
using System;
using System.Linq;
using System.Xml;
using Common.Questions.Attributes;
using Common;
using Common.TestQuestion;
using Common.Questions;
using Data.DataModel;
using Symptom.Views;
using Symptom.Views.Scales;
using System.Windows.Forms;
using Symptom.Reports;

namespace Symptom.Tests
{
    /// <summary>
    /// Binds this type to its embedded question resource, named by manifest path.
    /// </summary>
    [Common.Questions.Attributes.Test(typeof(TestADL), "Symptom.Resources.TestADL.xml")]
    public class TestADL : TestBase
    {
        #region ITest 成员

        public override string TestCode
        {
            get { return "ADL"; }
        }

        public override IReport NewReport()
        {
            return new AdlReport();
        }

        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Matches on the first two characters of the internal id. For example, an
                    // IncludeIds entry "B3" picks up answers to "B31" and "B35", and scores of 2
                    // and 3 give 5. An empty filter yields 0.
                    return
                        Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Level : LevelInfo
            {
                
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
        }

        /// <summary>
        /// ReadFromXml fills the new Assessment in place, and callers receive it typed as the base
        /// AssessmentInfo.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var form in mdiParent.MdiChildren)
            {
                // String.Equals is ordinal and case-sensitive, so a title that differs only in
                // case opens another editor.
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var ef = new EditAssessmentFactor();
            ef.Text = CategoryName;
            ef.MdiParent = mdiParent;
            ef.Show();
        }
        public override ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }
        #endregion
    }
}
