/*
 * Defines the test with code FACESII-CV and its assessment. The score part computes a scale score:
 * the sum of answers under the IncludeIds prefixes, minus the sum under a second prefix list
 * Include1, plus a constant. Include1 and the constant are read from the score element's
 * attributes. The level part holds a score band whose ends may be open, stored in a Score1
 * attribute.
 */
using System;
using System.Windows.Forms;
using Common;
using System.Xml;
using System.Text;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using Symptom.Views;
using System.Linq;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [Test(typeof(TestFaces), "Symptom.Resources.TestFaces.xml")]
    public class TestFaces : TestBase
    {
        public override string TestCode
        {
            get { return "FACESII-CV"; }
        }

        public override IReport NewReport()
        {
            return new FacesReport();
        }

        /// <summary>
        /// Creates a FacesAssessment, so the Faces score and level types are the ones filled from
        /// the XML.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            FacesAssessment assessment = new FacesAssessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form childForm in mdiParent.MdiChildren)
                if (childForm.Text.Equals(this.CategoryName))
                {
                    childForm.Activate();
                    return;
                }
            new EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent }.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                return new DefaultAnswer();
            }
        }

        public class FacesAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new FacesScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new FacesSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new FacesLevel();
            }

            public class FacesSummaryScoreInfo : SummaryScoreInfo
            {
                /// <summary>
                /// Unlike FacesScore, the summary total applies no subtraction and no constant; it
                /// is only the IncludeIds prefix sum.
                /// </summary>
                public override double GetTotalScore()
                {
                    return (from p in Assessment.Result where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                }
            }

            public class FacesScore : ScoreInfo
            {
                /// <summary>
                /// For example, if IncludeIds answers sum to 40, Include1 answers sum to 12 and
                /// Const is 6, the result is 40 - 12 + 6 = 34. A prefix that appears in both lists
                /// cancels out. Include1 must be set, as OnReadExendAttributes does, or the second
                /// query throws.
                /// </summary>
                public override double GetScore()
                {
                    double score = (from p in Assessment.Result where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                    double score2 = (from p in Assessment.Result where Include1.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)) select p.QuestionChoseEntity.Score).Sum();
                    return score - score2 + Const;
                }

                /// <summary>
                /// Alias, MinRange and MaxRange are carried through the XML by the attribute hooks
                /// below, and GetScore does not read them.
                /// </summary>
                public String Alias { get; set; }

                public int MinRange
                {
                    get
                    {
                        return _MinRange;
                    }
                    set
                    {
                        _MinRange = value;
                    }
                }

                public int MaxRange
                {
                    get
                    {
                        return _MaxRange;
                    }
                    set
                    {
                        _MaxRange = value;
                    }
                }
                int _MinRange, _MaxRange;

                public String[] Include1 { get; set; }

                public double Const
                {
                    get
                    {
                        return constValue;
                    }
                    set
                    {
                        constValue = value;
                    }
                }
                double constValue;

                /// <summary>
                /// Reads Range as "low~high" straight into the backing fields. A part that fails to
                /// parse leaves its bound at 0, and a Range with no "~" throws on range[1].
                /// Include1 is split on commas with no trimming, so "01, 02" yields " 02", which
                /// matches no prefix. Const falls back to 0 when it is absent or cannot be parsed.
                /// Range and Include1 must both be present, because Split is called on their
                /// values.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    Alias = xmlReader.GetAttribute("Alias");
                    String[] range = xmlReader.GetAttribute("Range").Split('~'); 
                    int.TryParse(range[0], out _MinRange);
                    int.TryParse(range[1], out _MaxRange);
                    Include1 = xmlReader.GetAttribute("Include1").Split(',');
                    double.TryParse(xmlReader.GetAttribute("Const"), out constValue);
                }

                /// <summary>
                /// Writes the same attributes in the same formats, so a save reloads to the same
                /// values: Include1 is rejoined with commas, Range is written as "min~max", and
                /// Const uses ToString. Const is formatted here and parsed on read with the current
                /// culture.
                /// </summary>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    StringBuilder include = new StringBuilder();
                    for (int i = 0; i < Include1.Length; i++)
						include.Append(Include1[i] + (i == Include1.Length - 1 ? "" : ","));
                    xmlWriter.WriteAttributeString("Include1", include.ToString());
                    xmlWriter.WriteAttributeString("Alias", Alias);
                    xmlWriter.WriteAttributeString("Range", String.Format("{0}~{1}", MinRange, MaxRange));
                    xmlWriter.WriteAttributeString("Const", Const.ToString());
                }
            }

            public class FacesLevel : LevelInfo
            {
                private double minScore;

                public double MinScore1
                {
                    get
                    {
                        return minScore;
                    }
                    set
                    {
                        minScore = value;
                    }
                }

                private double maxScore;

                public double MaxScore1
                {
                    get
                    {
                        return maxScore;
                    }
                    set
                    {
                        maxScore = value;
                    }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // The Score1 attribute that the writer below adds, or Score where it is
                    // missing, is read as "low~high". MIN or MAX stand for the int limits, so a
                    // band can be open at either end, for example "MIN~20" covers every score up
                    // to 20.
                    String[] ranges = ((String)(xmlReader.GetAttribute("Score1") ?? xmlReader.GetAttribute("Score"))).Split('~'); 

                    // Only the first two parts are used. A value with no "~" throws when ranges[1]
                    // is read, and a number that fails to parse leaves its bound at 0.
                    if (ranges[0].Equals("MIN", StringComparison.OrdinalIgnoreCase))
                    {
                        minScore = int.MinValue;
                    }
                    else
                    {
                        double.TryParse(ranges[0], out minScore);
                    }

                    if (ranges[1].Equals("MAX", StringComparison.OrdinalIgnoreCase))
                    {
                        maxScore = int.MaxValue;
                    }
                    else
                    {
                        double.TryParse(ranges[1], out maxScore);
                    }
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Maps the int limits back to MIN and MAX, so an open band written here reads
                    // back open. Any other value is written as a number, and only Score1 is
                    // emitted, never Score.
                    xmlWriter.WriteAttributeString("Score1", String.Format("{0}~{1}", MinScore1 == int.MinValue ? "MIN" : MinScore1.ToString(), MaxScore1 == int.MaxValue ? "MAX" : MaxScore1.ToString()));
                }
            }
        }
    }
}
