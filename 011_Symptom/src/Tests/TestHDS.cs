/*
 * Registers the HDS scale with the test framework, following the same pattern as the other scale
 * classes. GetAssessment fills a nested Assessment from XML, and that assessment's factory
 * overrides supply a Score, a SummaryScore and an empty Level. The Score and the SummaryScore add
 * up the answer scores whose question id prefix is listed in IncludeIds. Score also carries a Tag
 * string that is read from and written to the score's XML as an extra attribute.
 * ShowAssessmentEditor activates an open editor whose title matches CategoryName, or creates a new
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

    [Test(typeof(Symptom.Tests.TestHDS), "Symptom.Resources.TestHDS.xml")]
    public class TestHDS : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "HDS";
            }
        }

        public override IReport NewReport()
        {
            return new Symptom.Reports.HDSReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The nested Assessment type is used here, so the score objects it creates are the HDS
            // versions, including Tag handling.
            var a = new Assessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // If several MDI children share the title, the first one found is activated and the
            // method returns without creating a form.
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
                // Returns a newly created DefaultAnswer each time, not a cached one.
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
                    // Example: answers on questions "0101" and "0205" with scores 2 and 3 give 5
                    // when IncludeIds holds "01" and "02", and 2 when it holds only "01".
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Backing field for Tag; it stays null until set or read from XML.
                /// </summary>
                string m_tag;
                public string Tag
                {
                    get { return m_tag; }
                    set { m_tag = value; }
                }
                public override double GetScore()
                {
                    // Sums the same way as SummaryScore.GetTotalScore, filtering on the
                    // two-character id prefix.
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // GetAttribute returns null when the element has no Tag attribute, so Tag
                    // becomes null in that case.
                    this.Tag = xmlReader.GetAttribute("Tag");
                }
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Writes Tag back under the same attribute name that OnReadExendAttributes
                    // reads, so the value survives a save and reload.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }
            public class Level : LevelInfo
            {
            }
        }
     }
}
