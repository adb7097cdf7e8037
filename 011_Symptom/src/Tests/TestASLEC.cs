/*
 * Defines the scale with test code "ASLEC" on top of TestComplex, adding a complex option that
 * travels through XML and through the question category. Its assessment sums answer scores by
 * two-character question-id prefix. OverLevel and LowLevel compare each score with the level at
 * the same index and list the names of scores that fall outside their range. The complex option is
 * read from a "Complex" XML element or from the category's serialized text, and written back to
 * the category as text, or as null when absent.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Common;
using Common.Questions;
using Data.DataModel;
using System.Windows.Forms;
using Symptom.Views.Scales;
using Symptom.Views;
using Symptom.Reports;
using SystemKernel.Collection;

namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(TestAslec), "Symptom.Resources.TestASLEC.xml")]
    public class TestAslec : TestComplex
    {
        #region ITest 成员

        public override string TestCode
        {
            get { return "ASLEC"; }
        }

        public override IReport NewReport()
        {
            return new AslecReport();
        }

        public class AslecAssessment : AssessmentInfo
        {
            public class AslecSummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    return
                        Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class AslecScore : ScoreInfo
            {
                public override double GetScore()
                {
                    return Assessment.Result
                        .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

            }

            public class AslecLevel : LevelInfo
            {

            }

            protected override ScoreInfo CreateScore()
            {
                return new AslecScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new AslecSummaryScoreInfo();
            }

            /// <summary>
            /// Pairs Scores[i] with Levels[i] by position, so Levels needs at least as many entries
            /// as Scores. Only a score strictly above MaxScore is listed: with scores 12 and 8
            /// against maxima 10 and 8, and names "A" and "B", the result is "A". The trailing
            /// comma is cut off, and "------" is returned when nothing exceeds its maximum.
            /// </summary>
            public string OverLevel(string patientTest)
            {
                StringBuilder m = new StringBuilder();
                for (Int32 i = 0; i < Scores.Count; i++)
                {
                    var score = Scores[i].GetScore();
                    if (Levels[i].MaxScore < score)
                    {
                        m.AppendFormat("{0},",Scores[i].Name);
                    }
                }
                if (m.Length > 0)
                    return m.ToString().Substring(0, m.Length-1);
                return "------";
            }

            /// <summary>
            /// Mirrors OverLevel but uses MinScore. A score strictly below the minimum is listed
            /// and one equal to it is not; "------" again means none.
            /// </summary>
            public string LowLevel(string patientTest)
            {
                StringBuilder m = new StringBuilder();
                for (Int32 i = 0; i < Scores.Count; i++)
                {
                    var score = Scores[i].GetScore();
                    if (Levels[i].MinScore > score)
                    {
                        m.AppendFormat("{0},", Scores[i].Name);
                    }
                }
                if (m.Length > 0)
                    return m.ToString().Substring(0, m.Length - 1);
                return "------";
            }

            protected override LevelInfo CreateLevel()
            {
                return new AslecLevel();
            }
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            AslecAssessment assessment = new AslecAssessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var ef = new EditAssessmentFactor();
            ef.Text = CategoryName;
            ef.MdiParent = mdiParent;
            ef.Show();
        }

        /// <summary>
        /// Reads to the end of the given reader and loads each "Complex" element it meets. If
        /// several appear the last one wins, and other elements are skipped.
        /// </summary>
        protected override void OnLoadScaleOption(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                    continue;
                switch (reader.LocalName)
                {
                    case "Complex":
                        Complex = ComplexOption.LoadComplex(reader);
                        break;
                }
            }
        }

        protected override void OnLoadScaleOptions(QuestionCategory category)
        {
            // A blank or null stored option leaves the current Complex untouched rather than
            // clearing it.
            if (!string.IsNullOrWhiteSpace(category.ComplexOption))
            {
                Complex = new ComplexOption();
                Complex.UnSerialization(category.ComplexOption);
            }
        }

        protected override void OnSetQuestionProperty(QuestionCategory category)
        {
            // Stores null when no option is set, which the loader above treats as blank.
            category.ComplexOption = Complex == null ? null : Complex.Serialization();
        }

        public override ITestWindow TestWindow
        {
            // Answers are collected through ComplexAnswer rather than DefaultAnswer.
            get { return new ComplexAnswer(); }
        }

        #endregion
    }
}
