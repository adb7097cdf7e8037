/*
 * Defines the CGI questionnaire: it supplies its code and report, rebuilds an assessment from XML,
 * and opens or reuses its category's editor window. GetPreCgi finds the patient's earlier test
 * record, then builds an assessment from it by calling the parameterless GetAssessment followed by
 * InitResult with that record's id. The nested Assessment supplies its own score, summary-score
 * and level types. Both score objects sum the chosen answers' scores over questions picked by a
 * two-character id prefix. GetZS turns a pair of values from 1 to 4 into a fixed ratio.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;

using Data.DataModel;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestCgi), "Symptom.Resources.TestCGI.xml")]
    public class TestCgi : TestBase
    {
        public override string TestCode
        {
            get { return "CGI"; }
        }

        public override IReport NewReport()
        {
            return new CgiReport();
        }

        /// <summary>
        /// Creates an empty Assessment and fills it from the reader, so the result carries this
        /// test's score types.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var a = new Assessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        /// <summary>
        /// Brings forward an open MDI child titled with CategoryName, if there is one; otherwise it
        /// opens a new EditAssessmentFactor under mdiParent.
        /// </summary>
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

        /// <summary>
        /// Returns null when TestOfPatient.GetPreTestOfPatient finds no earlier record. Otherwise
        /// it returns an assessment that InitResult has loaded with that record's id, and the
        /// record is passed back through the out parameter.
        /// </summary>
        public Assessment GetPreCgi(string patientOfTest, out TestOfPatient testOfPatient)
        {
            TestOfPatient top = TestOfPatient.GetPreTestOfPatient(patientOfTest);
            // The out parameter is set to null before the early return so that it is always
            // assigned, and it only gets the record once one is found.
            testOfPatient = null;
            if (top == null) return null;
            testOfPatient = top;
            AssessmentInfo ass = GetAssessment();
            // InitResult must run before the cast and return so the caller receives an assessment
            // that already holds the earlier result.
            ass.InitResult(top.Id);
            return (Assessment)ass;
        }

        public override ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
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

            /// <summary>
            /// Returns ei1 divided by ei2, rounded to two decimals, for values 1 to 4. For example,
            /// (2, 3) gives 0.67, (4, 2) gives 2 and (1, 4) gives 0.25. Any argument outside 1 to
            /// 4, including zero, gives 0 instead of dividing.
            /// </summary>
            public double GetZS(int ei1, int ei2)
            {
                if (ei1 == 1)
                {
                    if (ei2 == 1)
                        return 1;
                    else if (ei2 == 2)
                        return 0.5;
                    else if (ei2 == 3)
                        return 0.33;
                    else if (ei2 == 4)
                        return 0.25;
                    else
                        return 0;
                }
                else if (ei1 == 2)
                {
                    if (ei2 == 1)
                        return 2;
                    else if (ei2 == 2)
                        return 1;
                    else if (ei2 == 3)
                        return 0.67;
                    else if (ei2 == 4)
                        return 0.5;
                    else
                        return 0;
                }
                else if (ei1 == 3)
                {
                    if (ei2 == 1)
                        return 3;
                    else if (ei2 == 2)
                        return 1.5;
                    else if (ei2 == 3)
                        return 1;
                    else if (ei2 == 4)
                        return 0.75;
                    else
                        return 0;
                }
                else if (ei1 == 4)
                {
                    if (ei2 == 1)
                        return 4;
                    else if (ei2 == 2)
                        return 2;
                    else if (ei2 == 3)
                        return 1.33;
                    else if (ei2 == 4)
                        return 1;
                    else
                        return 0;
                }
                else return 0;
            }

            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Sums the chosen scores of results whose question InternalId has a
                    // two-character prefix in IncludeIds; an id "0507" counts when IncludeIds
                    // holds "05".
                    return base.Assessment.Result.Where(p => (IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    // Uses the same filter and sum as the summary score, but reads IncludeIds from
                    // this ScoreInfo.
                    return base.Assessment.Result.Where(p => (IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Level : LevelInfo
            {
            }
        }
    }
}
