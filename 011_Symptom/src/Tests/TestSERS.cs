/*
 * Plugs the SERS scale into the test framework. The class names its code, gives a new answer
 * window and SERSReport, opens or reuses an editor, and turns XML into the nested Assessment. That
 * assessment supplies its own level, score and summary score through the Create overrides. Both
 * score types sum the chosen answer scores of questions whose InternalId prefix is in IncludeIds.
 * The score type also keeps a Tag string that is read from and written to an XML attribute of the
 * same name.
 */
namespace Symptom.Tests
{
    #region usings

    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    using Common;
    using Common.Questions.Attributes;
    using Common.TestQuestion;

    using Symptom.Reports;
    using Symptom.Views;
    using Symptom.Views.Scales;

    #endregion

    [Test(typeof(TestSERS), "Symptom.Resources.TestSERS.xml")]
    public class TestSERS : TestBase
    {
        #region Properties

        public override string TestCode
        {
            get
            {
                return "SERS";
            }
        }

        public override ITestWindow TestWindow
        {
            get
            {
                return new DefaultAnswer();
            }
        }

        #endregion

        #region Methods

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Built empty, then populated by ReadFromXml before being handed back.
            var o = new Assessment();
            o.ReadFromXml(xmlReader);
            return o;
        }

        public override IReport NewReport()
        {
            return new SERSReport();
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open editor whose caption equals CategoryName, so repeated calls do not
            // stack duplicate windows; otherwise a new one is created below.
            foreach (Form subMdi in mdiParent.MdiChildren)
            {
                if (subMdi.Text.Equals(CategoryName))
                {
                    subMdi.Activate();
                    return;
                }
            }

            var editor = new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent };
            editor.Show();
        }

        #endregion

        public class Assessment : AssessmentInfo
        {
            #region Public Methods and Operators

            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }

            protected override ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            #endregion

            public class SummaryScore : SummaryScoreInfo
            {
                #region Methods

                public override double GetTotalScore()
                {
                    // The prefix test uses Substring(0, 2), which throws for an InternalId shorter
                    // than two characters. Ids with the same two-character prefix all count toward
                    // that entry.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                #endregion
            }

            public class Score : ScoreInfo
            {
                #region Public Properties

                /// <summary>
                /// Free-form label carried with the score; after reading XML without a Tag
                /// attribute it is null, since GetAttribute returns null for a missing attribute.
                /// </summary>
                public string Tag { get; set; }

                #endregion

                #region Public Methods and Operators

                public override double GetScore()
                {
                    // Uses the same filtered sum as GetTotalScore: included answers scoring 2, 2
                    // and 1 give 5.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                #endregion

                #region Methods

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // Only the Tag attribute is taken, from the reader's current position; other
                    // attributes are left to the base class.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Writes Tag under the same attribute name the read hook expects, so a written
                    // score reads back with the same Tag.
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
                #endregion
            }

            public class Level : LevelInfo
            {
            }
        }
    }
}
