/*
 * Defines the MAST test: a TestBase subclass that gives its code, report, answer window and
 * editor, and builds its Assessment from XML. The nested Assessment returns its own Score,
 * SummaryScore and Level types from the base factory hooks. Score adds up chosen-answer scores for
 * the question ids listed in IncludeIds, which must match exactly. It picks which of those ids
 * count by the score's name and caches the sum. It can also turn that sum into a T value through
 * score ranges read from child T elements. SummaryScore instead matches results by the first two
 * characters of each question's InternalId.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;

namespace Symptom.Tests
{
    [Test(typeof(TestMAST), "Symptom.Resources.TestMAST.xml")]
    public class TestMAST: TestBase
    {
        /// <summary>
        /// Supplies the MAST-specific Score, SummaryScore and Level objects through the base
        /// class's factory overrides.
        /// </summary>
        public class Assessment:AssessmentInfo
        {
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override AssessmentInfo.LevelInfo CreateLevel()
            {
                return new Level();
            }


            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // A result counts when the first two characters of its question InternalId
                    // appear in IncludeIds, so an id "0305" counts under "03". An InternalId
                    // shorter than two characters makes Substring throw.
                    return  Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0,2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }


            public class Score:ScoreInfo
            {
                public class T
                {
                    public double TValue { get; set; }
                    public double MinScore { get; set; }
                    public double MaxScore { get; set; }
                }
                /// <summary>
                /// Score-to-T lookup rows, filled by OnReadSubContent and written back by
                /// OnWriteSubContent. While it is empty, GetTScore returns the raw score.
                /// </summary>
                public System.Collections.Generic.List<T> TColection { get; private set; }

                public Score()
                {
                    this.TColection =new System.Collections.Generic.List<T>();
                }


                /// <summary>
                /// Cached sum. Only a positive value is reused, so a total of zero or below is
                /// recomputed on every call.
                /// </summary>
                private double _score = 0;
                public override double GetScore()
                {
                    if(_score  >0)
                        return _score;
                    _score = 0;

                    foreach (var item in this.IncludeIds)
                    {
                        // First needs an exact InternalId match and throws if no result has this
                        // id. This holds even for ids that the Score2 and Score3 branches then
                        // ignore.
                        var q =Assessment.Result.First(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(item));
                        // Names compare case-insensitively. Score1 adds every listed item, Score2
                        // only item "01" and Score3 only item "02". Any other name adds every
                        // listed item.
                        if(Name.Equals("Score1", System.StringComparison.OrdinalIgnoreCase))
                        {
                            _score += q.QuestionChoseEntity.Score;
                        }
                        else if(Name.Equals("Score2", System.StringComparison.OrdinalIgnoreCase))
                        {
                            if(item.Equals("01"))
                            {
                                double v = 0;
                                ParseNumber(q.Tag, ref v);
                                _score += q.QuestionChoseEntity.Score;
                            }
                        }
                        else if(Name.Equals("Score3", System.StringComparison.OrdinalIgnoreCase))
                        {
                            if(item.Equals("02"))
                            {
                                double v = 0;
                                ParseNumber(q.Tag, ref v);
                                _score  += q.QuestionChoseEntity.Score;
                            }
                        }
                        else
                            _score  += q.QuestionChoseEntity.Score;
                    }

                    return _score;
                }

                /// <summary>
                /// Both paths truncate toward zero with the int cast.
                /// </summary>
                public int GetTScore()
                {
                    if (TColection.Count == 0)
                        return (int) GetScore();
                    // Picks the first row whose inclusive range holds the score. With rows {Min 0,
                    // Max 9, TValue 40} and {Min 10, Max 19, TValue 55}, a score of 12 gives 55.
                    // Overlapping rows resolve to the earlier one in list order.
                    var t = TColection.FirstOrDefault(p => p.MinScore <= GetScore() && p.MaxScore >= GetScore());
                    // A score outside every range yields 0, not the raw score.
                    if (t == null)
                        return 0;
                    return (int) t.TValue;
                }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    // Reads on until the reader has no more nodes. Only elements named T, in any
                    // letter case, are taken; all others are skipped.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element) continue;

                        if (!xmlReader.LocalName.Equals("T", System.StringComparison.OrdinalIgnoreCase))
                            continue;

                        // The values start at 0 and are passed by ref, so each keeps 0 unless the
                        // parse helper assigns it.
                        double v = 0, minS = 0, maxS = 0;
                        ParseNumber(xmlReader.GetAttribute("Value"),ref v);
                        ParseNumberRange(xmlReader.GetAttribute("S"), ref minS, ref maxS );

                        var scope = new T
                                        {
                                            TValue = v,
                                            MinScore = minS,
                                            MaxScore = maxS
                                        };
                        TColection.Add(scope);
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    if (TColection.Count == 0)
                        return;
                    foreach (var t in TColection)
                    {
                        xmlWriter.WriteStartElement("T");
                        // double.ToString formats with the current culture.
                        xmlWriter.WriteAttributeString("Value", t.TValue.ToString());
                        xmlWriter.WriteAttributeString("S", GetNumberRange(t.MinScore, t.MaxScore));

                        xmlWriter.WriteEndElement();
                    }
                }
            }

            public class Level:LevelInfo
            {
                
            }
        }

        public override string TestCode
        {
            get { return "MAST"; }
        }

        public override IReport NewReport()
        {
            return new MASTReport();
        }


        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            var a = new Assessment();
            a.ReadFromXml(xmlReader);

            return a;
        }

        /// <summary>
        /// The window title serves as the key. An open MDI child titled with CategoryName is
        /// brought forward instead of a second editor being opened.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (Form form in mdiParent.MdiChildren)
            {
                if(form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            var f = new Symptom.Views.Scales.EditAssessmentFactor
            {
                Text = CategoryName,
                MdiParent=mdiParent
            };
            f.Show();
        }


        public override ITestWindow TestWindow
        {
            // Every read of this property creates a new answer window.
            get { return new Symptom.Views.NumberAndCheckAnswer(); }
            
        }
    }
}
