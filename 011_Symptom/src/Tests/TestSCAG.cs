/*
 * Registers a scale with its embedded XML resource and connects it to a report, an assessment
 * model and one editor window per category title. GetAssessment fills the nested Assessment from
 * XML, and that class's Create overrides provide its score, summary and level objects. Both score
 * classes sum the chosen answer scores of questions whose two-character InternalId prefix is in
 * their IncludeIds. Score additionally reads and writes a Tag attribute.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Data.DataModel;
using Symptom.Reports;
using Symptom.Views.Scales;
using Symptom.Views;
using Common;
using Common.TestQuestion;
using Common.Questions.Attributes;

namespace Symptom.Tests
{
    [Test(typeof(TestSCAG), "Symptom.Resources.TestSCAG.xml")]
    public class TestSCAG : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "SCAG";
            }
        }


        public override IReport NewReport()
        {
            SCAGReport Report = new SCAGReport();
            return Report;
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);

            return assessment;
        }
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Matching on Text only works because the editor created below is titled with
            // CategoryName. The comparison is case-sensitive, and a null CategoryName never
            // matches.
            foreach (Form v in mdiParent.MdiChildren)
            {
                if (v.Text.Equals(this.CategoryName))
                {
                    v.Activate();
                    return;
                }
            }
            EditAssessmentFactor factor = new EditAssessmentFactor();
            factor.Text = this.CategoryName;
            factor.MdiParent = mdiParent;
            factor.Show();
        }

        public class Assessment : AssessmentInfo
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
                    // Example: if IncludeIds contains "01" and "04", answers to "0102" and "0410"
                    // are summed and "0203" is skipped. No matches give 0. An InternalId shorter
                    // than two characters throws in Substring.
                    return (from p in this.Assessment.Result
                            where this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    // Uses the same rule as the summary total, but over this score's own
                    // IncludeIds.
                    return (from p in this.Assessment.Result
                            where this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                private String tag;
                public String Tag { get { return tag; } set { tag = value; } }
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // With no Tag attribute in the XML, Tag ends up null.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }
            /// <summary>
            /// Adds nothing; all of its behaviour comes from LevelInfo.
            /// </summary>
            public class Level : LevelInfo
            {
            }
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }
    }
}
