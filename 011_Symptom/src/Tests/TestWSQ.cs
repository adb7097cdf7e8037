/*
 * Defines the WSQ test: it supplies its code, a WsqReport and an editor window, and turns
 * assessment XML into a WsqAssessment. The nested assessment plugs in its own score, summary-score
 * and level objects through the Create factory overrides. Both score types total the same way:
 * they sum the chosen answer's score for each result whose question id prefix appears in
 * IncludeIds.
 */
using System;
using System.Linq;
using Symptom.Views;
using Symptom.Reports;
using Symptom.Views.Scales;
using Common.Questions.Attributes;
using System.Windows.Forms;
using System.Xml;
using SystemKernel.Collection;
using Common;

namespace Symptom.Tests
{
    [Test(typeof(TestWsq),"Symptom.Resources.TestWSQ.xml")]
    public class TestWsq: TestBase
    {
        public override string TestCode
        {
            get { return "WSQ"; }
        }

        public override Common.IReport NewReport()
        {
            return new WsqReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            WsqAssessment result = new WsqAssessment();
            result.ReadFromXml(xmlReader);
            return result;
        }

        /// <summary>
        /// Reuses an open editor rather than opening a second one. An MDI child whose title equals
        /// CategoryName is brought forward and the method returns; only when none matches is a new
        /// editor created, titled with CategoryName so that a later call finds it.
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
            EditAssessmentFactor editor = new EditAssessmentFactor();
            editor.Text = CategoryName;
            editor.MdiParent = mdiParent;
            editor.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }

        public class WsqAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new WsqScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new WsqSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new WsqLevel();
            }

            public class WsqSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Only the first three characters of each question's InternalId are compared,
                    // so every question sharing a prefix counts under that prefix. InternalId must
                    // be at least three characters long, or Substring throws.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))
                            select p.QuestionChoseEntity.Score).Sum();
                }
            }

            public class WsqScore : ScoreInfo
            {
                public override double GetScore()
                {
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))
                            select p.QuestionChoseEntity.Score).Sum();
                }
            }

            public class WsqLevel : LevelInfo
            {
                
            }
        }
    }
}
