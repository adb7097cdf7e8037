/*
 * Defines the "ENNEAGRAM" test. It supplies a NineReport and a DefaultAnswer window, reads its
 * Assessment from XML, and activates an already open editor for the category instead of opening
 * another. Each Score sums the chosen answer scores whose ItemNo equals the score's Name and
 * caches that total. Assessment.GetScores then returns every score sharing the highest total, so
 * ties give several entries. The summary total filters results by a three-character InternalId
 * prefix instead, and each Score keeps a Type attribute and a Description element that round-trip
 * through XML.
 */
using System;
using System.Linq;
using System.Xml;

using Common;
using Common.Questions.Attributes;
using System.Collections;
using System.Windows.Forms;
using Symptom.Views.Scales;
using Symptom.Views;
using Common.TestQuestion;
using Data.DataModel;
using Symptom.Reports;


namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(TestNine), "Symptom.Resources.TestNine.xml")]
    public class TestNine : TestBase
    {
        public override string TestCode
        {
            get { return "ENNEAGRAM"; }
        }
        public override IReport NewReport()
        {
            return new NineReport();
        }


        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {

            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Matching on CategoryName means an editor opened earlier for this category is reused
            // and no new window is shown.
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

            /// <summary>
            /// Max throws when Scores is empty. For example, totals of 12, 15 and 15 give a max of
            /// 15 and an array holding both 15 scores.
            /// </summary>
            public Score[] GetScores()
            {
                var max = Scores.Max(p => p.GetScore());
                ArrayList list = new ArrayList();
                foreach (var item in Scores)
                {
                    // Exact double equality holds here because max was taken from the same
                    // GetScore values, which are cached after the first non-zero sum.
                    if (item.GetScore() == max)
                        list.Add(item);
                }
                // The typed ToArray requires every matched item to be this class's Score,
                // otherwise the conversion throws.
                return (Score[])list.ToArray(typeof(Score));
            }


            public class SummaryScore : SummaryScoreInfo
            {

                public override double GetTotalScore()
                {
                    // Filters on a three-character prefix, for example "A01" from "A0107", so
                    // every InternalId must be at least three characters long.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

            }
            public class Score : ScoreInfo
            {

                /// <summary>
                /// Holds the cached total for GetScore, where 0 stands for not computed.
                /// </summary>
                private double score;

                public string Description
                {
                    get;
                    set;

                }
                public string Type
                {
                    get;
                    set;
                }

                public override double GetScore()
                {
                    // A real total of 0 looks the same as not computed, so a zero score is
                    // re-summed from Assessment.Result on every call.
                    if (score == 0)
                        score = Assessment.Result
                            .Where(p => p.QuestionChoseEntity.ItemNo.Equals(Name))
                            .Sum(p => p.QuestionChoseEntity.Score);
                    return score;
                }


                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    Type = xmlReader.GetAttribute("Type");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Type", Type);
                }
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Reads to the end of the supplied reader. If several Description elements
                    // appear, the last one read wins.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Description"))
                        {
                            Description = xmlReader.ReadString();
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Writes the Description element under the name that OnReadSubContent looks
                    // for, so the text round-trips.
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(Description);
                    xmlWriter.WriteEndElement();
                }
            }
            public class Level : LevelInfo
            {
            }
        }

    }
}
