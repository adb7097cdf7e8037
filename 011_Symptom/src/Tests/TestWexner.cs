/*
 * Describes the "Wexner" questionnaire for the host: its embedded resource, report type, XML
 * assessment loader, single editor window and answer window. The nested Assessment replaces the
 * generic score, summary-score and level objects with its own. Both score kinds compute by
 * filtering the assessment's results on the first two characters of each question's InternalId and
 * summing the chosen options' scores. Score additionally persists a Tag string as an XML
 * attribute.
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
    /// <summary>
    /// The attribute pairs this class with the resource name given as a string.
    /// </summary>
    [Test(typeof(TestWexner), "Symptom.Resources.TestWexner.xml")]
    public class TestWexner : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "Wexner";
            }
        }
        public override IReport NewReport()
        {
            return new Symptom.Reports.WexnerReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The concrete nested type is what makes the CreateScore, CreateSummaryScore and
            // CreateLevel overrides below apply to this model.
            var model = new TestWexner.Assessment();
            model.ReadFromXml(xmlReader);
            return model;
        }

        public override void  ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form child in mdiParent.MdiChildren)
            {
                // Matching on the title means a child opened for another test with the same
                // CategoryName would also be reused, because the window type is not checked.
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
            // A fresh DefaultAnswer is created on every get.
            get { return new DefaultAnswer(); }
        }

        public class Assessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new TestWexner.Assessment.Score();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new TestWexner.Assessment.SummaryScore();
            }
            protected override LevelInfo CreateLevel()
            {
                return new TestWexner.Assessment.Level();
            }
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Traced: with "02" included, "0201" (score 2), "0209" (score 2) and "0101"
                    // (score 5) give 4. With no matching results the sum is 0, and a null
                    // InternalId throws.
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
                    // Null when the attribute is absent.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // A null Tag still emits the attribute, with an empty value.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {
            }           
        }
    }
}
