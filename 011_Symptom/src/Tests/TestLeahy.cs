/*
 * Registers the Leahy test with its embedded question resource and provides its report, an editor
 * window reused per category, a fresh answer window and an assessment read from XML. The nested
 * Assessment supplies its own Score, SummaryScore and Level objects. Both score types add up the
 * chosen answer scores of questions whose id prefix appears in IncludeIds.
 */
namespace Symptom.Tests
{
    using System;
    using System.Linq;
    using System.Xml;
    using Common;
    using Common.Questions.Attributes;

    [TestAttribute(typeof(TestLeahy), "Symptom.Resources.TestLeahy.xml")]
    public class TestLeahy : TestBase
    {
        #region ITest 成员

        public override string TestCode { get { return "Leahy"; } }

        public override IReport NewReport()
        {
            return new Reports.LeahyReport();
        }

        #endregion

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Each call builds a separate Assessment and fills it through ReadFromXml before
            // returning it.
            var a = new Assessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            foreach (System.Windows.Forms.Form item in mdiParent.MdiChildren)
            {
                // Because the search matches on the caption, a second call activates the editor
                // opened by the first: that editor's Text is set to CategoryName below.
                if (item.Text.Equals(this.CategoryName))
                {
                    item.Activate();
                    return;
                }
            }
            Views.Scales.EditAssessmentFactor child = new Views.Scales.EditAssessmentFactor();
            child.Text = this.CategoryName;
            child.MdiParent = mdiParent;
            child.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // A new DefaultAnswer is created on every read of this property.
            get { return new Views.DefaultAnswer(); }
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

            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Sums the chosen scores of answers whose InternalId's first two characters
                    // are in IncludeIds. An empty match yields 0, and an id under two characters
                    // throws.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag { get; set; }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // GetAttribute returns null when Tag is absent. Writing it back then emits an
                    // empty Tag attribute.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }

            public class Level : LevelInfo
            {
            }

        }
    }
}
