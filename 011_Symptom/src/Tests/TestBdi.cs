/*
 * Defines the BDI scale. Its assessment sums chosen-answer scores for the included question
 * groups, and a static helper lists the questions a patient scored 2 or more on. GetAssessment
 * creates a BdiAssessment and fills it from XML. The Create overrides supply the nested score,
 * summary and level types, which all use the plain filtered sum. The editor method keeps a single
 * factor editor per category inside the MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using Common.Questions.Attributes;
using Symptom.Views.Scales;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestBdi), "Symptom.Resources.TestBDI.xml")]
    public class TestBdi : TestBase
    {
        public class BdiAssessment : AssessmentInfo
        {
            public class BdiSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Sums choice scores of results whose InternalId prefix (first two characters)
                    // is in IncludeIds; e.g. IncludeIds {"01"} with 0101=2, 0102=3, 0201=1 gives
                    // 5. InternalIds shorter than two characters make Substring throw.
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class BdiScore : ScoreInfo
            {
                public override double GetScore()
                {
                    // This is the same computation as the summary total, applied to this score's
                    // own IncludeIds.
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }


            public class BdiLevel : LevelInfo
            {
            }



            protected override ScoreInfo CreateScore()
            {
                return new BdiScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new BdiSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new BdiLevel();
            }



            /// <summary>
            /// Lists, in the order returned by GetAnswerQuestions, each question answered with a
            /// score of 2 or more as "n.Name,". The number n counts only listed entries, so they
            /// stay consecutive.
            /// </summary>
            public static string GetSymptoms(string testPatient)
            {
                StringBuilder sb = new StringBuilder();

                List<Data.DataModel.TestResult> trl = Data.DataModel.TestOfPatient.GetAnswerQuestions(testPatient);
                int index = 1;
                foreach (Data.DataModel.TestResult tr in trl)
                {
                    // An answer with a score of 2 or more is listed; scores 0 and 1 are skipped
                    // without using up a number.
                    if (tr.QuestionChoseEntity.Score >= 2)
                    {
                        sb.AppendFormat("{0}.{1},", index++, tr.QuestionChoseEntity.QuestionEntity.QuestionName);
                    }
                }
                if (sb.Length > 0)
                {
                    // Drops the final comma; e.g. "1.A,2.B," becomes "1.A,2.B".
                    return sb.ToString().Substring(0, sb.Length - 1);
                }
                // Returned when no answer scored 2 or more, or no answers were returned.
                return string.Empty;
            }


        }

        public override string TestCode
        {
            get { return "BDI"; }
        }

        public override IReport NewReport()
        {
            return new Reports.BdiReport();
        }
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            BdiAssessment ba = new BdiAssessment();
            ba.ReadFromXml(xmlReader);
            return ba;
        }
        /// <summary>
        /// Reuses an MDI child whose title equals CategoryName (ordinal match) if one exists;
        /// otherwise it opens a new editor titled CategoryName so later calls find it.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            ///Show factor editor
            foreach (Form f in mdiParent.MdiChildren)
            {
                if (f.Text.Equals(this.CategoryName))
                {
                    f.Activate();
                    return; ;
                }
            }
            EditAssessmentFactor fea = new EditAssessmentFactor();
            fea.Text = this.CategoryName;
            fea.MdiParent = mdiParent;
            fea.Show();
        }

        /// <summary>
        /// Each read returns a new DefaultAnswer.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Symptom.Views.DefaultAnswer(); }
        }

    }
}
