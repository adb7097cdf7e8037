/*
 * Defines the "JSB" test and wires it to its report, its default answer window, a single-instance
 * assessment editor and an XML-backed assessment. Both score types sum the choice scores of
 * answers whose question InternalId starts with a two-character prefix found in IncludeIds. Score
 * adds a Tag attribute that is read and written alongside the inherited XML.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Common;
using Data.DataModel;
using SystemKernel;
using Common.Questions.Attributes;
using Common.TestQuestion;

namespace Symptom.Tests
{
    [Test(typeof(TestJSB), "Symptom.Resources.TestJSB.xml")]
    public class TestJSB : TestBase
    {
        public override string TestCode
        {
            get
            {
                return "JSB";
            }
        }

        public override IReport NewReport()
        {
            return new Reports.JSBReport();
        }

        /// <summary>
        /// The new Assessment is populated entirely by the inherited ReadFromXml.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Finds an existing MDI child titled with CategoryName and brings it forward, so
            // repeated calls do not stack editors.
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(this.CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            Symptom.Views.Scales.EditAssessmentFactor assessmentfactor = new Symptom.Views.Scales.EditAssessmentFactor();
            assessmentfactor.Text = this.CategoryName;
            // MdiParent is set before Show so the editor opens inside the parent window.
            assessmentfactor.MdiParent = mdiParent;
            assessmentfactor.Show();
        }

        public override ITestWindow TestWindow
        {
            // Every access creates a fresh DefaultAnswer.
            get { return new Views.DefaultAnswer(); }
        }

        #region Assessment
        public class Assessment : AssessmentInfo
        {
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                // This factory hook makes Score the per-factor type for this test.
                return new Score();
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override AssessmentInfo.LevelInfo CreateLevel()
            {
                return new Level();
            }

            public class SummaryScore : AssessmentInfo.SummaryScoreInfo
            {

                public override double GetTotalScore()
                {
                    // Sums the choice scores of the Result entries whose InternalId's first two
                    // characters are accepted by IncludeIds. For example, "0112" with score 2 and
                    // "0407" with score 1, with "01" and "04" included, give 3. An empty match
                    // gives 0, and an id shorter than two characters throws.
                    return (from p in Assessment.Result where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                }
            }

            public class Score : AssessmentInfo.ScoreInfo
            {
                string _tag;

                public override double GetScore()
                {
                    // Uses the same query as GetTotalScore, applied to this factor.
                    return (from p in Assessment.Result where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                }


                ///<summary>
                /// 因子标签
                ///</summary>
                public string Tag
                {
                    get { return _tag; }
                    set { _tag = value; }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    this.Tag = xmlReader.GetAttribute("Tag");
                }
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Writes Tag under the same attribute name that OnReadExendAttributes reads.
                    xmlWriter.WriteAttributeString("Tag", this.Tag);
                }
            }

            public class Level : LevelInfo
            {

            }
        }
        #endregion



    }
}
