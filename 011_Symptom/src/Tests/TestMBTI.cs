/*
 * Defines the MBTI test: it gives its code, report and default answer window, builds its
 * Assessment from XML, and reuses or opens an editor window per category. Score and SummaryScore
 * both add up chosen-answer scores of results whose question InternalId starts with a
 * two-character id from IncludeIds. Score also carries a Tag attribute that is read from and
 * written to XML.
 */
using System.Linq;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Views;
using Symptom.Views.Scales;
using System.Windows.Forms;
using Symptom.Reports;
namespace Symptom.Tests
{
    [Test(typeof(TestMBTI), "Symptom.Resources.TestMBTI.xml")]
    public class TestMBTI :TestBase
    {
        /// <summary>
        /// Supplies the MBTI Score, SummaryScore and Level objects through the base class's factory
        /// overrides.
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
                    // Matches on the first two characters of the InternalId, so "0412" counts
                    // toward "04". An id shorter than two characters makes Substring throw.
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
                    // Same prefix rule as SummaryScore. The sum is recomputed on every call with
                    // no caching, so it always reflects the current Result list.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // Tag becomes null when the attribute is absent.
                    Tag=xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Tag is written with every score, so it survives a read-then-write round
                    // trip.
                    xmlWriter.WriteAttributeString("Tag",Tag);
                }
            }

            public class Level:LevelInfo
            {
                
            }
        }

        public override string TestCode
        {
            get { return "MBTI"; }
        }

        public override IReport NewReport()
        {
            return new MBTIReport();
        }
        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            // The new Assessment fills itself from the reader before being returned.
            var a = new Assessment();
            a.ReadFromXml(xmlReader);

            return a;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form form in mdiParent.MdiChildren)
            {
                // If an MDI child already has this title, it is activated and the method returns,
                // so no second editor with that title is opened from here.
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
