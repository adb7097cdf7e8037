/*
 * Registers the HAMD scale with the test framework. The attribute pairs the class with a resource
 * name, and the overrides supply the test code, a report, an answer window and an editor window.
 * GetAssessment builds a HamdAssessment and fills it from XML. The assessment's factory methods
 * give the base class a score and a summary score, both computed from the same filtered sum, plus
 * a level that adds nothing to LevelInfo.
 */
namespace Symptom.Tests
{
    using System;
    using System.Linq;

    using Common;
    using Common.Questions.Attributes;
    using System.Xml;
    using Symptom.Views.Scales;

    [Test(typeof(Symptom.Tests.TestHamd), "Symptom.Resources.TestHAMD.xml")]
    public class TestHamd : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "HAMD";
            }
        }

        public override IReport NewReport()
        {
            return new Symptom.Reports.HamdReport();
        }


        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // A new assessment is built on each call, and ReadFromXml reads its content from the
            // reader's current position.
            var a = new HamdAssessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // Text.Equals is an ordinal, case-sensitive match against CategoryName, so only a
            // window with exactly that title is reused.
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }

            // The title is set to CategoryName so that the loop above finds this editor on a later
            // call instead of opening a second one.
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
                // Each read of the property creates a separate DefaultAnswer instance.
                return new Symptom.Views.DefaultAnswer();
            }
        }

        public class HamdAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new HamdScore();
            }
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new HamdSummaryScoreInfo();
            }
            protected override LevelInfo CreateLevel()
            {
                return new HamdLevel();
            }
            public class HamdSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Only the first two characters of each question's InternalId are matched, so
                    // an id "0312" counts when IncludeIds holds "03". An id shorter than two
                    // characters makes Substring throw, and an empty Result sums to 0.
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class HamdScore : ScoreInfo
            {

                public override double GetScore()
                {
                    // Uses the same filter and sum as GetTotalScore, so both give the same value
                    // for the same answers and IncludeIds.
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class HamdLevel : LevelInfo
            {

            }
        }




    }
}
