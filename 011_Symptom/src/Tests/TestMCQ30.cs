/*
 * Defines the MCQ30 test, which follows the same pattern as the other scales. It has its own code,
 * report and default answer window, an Assessment read from XML, and one editor window per
 * category title. Score and SummaryScore both add up chosen-answer scores of results whose
 * question InternalId begins with a two-character id listed in IncludeIds. Score also keeps a Tag
 * attribute through XML reads and writes.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [Test(typeof(TestMCQ30), "Symptom.Resources.TestMCQ30.xml")]
    public class TestMCQ30 :TestBase
    {
        /// <summary>
        /// Supplies the MCQ30 Score, SummaryScore and Level objects through the base class's
        /// factory overrides.
        /// </summary>
        public class Assessment:AssessmentInfo
        {
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override AssessmentInfo.LevelInfo CreateLevel()
            {
                return new Level();
            }


            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Matches the first two characters of each question's InternalId against
                    // IncludeIds, so "1207" counts toward "12". An InternalId shorter than two
                    // characters makes Substring throw.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }


            public class Score:ScoreInfo
            {
                string _tag;



                public string Tag
                {
                    get { return _tag; }
                    set { _tag = value; }
                }



                public override double GetScore()
                {
                    // Uses the same two-character prefix rule as SummaryScore. It is recomputed on
                    // every call and nothing is cached.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    // GetAttribute returns null when Tag is missing, so Tag is then null.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(System.Xml.XmlWriter xmlWriter)
                {
                    // Writes Tag back with each score so it is kept across a save.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level:LevelInfo
            {
                
            }
        }

        public override string TestCode
        {
            get { return "MCQ30"; }
        }

        public override IReport NewReport()
        {
            return new MCQ30Report();
        }

        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            var a = new Assessment();
            // ReadFromXml fills the new Assessment from the reader before it is returned.
            a.ReadFromXml(xmlReader);

            return a;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form form in mdiParent.MdiChildren)
            {
                // The MDI child whose title equals CategoryName is reused and activated. A new
                // editor is opened only when none has that title.
                if (form.Text.Equals(this.CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var f = new EditAssessmentFactor
            {
                Text=this.CategoryName,
                MdiParent = mdiParent
            };
            f.Show();
        }
        public override ITestWindow TestWindow
        {
            // Every read of this property creates a new answer window.
            get { return new Symptom.Views.DefaultAnswer(); }
           
        }

    }
}
