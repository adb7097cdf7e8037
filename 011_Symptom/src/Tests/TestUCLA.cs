/*
 * Wires the "UCLA" questionnaire into TestBase. It names the embedded XML resource, creates a
 * UCLAReport, reads an assessment from XML, opens or refocuses one editor per category title and
 * hands out a DefaultAnswer window. The nested Assessment's factory overrides make AssessmentInfo
 * build this test's Score, SummaryScore and Level. Each score sums option scores over the results
 * whose question InternalId starts with a two-character prefix accepted by IncludeIds.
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
    [Test(typeof(TestUCLA), "Symptom.Resources.TestUCLA.xml")]
    public class TestUCLA : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "UCLA";
            }
        }
        public override IReport NewReport()
        {
            return new Symptom.Reports.UCLAReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The reader is passed straight to ReadFromXml; any parsing failure propagates to the
            // caller, since nothing is caught here.
            var model = new TestUCLA.Assessment();
            model.ReadFromXml(xmlReader);
            return model;
        }

        public override void  ShowAssessmentEditor(Form mdiParent)
        {
            // The title comparison uses string.Equals, so it is exact and case-sensitive; only a
            // child titled precisely CategoryName is reused.
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.Text.Equals(CategoryName))
                {
                    child.Activate();
                    return;
                }
            }

            var task = new EditAssessmentFactor()
            {
                Text = CategoryName,
                MdiParent = mdiParent
            };
            // Show is non-modal, so the method returns while the editor stays open inside the MDI
            // parent.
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
                return new TestUCLA.Assessment.Score();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new TestUCLA.Assessment.SummaryScore();
            }
            protected override LevelInfo CreateLevel()
            {
                return new TestUCLA.Assessment.Level();
            }
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Example: with IncludeIds accepting "10", results "1001" (score 3) and "1002"
                    // (score 0) total 3. Results from other prefixes add nothing, and an
                    // InternalId under two characters throws from Substring.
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
                    // A Tag absent from the XML becomes null here.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Written back under the same attribute name that the read override uses.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {
            }           
        }
    }
}
