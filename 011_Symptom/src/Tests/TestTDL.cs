/*
 * Plugs the "TDL" questionnaire into the shared TestBase machinery. The attribute links the type
 * to its embedded XML resource, and the overrides hand out a new report, a parsed assessment, a
 * single MDI editor and a DefaultAnswer window. Scoring lives in the nested Assessment, whose
 * score and summary score both total the chosen options' scores over results whose InternalId
 * prefix is listed in IncludeIds. The Score type also carries a Tag attribute through XML.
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
    [Test(typeof(TestTDL), "Symptom.Resources.TestTDL.xml")]
    public class TestTDL : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "TDL";
            }
        }
        public override IReport NewReport()
        {
            // Returns a new report object on every call; nothing is cached here.
            return new Symptom.Reports.TDLReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var model = new TestTDL.Assessment();
            model.ReadFromXml(xmlReader);
            return model;
        }

        public override void  ShowAssessmentEditor(Form mdiParent)
        {
            // Scans the open children first, so that a second request focuses the existing editor
            // rather than stacking duplicates.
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
            get { return new DefaultAnswer(); }
        }

        public class Assessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new TestTDL.Assessment.Score();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new TestTDL.Assessment.SummaryScore();
            }
            protected override LevelInfo CreateLevel()
            {
                return new TestTDL.Assessment.Level();
            }
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Worked case: with "03" included, InternalIds "0301" (score 1), "0302" (score
                    // 4) and "0401" (score 2) total 5. An empty Result sums to 0, and a null or
                    // one-character InternalId throws.
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : ScoreInfo
            {
                /// <summary>
                /// Round-trips through the element's "Tag" attribute via the two overrides below.
                /// </summary>
                public string  Tag { get; set; }
                public override double GetScore()
                {
                    
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // GetAttribute yields null when the element has no Tag attribute.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {
            }           
        }
    }
}
