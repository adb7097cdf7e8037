/*
 * Defines the BLQX scale as a test type: its assessment adds up the scores of chosen answers,
 * stores an extra Tag attribute on each score, and opens one shared factor editor window.
 * GetAssessment creates an Assessment and fills it from XML. The Create overrides return the
 * nested Score, SummaryScore and Level types, so objects made through them use the sums below.
 * Score and SummaryScore compute the same filtered sum; only Score also carries the Tag.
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
    [TestAttribute(typeof(TestBLQX), "Symptom.Resources.TestBLQX.xml")]
    public class TestBLQX : TestBase
    {
        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Keeps results whose question InternalId starts with a two-character prefix
                    // listed in IncludeIds and adds their choice scores; e.g. IncludeIds {"01"}
                    // with results 0101=2, 0102=1, 0201=3 gives 3. An InternalId shorter than two
                    // characters makes Substring throw.
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    return this.Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }


                private string testBLQX;

                public string Tag
                {
                    get { return testBLQX; }
                    set { testBLQX = value; }
                }





                /// <summary>
                /// GetAttribute returns null when the element has no Tag attribute, so Tag is left
                /// null in that case.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    this.Tag = xmlReader.GetAttribute("Tag");
                }

                /// <summary>
                /// Writes Tag under the same attribute name that the read override uses, so a read
                /// followed by a write keeps the value.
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
            get { return "BLQX"; }
        }

        public override IReport NewReport()
        {
            return new Reports.BLQXReport();
        }
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment ba = new Assessment();
            ba.ReadFromXml(xmlReader);
            return ba;
        }
        /// <summary>
        /// Only one editor is opened per category. An MDI child whose title equals CategoryName (an
        /// ordinal, case-sensitive match) is brought to the front instead of a second one being
        /// opened.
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
            // The new editor takes CategoryName as its title, which is the value the loop above
            // matches on later calls.
            EditAssessmentFactor fea = new EditAssessmentFactor();
            fea.Text = this.CategoryName;
            fea.MdiParent = mdiParent;
            fea.Show();
        }

        /// <summary>
        /// Each read of this property returns a new DefaultAnswer instance.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Symptom.Views.DefaultAnswer(); }
        }
    }
}
