/*
 * Defines the scale with test code "ABC". It names the report to create, builds an assessment from
 * XML whose scores come from the answers, and keeps one editor window open per category.
 * GetAssessment makes an Assessment and fills it from XML. The protected Create* overrides give
 * the base class the nested score, summary and level types to build, so every score adds up
 * answers by the first three characters of each question's internal id. Score also carries a Tag
 * attribute kept in the same XML.
 */
using System;
using System.Linq;
using System.Xml;
using Common.Questions.Attributes;
using Common;
using Common.TestQuestion;
using Common.Questions;
using Data.DataModel;
using Symptom.Views;
using System.Windows.Forms;
using Symptom.Views.Scales;
using Symptom.Reports;

namespace Symptom.Tests
{
    /// <summary>
    /// Autism Behavior Checklist
    /// </summary>
    [Common.Questions.Attributes.Test(typeof(TestABC), "Symptom.Resources.TestABC.xml")]
    public class TestABC : TestBase
    {
        #region ITest 成员

        public override string TestCode
        {
            get { return "ABC"; }
        }

        public override IReport NewReport()
        {
            return new ABCReport();
        }

        #endregion

        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                /// <summary>
                /// Sums the chosen-answer scores of each result whose question internal id starts
                /// with an entry of IncludeIds. For example, with "X01" included, answers to "X01a"
                /// scored 2 and "X01b" scored 1 count and one under "X02" scored 4 does not, so the
                /// total is 3. No match gives 0, and an internal id shorter than three characters
                /// makes Substring throw.
                /// </summary>
                public override double GetTotalScore()
                {
                    return
                        Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// Extra text kept beside the standard score attributes; it is null when the XML
                /// has no Tag attribute.
                /// </summary>
                public string Tag { get; set; }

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
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// The window title is the lookup key. An open child whose Text equals CategoryName is
        /// brought forward instead of a second editor being opened, so the title set below must
        /// stay CategoryName.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var ef = new EditAssessmentFactor();
            ef.Text = CategoryName;
            ef.MdiParent = mdiParent;
            ef.Show();
        }
        public override ITestWindow TestWindow
        {
            // Each read returns a fresh DefaultAnswer rather than a cached one.
            get { return new DefaultAnswer(); }
        }
    }
}
