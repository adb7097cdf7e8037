/*
 * Defines the PRS test: its code, its report, a single-window assessment editor and a default
 * answer window, plus an Assessment read from XML whose scores are sums of chosen answers' Score
 * values. GetAssessment builds the nested Assessment and fills it through ReadFromXml, and the
 * factory overrides hand the nested Score, SummaryScore and Level types to the base class. Both
 * score types filter Assessment.Result by the first two characters of each question's InternalId,
 * checked against IncludeIds.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(Tests.TestPRS), @"Symptom.Resources.TestPRS.xml")]
    public class TestPRS : Common.TestBase
    {
        public override string TestCode
        {
            get { return "PRS"; }
        }

        public override Common.IReport NewReport()
        {
            return new Symptom.Reports.PRSReport();
        }

        public override Common.AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);

            return assessment;
        }

        /// <summary>
        /// Reuses an open editor instead of opening a second one: the first MDI child titled with
        /// CategoryName is activated and the method returns; otherwise a new EditAssessmentFactor
        /// gets that title, so the next call finds it.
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

            Symptom.Views.Scales.EditAssessmentFactor editAssessmentFactor = new Symptom.Views.Scales.EditAssessmentFactor();
            editAssessmentFactor.Text = CategoryName;
            editAssessmentFactor.MdiParent = mdiParent;
            editAssessmentFactor.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Each read of this property creates a new DefaultAnswer instance.
            get
            {
                return new Symptom.Views.DefaultAnswer();
            }
        }

        public class Assessment : Common.AssessmentInfo
        {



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
                public override double GetTotalScore()
                {
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    
                   // Matches by prefix: with "12" in IncludeIds, a result whose InternalId is
                   // "1203" with Score 3 adds 3, while "1303" adds nothing; no matches gives 0,
                   // and an InternalId shorter than two characters makes Substring throw
                   // ArgumentOutOfRangeException.
                   return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p=>p.QuestionChoseEntity.Score);
                }

                public string Tag { get; set; }

                /// <summary>
                /// Tag round-trips through the Tag attribute: OnWriteExendAttributes writes it and
                /// this reads it back.
                /// </summary>
                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(System.Xml.XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            /// <summary>
            /// Adds no members; CreateLevel returns it so the level type belongs to this test.
            /// </summary>
            public class Level : Common.AssessmentInfo.LevelInfo
            {
            }
        }
    }
}
