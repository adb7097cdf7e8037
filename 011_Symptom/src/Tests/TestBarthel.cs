/*
 * Defines the Barthel scale. GetAssessment creates an Assessment and reads it from XML, and the
 * nested factory overrides make that assessment use this file's Score, SummaryScore and Level
 * types. Score and SummaryScore both total the choice scores of results whose question prefix is
 * included. Score also reads and writes an extra Tag attribute. Opening the factor editor reuses
 * an open window for the same category.
 */
using System;
using System.Linq;
using Common;
using Common.Questions.Attributes;
using System.Windows.Forms;
using Symptom.Views.Scales;
using System.Xml;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestBarthel), "Symptom.Resources.TestBarthel.xml")]
    public class TestBarthel : TestBase
    {
        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Totals choice scores over results whose InternalId's first two characters
                    // appear in IncludeIds; e.g. IncludeIds {"02"} with 0201=5, 0202=10, 0301=5
                    // gives 15. IDs shorter than two characters make Substring throw.
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }




                /// <summary>
                /// Backing store for Tag, filled from and written to the score's XML attribute.
                /// </summary>
                private string barthelProgramingTag;

                public string Tag
                {
                    get { return barthelProgramingTag; }
                    set { barthelProgramingTag = value; }
                }




                /// <summary>
                /// If the attribute is absent, GetAttribute yields null and Tag becomes null.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    this.Tag = xmlReader.GetAttribute("Tag");
                }

                /// <summary>
                /// Uses the attribute name "Tag", matching the read override so a saved score
                /// reloads with the same Tag.
                /// </summary>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", this.Tag);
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

        public override string TestCode
        {
            get { return "Barthel"; }
        }

        public override IReport NewReport()
        {
            return new Reports.BarthelReport();
        }
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment ba = new Assessment();
            ba.ReadFromXml(xmlReader);
            return ba;
        }
        /// <summary>
        /// Searches the MDI children for a title equal to CategoryName (ordinal, case-sensitive)
        /// and activates it, so repeated calls do not stack editors.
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
            // Titling the editor with CategoryName is what lets the search above find it next
            // time.
            EditAssessmentFactor fea = new EditAssessmentFactor();
            fea.Text = this.CategoryName;
            fea.MdiParent = mdiParent;
            fea.Show();
        }

        /// <summary>
        /// Each access returns a fresh DefaultAnswer.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Symptom.Views.DefaultAnswer(); }
        }
    }
}
