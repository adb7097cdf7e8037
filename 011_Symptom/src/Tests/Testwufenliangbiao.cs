/*
 * Registers a questionnaire whose TestCode is "Krawiecka", which differs from the class name, and
 * supplies its report, XML-loaded assessment, editor and answer window to TestBase. The nested
 * Assessment swaps in its own Score, SummaryScore and Level through the factory overrides. Both
 * score types take the assessment's results, keep those whose question InternalId starts with a
 * prefix accepted by IncludeIds, and add up the chosen options' scores. Score also keeps a Tag
 * attribute in the XML.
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
    [Test(typeof(Testwufenliangbiao), "Symptom.Resources.Testwufenliangbiao.xml")]
    public class Testwufenliangbiao : TestBase
    {
        public override string TestCode
        {
            get
            {
                // Returned as it stands; it does not follow the class or resource name.
                return "Krawiecka";
            }
        }
        public override IReport NewReport()
        {
            return new Symptom.Reports.wufenliangbiaoReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Using the nested Assessment puts this test's score factories into effect on the
            // object that ReadFromXml fills.
            var model = new Testwufenliangbiao.Assessment();
            model.ReadFromXml(xmlReader);
            return model;
        }

        public override void  ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form child in mdiParent.MdiChildren)
            {
                // When a matching title is found, the method activates that child and returns
                // early, so the editor below is never built.
                if (child.Text.Equals(CategoryName))
                {
                    child.Activate();
                    return;
                }
            }

            // Titling the window CategoryName is what lets the loop above recognise it the next
            // time.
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
                return new Testwufenliangbiao.Assessment.Score();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new Testwufenliangbiao.Assessment.SummaryScore();
            }
            protected override LevelInfo CreateLevel()
            {
                return new Testwufenliangbiao.Assessment.Level();
            }
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Example: if "07" is included, results "0701" (score 1), "0702" (score 2) and
                    // "0703" (score 3) sum to 6. An empty result set gives 0, and an InternalId of
                    // fewer than two characters throws.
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
                    // Missing attribute gives null.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            /// <summary>
            /// Empty subclass; it exists only so that CreateLevel returns a type owned by this
            /// test.
            /// </summary>
            public class Level : LevelInfo
            {
            }           
        }
    }
}
