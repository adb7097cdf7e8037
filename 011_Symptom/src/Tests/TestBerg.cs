/*
 * Defines the Berg scale as a test type. GetAssessment creates an Assessment and fills it from
 * XML, and the factory overrides make it use the nested Score, SummaryScore and Level types. Both
 * score types add up the choice scores of results in the included question groups. Score also
 * keeps an extra Tag attribute through XML read and write. The editor method opens at most one
 * factor editor per category.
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
    [TestAttribute(typeof(TestBerg), "Symptom.Resources.TestBerg.xml")]
    public class TestBerg : TestBase
    {
        public class Assessment : AssessmentInfo
        {
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Keeps results whose InternalId's first two characters are in IncludeIds and
                    // adds their choice scores; e.g. IncludeIds {"01"} with 0101=4, 0102=3, 0201=2
                    // gives 7. An ID shorter than two characters makes Substring throw.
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
                /// Backing store for Tag, which is exchanged with the XML attribute of the same
                /// name.
                /// </summary>
                private string testBerg;

                public string Tag
                {
                    get { return testBerg; }
                    set { testBerg = value; }
                }


                /// <summary>
                /// Tag is set to null when the element has no Tag attribute, because GetAttribute
                /// returns null then.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    this.Tag = xmlReader.GetAttribute("Tag");
                }

                /// <summary>
                /// Writes under the same name that the read override uses, so Tag survives a save
                /// and reload.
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
            get { return "Berg"; }
        }

        public override IReport NewReport()
        {
            return new Reports.BergReport();
        }
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment ba = new Assessment();
            ba.ReadFromXml(xmlReader);
            return ba;
        }
        /// <summary>
        /// Brings an open MDI child titled CategoryName (ordinal match) to the front and returns,
        /// which prevents duplicate editors.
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
            // The new editor is titled CategoryName, which is the value the loop above looks for.
            EditAssessmentFactor fea = new EditAssessmentFactor();
            fea.Text = this.CategoryName;
            fea.MdiParent = mdiParent;
            fea.Show();
        }

        /// <summary>
        /// Each read returns a new DefaultAnswer instance.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Symptom.Views.DefaultAnswer(); }
        }
    }
}
