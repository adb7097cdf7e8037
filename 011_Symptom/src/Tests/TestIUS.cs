/*
 * Registers the questionnaire with code IUS and its embedded XML resource, and provides its
 * report, answer window and assessment model. GetAssessment creates an Assessment and reads it
 * from XML. The nested score types total the chosen answer scores of questions whose id prefix is
 * included, and each factor score round-trips an extra Tag attribute.
 */
namespace Symptom.Tests
{
    using Common;
    using Common.Questions.Attributes;
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    [TestAttribute(typeof(TestIUS), "Symptom.Resources.TestIUS.xml")]
    public class TestIUS : TestBase
    {
        public override string TestCode
        {
            get { return "IUS"; }
        }

        public override IReport NewReport()
        {
            return new Symptom.Reports.IUSReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open MDI child titled CategoryName by activating it, so repeated calls
            // open at most one editor with that title.
            foreach (Form f in mdiParent.MdiChildren)
            {
                if (f.Text.Equals(CategoryName))
                {
                    f.Activate();
                    return;
                }
            }
            Symptom.Views.Scales.EditAssessmentFactor view = new Symptom.Views.Scales.EditAssessmentFactor()
            {
                Text = CategoryName,
                MdiParent = mdiParent,
            };
            view.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Symptom.Views.DefaultAnswer(); }
        }

        public class Assessment : AssessmentInfo
        {
            /// <summary>
            /// The base type gets its score, summary and level objects from these overrides, which
            /// return the nested classes below.
            /// </summary>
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

            public class SummaryScore : AssessmentInfo.SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Keeps only results whose question InternalId's first two characters appear
                    // in IncludeIds, then adds their chosen scores. For example, ids "1201" (score
                    // 1) and "1305" (score 4) with IncludeIds holding "13" give 4. An InternalId
                    // shorter than two characters makes Substring throw.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : AssessmentInfo.ScoreInfo
            {
                private String tag;

                public override double GetScore()
                {
                    // Recomputed on each call with the same filter as the summary total.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                public String Tag { get { return tag; } set { tag = value; } }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // When the attribute is absent, GetAttribute returns null and Tag becomes
                    // null.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : AssessmentInfo.LevelInfo
            {
            }
        }
    }
}
