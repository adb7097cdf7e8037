/*
 * Connects the questionnaire with TestCode "MMSMHS" to TestBase. It points the attribute at the
 * embedded XML resource, returns a new report on request, parses assessments from XML, keeps at
 * most one editor per CategoryName title open, and gives out DefaultAnswer windows. The nested
 * Assessment's factory overrides make AssessmentInfo use the local Score, SummaryScore and Level.
 * Scores are sums of chosen-option scores over the results whose question InternalId two-character
 * prefix passes IncludeIds.Contains.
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
    /// The attribute associates the type with the embedded resource named in the string.
    /// </summary>
    [Test(typeof(Testzhongxueshengxinlijiankang), "Symptom.Resources.Testzhongxueshengxinlijiankang.xml")]
    public class Testzhongxueshengxinlijiankang : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "MMSMHS";
            }
        }
        public override IReport NewReport()
        {
            // A new report instance is created on each call.
            return new Symptom.Reports.zhongxueshengxinlijiankangReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var model = new Testzhongxueshengxinlijiankang.Assessment();
            model.ReadFromXml(xmlReader);
            return model;
        }

        public override void  ShowAssessmentEditor(Form mdiParent)
        {
            // Existing MDI children are searched before anything is created, so asking twice
            // brings the first editor forward instead of opening a duplicate.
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
            // Each access constructs a new DefaultAnswer, so callers needing one shared window
            // must hold on to the result.
            get { return new DefaultAnswer(); }
        }

        public class Assessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new Testzhongxueshengxinlijiankang.Assessment.Score();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new Testzhongxueshengxinlijiankang.Assessment.SummaryScore();
            }
            protected override LevelInfo CreateLevel()
            {
                return new Testzhongxueshengxinlijiankang.Assessment.Level();
            }
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Trace: with "12" included, "1201" (score 2) and "1215" (score 1) sum to 3,
                    // while "1301" is skipped unless "13" is also included. No results yield 0,
                    // and an InternalId shorter than two characters throws.
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : ScoreInfo
            {
                public string  Tag { get; set; }
                public override double GetScore()
                {
                    
                    // The filter and total are identical to GetTotalScore; the two differ only
                    // through the IncludeIds each instance holds.
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Pairs with the read override above; the attribute name "Tag" must stay the
                    // same in both.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {
            }           
        }
    }
}
