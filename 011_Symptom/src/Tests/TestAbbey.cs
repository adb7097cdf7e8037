/*
 * Defines the scale with test code "Abbey", creating an AbbeyReport and an assessment parsed from
 * XML. Score and SummaryScore add up the chosen-answer scores for questions whose internal id
 * starts with a two-character prefix listed in IncludeIds. The protected Create* overrides make
 * the base class build these types. Each Score also round-trips a Tag attribute, and
 * ShowAssessmentEditor keeps a single editor window per category.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Symptom.Views;
using Symptom.Views.Scales;
using Common;
using Common.Questions.Attributes;
using Common.Questions;
using Data.DataModel;
using Common.TestQuestion;
using Symptom.Reports;

namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(Symptom.Tests.TestAbbey), "Symptom.Resources.TestAbbey.xml")]
    public class TestAbbey : Common.TestBase
    {
        #region ITest 成员

        public override string TestCode
        {
            get { return "Abbey"; }
        }

        public override IReport NewReport()
        {
            return new AbbeyReport();
        }

        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    return
                        Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                /// <summary>
                /// Filters by the first two characters of the internal id, so an IncludeIds entry
                /// longer than two characters can never match. For example, with "D1" included,
                /// answers to "D10" scored 1 and "D12" scored 2 give 3.
                /// </summary>
                public override double GetScore()
                {
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag { get; set; }

                /// <summary>
                /// Reads the optional Tag attribute; GetAttribute returns null when it is missing.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    Tag = xmlReader.GetAttribute("Tag");
                }

                /// <summary>
                /// Writes Tag back, so a score that is read and then saved keeps it alongside the
                /// base attributes.
                /// </summary>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag",Tag);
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

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var form in mdiParent.MdiChildren)
            {
                // Text must match CategoryName exactly. The new editor below is titled with it, so
                // repeated calls activate that window instead of opening another.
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
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Returns a new DefaultAnswer on each get.
            get { return new DefaultAnswer(); }
        }
        #endregion
    }
}
