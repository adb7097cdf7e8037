/*
 * Registers one questionnaire, code "TCQ", with the host through the attribute and its resource
 * name. It supplies the test's report, the assessment loaded from XML, the editor and the answer
 * window. The nested Assessment overrides the three factory methods so that its own Score,
 * SummaryScore and Level types are created. Each score filters the assessment's results by the
 * first two characters of the question's InternalId, then sums the chosen option scores.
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
    [Test(typeof(TestTCQ), "Symptom.Resources.TestTCQ.xml")]
    public class TestTCQ : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "TCQ";
            }
        }
        public override IReport NewReport()
        {
            return new Symptom.Reports.TCQReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Building the nested Assessment rather than the base class puts this test's factory
            // overrides in force on the model being read.
            var model = new TestTCQ.Assessment();
            model.ReadFromXml(xmlReader);
            return model;
        }

        public override void  ShowAssessmentEditor(Form mdiParent)
        {
            // A window is matched on its title alone, so any MDI child titled CategoryName is
            // brought forward instead of a new editor being opened.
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
            task.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Each read of this property builds a new DefaultAnswer, so callers must keep the
            // instance they get.
            get { return new DefaultAnswer(); }
        }

        public class Assessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new TestTCQ.Assessment.Score();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new TestTCQ.Assessment.SummaryScore();
            }
            protected override LevelInfo CreateLevel()
            {
                return new TestTCQ.Assessment.Level();
            }
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : ScoreInfo
            {
                public string  Tag { get; set; }
                public override double GetScore()
                {
                    
                    // Uses the same filter and sum as SummaryScore.GetTotalScore; only this
                    // object's IncludeIds differ. For example, a result with InternalId "0512" is
                    // tested as "05".
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            /// <summary>
            /// Adds nothing to LevelInfo; it exists so that CreateLevel returns a type nested under
            /// this test.
            /// </summary>
            public class Level : LevelInfo
            {
            }           
        }
    }
}
