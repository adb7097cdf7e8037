/*
 * Registers a test with code PCL, backed by the embedded TestPCL.xml resource, and supplies its
 * report, answer window, assessment editor and XML-loaded assessment. GetAssessment builds an
 * Assessment and fills it with ReadFromXml. The Create overrides give that assessment its own
 * Score, SummaryScore and Level types. Both score types total the chosen-answer scores of each
 * result whose question InternalId starts with a two-character prefix listed in IncludeIds.
 */
using System;
using Common;
using System.Linq;
using Data.DataModel;
using Common.TestQuestion;
using System.Windows.Forms;
using Symptom;
using Symptom.Views.Scales;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Common.Questions.Attributes;
using Symptom.Reports;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestPCL), "Symptom.Resources.TestPCL.xml")]
    public class TestPCL : TestBase
    {
        public override string TestCode
        {
            get { return "PCL"; }
        }
        public override IReport NewReport()
        {
            return new PCLReport();
        }
        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Reuses an open MDI child whose caption equals CategoryName, so repeated calls bring
            // one editor forward instead of opening another copy; the new EditAssessmentFactor
            // gets that caption so the next call can find it.
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            new EditAssessmentFactor { Text = CategoryName, MdiParent = mdiParent }.Show();
        }

        public override ITestWindow TestWindow
        {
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
                    // Only the first two characters of each InternalId are compared, so an
                    // IncludeIds entry "ab" counts every question whose id starts with "ab"; an id
                    // shorter than two characters makes Substring throw.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class Score : ScoreInfo
            {
                public override double GetScore()
                {
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
                /// <summary>
                /// Tag travels as an extra XML attribute of the score and reads as null when the
                /// attribute is absent.
                /// </summary>
                string _Tag;

                public string Tag
                {
                    get { return _Tag; }
                    set { _Tag = value; }
                }

                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(System.Xml.XmlWriter xmlWriter)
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
