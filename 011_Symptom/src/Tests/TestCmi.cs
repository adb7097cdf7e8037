/*
 * Defines the CMI questionnaire: it supplies its code and report, and before a test begins it
 * removes the questions marked for the other sex. It also rebuilds assessments from XML and opens
 * or reuses the editor window for its category. The nested CmiAssessment supplies its own score,
 * summary-score and level types. Scores are summed over questions picked by a three-character id
 * prefix, and the level carries an extra "Sign" attribute in XML.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using SystemKernel.Collection;

using BrilaTor.Dictionary;
using Data.DataModel;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestCmi), "Symptom.Resources.TestCMI.xml")]
    public class TestCmi : TestBase
    {
        public override string TestCode
        {
            get { return "CMI"; }
        }

        public override IReport NewReport()
        {
            return new CmiReport();
        }

        /// <summary>
        /// Trims this test's question list to match the patient's sex, then hands off to the base
        /// StartTest, which sees only the trimmed list.
        /// </summary>
        public override string StartTest(Patient patient, string patientTest)
        {
            // Any Sex value other than the MALE key, including null or an unknown value, is
            // treated as "W".
            var sex = DictionarySex.MALE.KeyAsString.Equals(patient.Sex) ? "M" : "W";
            // Walks backwards so that RemoveAt shifts only the entries already visited and no
            // index is skipped.
            for (int i = this.Questions.Count - 1; i >= 0; i--)
            {
                // Questions with a blank ItemNo are kept for both sexes, and so are questions
                // whose ItemNo equals the patient's code.
                if (string.IsNullOrWhiteSpace(this.Questions[i].ItemNo)) continue;
                if (this.Questions[i].ItemNo.Equals(sex)) continue;
                // Joins the neighbours to each other before removal, so moving along Previous and
                // Next passes over the dropped question.
                this.Questions[i].Previous.Next = this.Questions[i].Next;
                this.Questions[i].Next.Previous = this.Questions[i].Previous;
                this.Questions.RemoveAt(i);
            }
            return base.StartTest(patient, patientTest);
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var a = new CmiAssessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form f in mdiParent.MdiChildren)
            {
                if (f.Text.Equals(CategoryName))
                {
                    f.Activate();
                    return;
                }
            }
            var frmParent = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            frmParent.Show();
        }

        public override ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }

        public class CmiAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new CmiScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new CmiSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new CmiLevel();
            }

            public class CmiSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Matches on a three-character InternalId prefix, not two; for example, "A12b"
                    // is kept when IncludeIds contains "A12".
                    var result = base.Assessment.Result.Where(p => (IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))));
                    return result.Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class CmiScore : ScoreInfo
            {

                public override double GetScore()
                {
                    var result = base.Assessment.Result.Where(p => (IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))));
                    return result.Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class CmiLevel : LevelInfo
            {
                /// <summary>
                /// Holds the level's Sign attribute, which is null when the XML has none.
                /// </summary>
                private string m_Sign;

                public string Sign
                {
                    get { return m_Sign; }
                    set { m_Sign = value; }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // GetAttribute gives null when the Sign attribute is absent, and Sign then
                    // stays null.
                    Sign = xmlReader.GetAttribute("Sign");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Sign", Sign);
                }
            }
        }
    }
}
