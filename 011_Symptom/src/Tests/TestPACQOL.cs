/*
 * Defines the test whose code is "PACQOL". NewReport gives a new PACQOLReport, and the TestWindow
 * property gives a new DefaultAnswer on each read. GetAssessment fills the nested Assessment from
 * XML, and its Create overrides supply this test's Score, SummaryScore and Level types. The
 * summary total and each Score both add up the chosen answer scores of results whose InternalId
 * starts with a two-character prefix listed in IncludeIds.
 */
using System;
using System.Linq;
using System.Xml;

using Common;
using Common.Questions.Attributes;
using System.Windows.Forms;
using Symptom.Views.Scales;
using Symptom.Views;
using Common.TestQuestion;
using Data.DataModel;
using Symptom.Reports;


namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(TestPACQOL), "Symptom.Resources.TestPACQOL.xml")]
    public class TestPACQOL : TestBase
    {
        public override string TestCode
        {
            get { return "PACQOL"; }
        }
        public override IReport NewReport()
        {
            return new PACQOLReport();
        }


        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {

            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // If a child window is already captioned with CategoryName, it is activated and the
            // method returns, so only one such editor is opened from here.
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var edit = new EditAssessmentFactor()
            {
                Text = CategoryName,
                MdiParent = mdiParent

            };
            edit.Show();
        }
        public override ITestWindow TestWindow
        {
            get
            {

                return new DefaultAnswer();
            }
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
                    // For example, an InternalId of "1205" contributes when "12" is in IncludeIds.
                    // An InternalId under two characters makes Substring throw.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

            }
            public class Score : ScoreInfo
            {




                public override double GetScore()
                {
                    // Not cached: every call repeats the filter and sum over Assessment.Result.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }


                public string Tag
                {
                    get;
                    set;
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // Tag is null when the score element has no Tag attribute.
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
