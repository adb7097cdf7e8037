/*
 * Registers the HAMA scale: the attribute pairs the class with its resource name, and the
 * overrides supply the code "HAMA", a HamaReport, a DefaultAnswer window and the editor form.
 * GetAssessment loads XML into a HamaAssessment, which gives the base class a HamaScore, a
 * HamaSummaryScoreInfo and a HamaLevel. Both scores sum the chosen answer scores whose question id
 * prefix appears in IncludeIds.
 */
namespace Symptom.Tests
{
    using System;
    using System.Linq;

    using Common;
    using Common.Questions.Attributes;
    using System.Xml;
    using Symptom.Views.Scales;

    [Test(typeof(Symptom.Tests.TestHama), "Symptom.Resources.TestHAMA.xml")]
    public class TestHama : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "HAMA";
            }
        }

        public override IReport NewReport()
        {
            return new Symptom.Reports.HamaReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The reader is consumed by ReadFromXml, and a fresh HamaAssessment is returned each
            // call.
            var a = new HamaAssessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // Reuses the first MDI child titled exactly CategoryName. The editor created below
            // gets that title, so the next call finds it.
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            EditAssessmentFactor scale = new EditAssessmentFactor
            {
                Text = CategoryName,
                MdiParent = mdiParent
            };
            scale.Show();
        }
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                // Each read of the property yields a new DefaultAnswer.
                return new Symptom.Views.DefaultAnswer();
            }
        }

        public class HamaAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new HamaScore();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new HamaSummaryScoreInfo();
            }
            protected override LevelInfo CreateLevel()
            {
                return new HamaLevel();
            }
            public class HamaSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Counts an answer only when the first two characters of its question
                    // InternalId are in IncludeIds. For example, with IncludeIds holding "04",
                    // answers on "0401" and "0402" scoring 1 and 2 sum to 3.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class HamaScore : ScoreInfo
            {
                public override double GetScore()
                {
                    // Repeats the GetTotalScore filter and sum, so both results match.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class HamaLevel : LevelInfo
            {
            }
        }
    }
}
