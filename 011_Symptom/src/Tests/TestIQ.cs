/*
 * Describes one questionnaire to the host program. The attribute names its embedded XML resource,
 * and the overrides supply the code "IQ", a fresh report, an assessment loaded from XML, a single
 * editor window and the answer window. The nested Assessment plugs its own score, summary-score
 * and level types into AssessmentInfo. Both score types sum the chosen options' scores for results
 * whose question InternalId begins with an included two-character prefix.
 */
using System;
using System.Linq;
using Common;
using Data.DataModel;
using Common.Questions.Attributes;
using System.Drawing.Imaging;
using System.Xml;
using Symptom.Reports;
using WeifenLuo.WinFormsUI.Docking;
using Symptom.Views.Scales;
using System.Windows.Forms;
using Symptom.Views;
using Common.TestQuestion;
namespace Symptom.Tests
{
    [Test(typeof(TestIQ), "Symptom.Resources.TestIQ.xml")]
    public class TestIQ : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "IQ";
            }
        }
        public override IReport NewReport()
        {
            return new Symptom.Reports.IQReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var model = new TestIQ.Assessment();
            model.ReadFromXml(xmlReader);
            return model;
        }

        public override void  ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open child whose title equals CategoryName exactly (ordinal,
            // case-sensitive) and returns, so repeated calls never open a second editor.
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.Text.Equals(CategoryName))
                {
                    child.Activate();
                    return;
                }
            }

            // Giving the new editor the CategoryName title is what lets the loop above find it on
            // later calls.
            var task = new EditAssessmentFactor()
            {
                Text = CategoryName,
                MdiParent = mdiParent
            };
            task.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }

        public class Assessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new TestIQ.Assessment.Score();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new TestIQ.Assessment.SummaryScore();
            }
            protected override LevelInfo CreateLevel()
            {
                return new TestIQ.Assessment.Level();
            }
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Example: if IncludeIds.Contains("01") holds, results for InternalIds "0103"
                    // (score 2) and "0107" (score 3) give 5, and "0201" is skipped unless "02" is
                    // included. No results give 0, and an InternalId shorter than two characters
                    // makes Substring throw.
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : ScoreInfo
            {
                public string  Tag { get; set; }
                public override double GetScore()
                {
                    
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // A missing attribute leaves Tag null.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // A null Tag is written as an empty attribute, which reads back as an empty
                    // string rather than null.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {
            }           
        }
    }
}
