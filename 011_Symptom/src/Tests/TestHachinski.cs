/*
 * Registers the Hachinski scale and supplies its test code, report, answer window and editor. XML
 * is loaded through GetAssessment into the nested Assessment, whose factory methods give the base
 * class its scale-specific score objects. Score and SummaryScore both add up chosen answer scores,
 * counting an answer only if the first two characters of its question InternalId appear in
 * IncludeIds. Score also keeps a Tag string and copies it to and from its XML element as an
 * attribute named "Tag". Level inherits everything from LevelInfo.
 */
namespace Symptom.Tests
{
    using System;
    using System.Linq;

    using Common;
    using Common.Questions.Attributes;
    using System.Xml;
    using Symptom.Views.Scales;

    [Test(typeof(Symptom.Tests.TestHachinski), "Symptom.Resources.TestHachinski.xml")]
    public class TestHachinski : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "Hachinski";
            }
        }

        public override IReport NewReport()
        {
            // Each call returns a new, separate report object.
            return new Symptom.Reports.HachinskiReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Because the nested Assessment type is constructed here, its overrides decide which
            // score, summary and level objects the loaded data ends up in.
            var a = new Assessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // The title check is case-sensitive. A match brings the existing editor to the front
            // and skips creating a new form, so repeated calls do not stack copies.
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

        /// <summary>
        /// Every access constructs a new DefaultAnswer.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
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
                    // Empty Result gives 0. For a question id "1203" the prefix checked is "12".
                    // Ids with fewer than two characters make Substring throw.
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0,2)))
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
                    // Matches the SummaryScore computation exactly, so GetScore and GetTotalScore
                    // report the same number for one assessment.
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // A missing Tag attribute leaves Tag null, because GetAttribute returns null
                    // rather than throwing.
                    this.Tag = xmlReader.GetAttribute("Tag");
                }
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Uses the attribute name "Tag", which must stay the same as in
                    // OnReadExendAttributes for reloaded data to keep its Tag.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }
            public class Level : LevelInfo
            {
            }
       }
    }
}
