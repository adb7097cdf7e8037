/*
 * Plugs a scale coded "FuglMeyer" into the test framework by supplying its report, its answer
 * window, a reader for saved assessments and a single-instance MDI editor. The nested Assessment
 * gives the base class its own score, summary-score and level types. Both score types add up the
 * chosen answers whose question id starts with one of their IncludeIds prefixes, and each Score
 * also carries a Tag attribute through XML.
 */
using Common;
using Common.Questions;using Common.Questions.Attributes;
using Data;
using Data.DataModel;
using SystemKernel.Collection;
using Symptom.Reports;
using Symptom.Views.Scales;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Symptom.Tests {
    [TestAttribute(typeof(TestFuglMeyer), "Symptom.Resources.TestFuglMeyer.xml")]
    public class TestFuglMeyer : TestBase {

        public override string TestCode {
            get { return "FuglMeyer"; }
        }

        public override IReport NewReport() { return new FuglMeyerReport(); }

        /// <summary>
        /// Builds an empty Assessment and lets it fill itself from the reader, so the returned
        /// object is this file's nested type and uses its score overrides.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader) {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// Looks for an open MDI child whose title equals CategoryName and brings it forward rather
        /// than opening a second editor. A new editor is created only when none matches, and it is
        /// given that title so later calls find it.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent) {
            foreach (Form item in mdiParent.MdiChildren) {
                if (item.Text.Equals(this.CategoryName)) {
                    item.Activate();
                    return;
                }
            }
            EditAssessmentFactor editAssessment = new EditAssessmentFactor() {
                Text = this.CategoryName, MdiParent = mdiParent
            };
            editAssessment.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow { get { return new Views.DefaultAnswer(); } }

        public class Assessment : AssessmentInfo {
            protected override AssessmentInfo.ScoreInfo CreateScore() {
                return new Score();
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore() {
                return new SummaryScore();
            }

            protected override AssessmentInfo.LevelInfo CreateLevel() {
                return new Level();
            }

            public class SummaryScore : SummaryScoreInfo {
                public override double GetTotalScore() {
                    // Only the first two characters of each question's InternalId are compared
                    // with IncludeIds, so an id shorter than two characters makes Substring throw.
                    // When nothing matches, the sum is 0.
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                                    .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo {
                private string _Tag;

                public override double GetScore() {
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                                    .Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag {
                    get { return this._Tag; }
                    set { this._Tag = value; }
                }

                /// <summary>
                /// Tag is taken from the element's attribute as is; a missing attribute leaves it
                /// null.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader) {
                    this.Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter) {
                    xmlWriter.WriteAttributeString("Tag", this.Tag);
                }
            }

            public class Level : LevelInfo {
            }
        }
    }
}
