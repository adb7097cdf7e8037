/*
 * Defines the BAI scale. Its assessment sums chosen-answer scores for selected question groups,
 * scales the summary total by 1.19, and can list the questions a patient scored high on.
 * GetAssessment creates a BaiAssessment and fills it from XML, and the Create overrides supply the
 * nested score, summary and level types. GetSymptoms is static and works from the stored answers
 * of one patient test rather than from an assessment instance. The factor editor is shown at most
 * once per category within the MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using Common.Questions.Attributes;
using System.Windows.Forms;
using System.Xml;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestBai), "Symptom.Resources.TestBAI.xml")]
    public class TestBai : TestBase
    {
        /// <summary>
        /// 评估结果实体类
        /// </summary>
        public class BaiAssessment : AssessmentInfo
        {
            public class BaiSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // This is the same filtered sum as BaiScore, multiplied by the float 1.19f;
                    // e.g. a raw sum of 21 gives about 24.99, so the total is generally not a
                    // whole number.
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score) * 1.19f;
                }
            }

            public class BaiScore : ScoreInfo
            {
                public override double GetScore()
                {
                    // Adds the choice scores of results whose InternalId begins with a
                    // two-character prefix in IncludeIds; an InternalId shorter than two
                    // characters makes Substring throw.
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }


            public class BaiLevel : LevelInfo
            {
            }


            protected override ScoreInfo CreateScore()
            {
                return new BaiScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new BaiSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new BaiLevel();
            }


            /// <summary>
            /// Builds a numbered list of questions answered with a score of 3 or more, in the order
            /// GetAnswerQuestions returns them. Numbering counts only listed questions, so scores
            /// 1, 3, 4 give entries 1 and 2 for the second and third questions.
            /// </summary>
            public static string GetSymptoms(string testPatient)
            {
                StringBuilder sb = new StringBuilder();

                List<Data.DataModel.TestResult> trl = Data.DataModel.TestOfPatient.GetAnswerQuestions(testPatient);
                int index = 1;
                foreach (Data.DataModel.TestResult tr in trl)
                {
                    if (tr.QuestionChoseEntity.Score >= 3)
                    {
                        sb.AppendFormat("{0}.{1},", index++, tr.QuestionChoseEntity.QuestionEntity.QuestionName);
                        // Each entry therefore ends with a comma followed by a line terminator.
                        sb.AppendLine();
                    }
                }
                if (sb.Length > 0)
                {
                    // Removes only the final character of the text, which belongs to the last line
                    // terminator, so the last entry keeps its comma.
                    return sb.ToString().Substring(0, sb.Length - 1);
                }
                // Returned when no answer reached 3 or no answers were returned.
                return string.Empty;
            }


        }

        public override string TestCode
        {
            get { return "BAI"; }
        }

        public override IReport NewReport()
        {
            return new Reports.BaiReport();
        }
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            BaiAssessment ba = new BaiAssessment();
            ba.ReadFromXml(xmlReader);
            return ba;
        }
        /// <summary>
        /// Activates an existing MDI child titled CategoryName (ordinal match) if there is one;
        /// otherwise opens a new editor with that title, so later calls find it.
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

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Symptom.Views.DefaultAnswer(); }
        }
    }
}
