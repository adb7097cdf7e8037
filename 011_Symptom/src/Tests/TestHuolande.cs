/*
 * Registers a scale whose test code is the string "Holland", while its class, report and resource
 * names use HUOLANDE. GetAssessment fills the nested Assessment from XML. Its factory overrides
 * provide a Score and a SummaryScore that sum the chosen answer scores of questions whose
 * two-character id prefix is listed in IncludeIds, plus a Level with no changes. Score also stores
 * a Tag string that is read from and written to the score's XML as an attribute.
 * ShowAssessmentEditor either activates an editor already open under CategoryName or opens a new
 * one.
 */
namespace Symptom.Tests
{
    using System;
    using System.Linq;

    using Common;
    using Common.Questions.Attributes;
    using System.Xml;
    using Symptom.Views.Scales;

    [Test(typeof(Symptom.Tests.TestHUOLANDE), "Symptom.Resources.TestHUOLANDE.xml")]
    public class TestHUOLANDE : TestBase
    {
        public override string TestCode
        {
            get
            {
                // This value differs from the class and resource names, so anything that looks the
                // test up by code must use "Holland".
                return "Holland";
            }
        }
        public override IReport NewReport()
        {
            return new Symptom.Reports.HUOLANDEReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Creating the nested Assessment here is what routes scoring through this file's Score
            // and SummaryScore.
            var a = new Assessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // A case-sensitive title match on CategoryName activates the existing editor and
            // returns, so at most one editor is opened this way per category.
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
                // Returns a new DefaultAnswer on every read.
                return new Symptom.Views.DefaultAnswer();
            }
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
                    // The prefix is Substring(0, 2), so "0710" is checked as "07". Ids under two
                    // characters throw, and an empty Result gives 0.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                string m_tag;
                public string Tag
                {
                    get { return m_tag; }
                    set { m_tag = value; }
                }

                public override double GetScore()
                {
                    // Uses the same prefix filter and sum as SummaryScore.GetTotalScore.
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // When the attribute is absent, GetAttribute yields null and Tag is set to
                    // null.
                    this.Tag = xmlReader.GetAttribute("Tag");
                }
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Writes the attribute under the same name that OnReadExendAttributes reads,
                    // so Tag round-trips through saved XML.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }
            public class Level : LevelInfo
            {
            }
        }

    }

}
