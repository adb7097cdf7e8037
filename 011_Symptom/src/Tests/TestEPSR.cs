/*
 * Defines the EPSR test and its assessment. Its score and summary score both total the choice
 * scores of answers whose question InternalId starts with a prefix in IncludeIds. The score part
 * also keeps a free-text Tag attribute, which is read and written alongside the inherited score
 * attributes.
 */
using System;
using System.Windows.Forms;
using Common;
using System.Xml;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using Symptom.Views;
using System.Linq;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [Test(typeof(TestEPSR), "Symptom.Resources.TestEPSR.xml")]
    public class TestEPSR : TestBase
    {
        public override string TestCode
        {
            get { return "EPSR"; }
        }

        public override IReport NewReport()
        {
            return new EPSRReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// Reuses an open MDI child titled with CategoryName if there is one; otherwise it opens a
        /// new editor with that title.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form childForm in mdiParent.MdiChildren)
                if (childForm.Text.Equals(this.CategoryName))
                {
                    childForm.Activate();
                    return;
                }
            new EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent }.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                return new DefaultAnswer();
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
                    return (from p in Assessment.Result where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Recomputed on every call with no caching, so it follows the current Result. For
                /// example, if prefixes "01" and "02" are both listed, answers under them scoring
                /// 1, 2 and 3 sum to 6. Each InternalId must be at least two characters long.
                /// </summary>
                public override double GetScore()
                {
                    return (from p in Assessment.Result where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                }

                public String Tag { get; set; }

                /// <summary>
                /// Tag is stored as read, so a missing attribute leaves it null. The writer below
                /// emits it under the same name.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {

            }
        }
    }
}
