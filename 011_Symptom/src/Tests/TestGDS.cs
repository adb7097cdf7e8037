/*
 * Registers a scale coded "GDS" with the test framework, supplying its report, its answer window,
 * a reader for saved assessments and an MDI editor that is opened at most once per category title.
 * The nested Assessment returns its own score, summary-score and level types. Both score kinds add
 * up chosen answers whose question InternalId begins with a two-character prefix listed in
 * IncludeIds, and Score additionally persists a Tag attribute.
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
    [TestAttribute(typeof(TestGDS), "Symptom.Resources.TestGDS.xml")]
    public class TestGDS : TestBase {

        public override string TestCode {
            get { return "GDS"; }
        }

        public override IReport NewReport() { return new GDSReport(); }

        /// <summary>
        /// Creates the nested Assessment before reading, so the loaded data is scored by this
        /// file's overrides.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader) {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// An existing child window titled CategoryName is activated and the method returns early.
        /// Otherwise a new editor is created with that title, which keeps one editor per category.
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
                    // Matching uses InternalId.Substring(0, 2), which throws for ids under two
                    // characters. An answer counts once per match and adds its chosen Score.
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
                /// Reads the Tag attribute, which is null when absent; the write override below
                /// puts it back under the same name.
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
