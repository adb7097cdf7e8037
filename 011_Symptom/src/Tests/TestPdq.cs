/*
 * Defines the PDQ-4+ test, whose Assessment scores answers by exact question id rather than by
 * prefix and carries percent tables that are read from and written back to XML. GetAssessment
 * fills the nested Assessment via ReadFromXml, and its factory overrides supply this file's Score,
 * SummaryScore and Level types. Both score types add the score of a question answered once and
 * turn the multi-answer items 106 and 107 into one point when enough chosen options have
 * SerialCode 10; Score also counts '='-joined id pairs answered with the same SerialCode. Percent
 * rows map sex, an age range and a score to a percent range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Symptom.Tests
{
    [Common.Questions.Attributes.Test(typeof(Tests.TestPdq), @"Symptom.Resources.TestPDQ.xml")]
    public class TestPdq : Common.TestBase
    {
        public override string TestCode
        {
            get { return "PDQ-4+"; }
        }

        public override Common.IReport NewReport()
        {
            return new Symptom.Reports.PdqReport();
        }

        public override Common.AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);

            return assessment;
        }

        /// <summary>
        /// The first MDI child titled with CategoryName is brought forward and the method returns;
        /// otherwise a new EditAssessmentFactor is shown with that title, so repeated calls keep
        /// one editor open.
        /// </summary>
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

            Symptom.Views.Scales.EditAssessmentFactor editAssessmentFactor = new Symptom.Views.Scales.EditAssessmentFactor();
            editAssessmentFactor.Text = CategoryName;
            editAssessmentFactor.MdiParent = mdiParent;
            editAssessmentFactor.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // A new DefaultAnswer is returned on each read.
            get { return new Symptom.Views.DefaultAnswer(); }
        }

        public class Assessment : Common.AssessmentInfo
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
                /// <summary>
                /// The list is created here so OnReadSubContent can add to it and OnWriteSubContent
                /// and GetPercent never find it null.
                /// </summary>
                public SummaryScore()
                {
                    Percents = new List<Percent>();
                }


                /// <summary>
                /// Walks IncludeIds and looks up the results whose InternalId equals each id
                /// exactly; the id's contribution depends on how many answers it has, and the total
                /// is returned as a whole number.
                /// </summary>
                public override double GetTotalScore()
                {
                    int s1 = 0;
                    foreach (string id in IncludeIds)
                    {
                        Data.DataModel.TestResult[] trs = Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(id)).ToArray();
                        // One match is a single-answer item: its Score is added, with any
                        // fractional part dropped by the cast.
                        if (trs.Length == 1)
                        {
                            s1 += (int)trs[0].QuestionChoseEntity.Score;
                        }
                        else
                            if (trs.Length > 1)
                            {
                                // Several matches mean a multi-answer item, and only 106 and 107
                                // score here, at most one point each: 107 with SerialCode 10 on
                                // three chosen options adds 1, on two adds 0. Other ids with
                                // several answers, and ids with no answer, add nothing.
                                if (id.Equals("106") && trs.Count(p=>p.QuestionChoseEntity.SerialCode==10)>=2)
                                    s1++;
                                else
                                    if (id.Equals("107") && trs.Count(p=>p.QuestionChoseEntity.SerialCode == 10) >= 3)
                                        s1++;
                            }
                    }
                    return s1;
                }



                /// <summary>
                /// The private setter keeps this list instance fixed, though callers can still add
                /// or remove rows.
                /// </summary>
                public List<Percent> Percents { get; private set; }



                /// <summary>
                /// Reads until xmlReader.Read returns false and turns each Percent element, matched
                /// case-insensitively, into a row; other nodes are skipped.
                /// </summary>
                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            Percent percent = new Percent();
                            percent.ParseAge(xmlReader.GetAttribute("Age"));
                            percent.ParsePercent(xmlReader.GetAttribute("Value"));
                            percent.ParseScore(xmlReader.GetAttribute("Score"));
                            percent.Sex = xmlReader.GetAttribute("Sex");
                            Percents.Add(percent);
                        }
                    }
                }

                /// <summary>
                /// Writes the same attribute names that OnReadSubContent reads, with ranges
                /// formatted by GetNumberRange, so the rows can be read back.
                /// </summary>
                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    if (Percents.Count > 0)
                    {
                        
                        foreach (var p in Percents)
                        {
                            xmlWriter.WriteStartElement("Percent");
                            xmlWriter.WriteAttributeString("Age", GetNumberRange(p.MinAge, p.MaxAge));
                            xmlWriter.WriteAttributeString("Sex", p.Sex);
                            xmlWriter.WriteAttributeString("Score", p.Score.ToString());
                            xmlWriter.WriteAttributeString("Value", GetNumberRange(p.MinPercent, p.MaxPercent));
                            xmlWriter.WriteEndElement();
                        }
                    }
                }

                /// <summary>
                /// Returns the first row whose age range contains age at both ends, whose Sex
                /// matches exactly and whose Score equals score, or null if none: a row with Age 18
                /// to 30, Sex "M" and Score 5 matches ("M", 30, 5) but not ("m", 30, 5).
                /// </summary>
                public Percent GetPercent(string sex, int age, int score)
                {
                    return Percents.FirstOrDefault(p => p.MinAge <= age && p.MaxAge >= age && p.Sex.Equals(sex) && p.Score == score);
                }
            }

            /// <summary>
            /// One table row: an inclusive age range, a sex, a score and the percent range that
            /// applies to them.
            /// </summary>
            public class Percent
            {
                /// <summary>
                /// Backing fields are needed because ParseNumberRange and ParseNumber take ref
                /// arguments, which properties cannot supply.
                /// </summary>
                private int _MinAge; 
                private int _MaxAge;
                private int _Score;
                private double _MinPercent;
                private double _MaxPercent;

                public int MinAge { get { return _MinAge; } set { _MinAge = value; } }
                public int MaxAge { get { return _MaxAge; } set { _MaxAge = value; } }
                public int Score { get { return _Score; } set { _Score = value; } }
                public string Sex { get; set; }


                public double MinPercent { get { return _MinPercent; } set { _MinPercent = value; } }
                public double MaxPercent { get { return _MaxPercent; } set { _MaxPercent = value; } }


                /// <summary>
                /// Fills MinPercent and MaxPercent from one range string, the Value attribute when
                /// read from XML.
                /// </summary>
                public void ParsePercent(string percents)
                {
                    ParseNumberRange(percents, ref _MinPercent, ref _MaxPercent);
                }

                public void ParseAge(string ages)
                {
                    ParseNumberRange(ages, ref _MinAge, ref _MaxAge);
                }

                /// <summary>
                /// Parses the Score attribute into the single Score value that GetPercent compares
                /// against.
                /// </summary>
                public void ParseScore(string score)
                {
                    ParseNumber(score, ref _Score);
                }
            }


            /// <summary>
            /// Per-factor score that, unlike SummaryScore, also counts paired items and keeps its
            /// own percent table and description text.
            /// </summary>
            public class Score : ScoreInfo
            {
                /// <summary>
                /// Holds the computed score between calls; zero means not yet computed.
                /// </summary>
                private int score;

                public Score()
                {
                    Percents = new List<Percent>();
                }

                public List<Percent> Percents { get; private set; }
                public Description Message { get; set; }

                public string Type { get; set; }

                public override double GetScore()
                {

                    // The sum is only computed while the stored score is 0, so a nonzero result is
                    // kept for the life of this object even if Result changes, while a result of 0
                    // is recomputed on each call.
                    if (score == 0)
                    {
                        foreach (string id in IncludeIds)
                        {
                            // An id such as "12=34" names a pair of questions rather than one.
                            if(id.IndexOf('=')>=0)
                            {
                                string[] childId = id.Split('=');
                                var trs = Assessment.Result.Where(p => childId.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId)).ToArray();
                                // Only the first two matching results are compared, in Result
                                // order: answers with SerialCode 2 and 2 add 1, 2 and 3 add
                                // nothing, and fewer than two answers add nothing.
                                if (trs.Length >= 2)
                                    if (trs[0].QuestionChoseEntity.SerialCode.Equals(trs[1].QuestionChoseEntity.SerialCode))
                                        score++;
                            }
                            else
                            {
                                // A plain id follows the same rules as SummaryScore.GetTotalScore:
                                // one answer adds its truncated Score, several answers score only
                                // for 106 and 107.
                                Data.DataModel.TestResult[] trs = Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(id)).ToArray();
                                if (trs.Length == 1)
                                {
                                    score += (int)trs[0].QuestionChoseEntity.Score;
                                }
                                else
                                    if (trs.Length > 1)
                                    {
                                        if (id.Equals("106") && trs.Count(p => p.QuestionChoseEntity.SerialCode == 10) >= 2)
                                            score++;
                                        else
                                            if (id.Equals("107") && trs.Count(p => p.QuestionChoseEntity.SerialCode == 10) >= 3)
                                                score++;
                                    }
                            }
                        }
                    }
                    return score;
                }


                /// <summary>
                /// Same lookup as SummaryScore.GetPercent, but the score to match is this factor's
                /// own GetScore result, which is cached once nonzero.
                /// </summary>
                public Percent GetPercent(string sex, int age)
                {
                    return Percents.FirstOrDefault(p => p.MinAge <= age && p.MaxAge >= age && p.Sex.Equals(sex) && p.Score == GetScore());
                }

                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    Type = xmlReader.GetAttribute("Type");
                }

                protected override void OnWriteExendAttributes(System.Xml.XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Type", Type);
                }

                /// <summary>
                /// A Group1 element supplies the percent rows and a Description element supplies
                /// the message text; if several Description elements appear, the last one replaces
                /// the earlier ones.
                /// </summary>
                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Group1", StringComparison.OrdinalIgnoreCase))
                        {
                            // ReadSubtree limits LoadPercents to the Group1 element's contents, so
                            // its read loop ends at the closing Group1 tag.
                            LoadPercents(xmlReader.ReadSubtree());
                        }
                        else
                            if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                            {
                                Message = new Description();
                                Message.ParsePercent(xmlReader.GetAttribute("Percent"));
                                // ReadString takes the element's text content, which becomes
                                // Message.Message.
                                Message.Message = xmlReader.ReadString();
                            }
                    }
                }

                /// <summary>
                /// Mirrors OnReadSubContent: the rows are wrapped in Group1 only when there are
                /// any, so an empty list writes nothing, and the Description element is written
                /// only when Message is set.
                /// </summary>
                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    if (Percents.Count > 0)
                    {
                        xmlWriter.WriteStartElement("Group1");
                        foreach (var p in Percents)
                        {
                            xmlWriter.WriteStartElement("Percent");
                            xmlWriter.WriteAttributeString("Age", GetNumberRange(p.MinAge, p.MaxAge));
                            xmlWriter.WriteAttributeString("Sex", p.Sex);
                            xmlWriter.WriteAttributeString("Score", p.Score.ToString());
                            xmlWriter.WriteAttributeString("Value", GetNumberRange(p.MinPercent, p.MaxPercent));
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                    if (Message != null)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("Percent", GetNumberRange(Message.MinPercent, Message.MaxPercent));
                        xmlWriter.WriteString(Message.Message);
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// Reads Percent elements from the subtree it is given, parsing the same attributes
                /// that OnWriteSubContent writes into Group1.
                /// </summary>
                private void LoadPercents(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            Percent percent = new Percent();
                            percent.ParseAge(xmlReader.GetAttribute("Age"));
                            percent.ParsePercent(xmlReader.GetAttribute("Value"));
                            percent.ParseScore(xmlReader.GetAttribute("Score"));
                            percent.Sex = xmlReader.GetAttribute("Sex");
                            Percents.Add(percent);
                        }
                    }
                }



                /// <summary>
                /// Message text tied to a percent range; backing fields again let ParseNumberRange
                /// write through ref.
                /// </summary>
                public class Description
                {
                   
                    private double _MinPercent;
                    private double _MaxPercent;

                    public double MinPercent { get { return _MinPercent; } set { _MinPercent = value; } }
                    public double MaxPercent { get { return _MaxPercent; } set { _MaxPercent = value; } }
                    public string Message { get; set; }

                    /// <summary>
                    /// Fills MinPercent and MaxPercent from the Description element's Percent
                    /// attribute.
                    /// </summary>
                    public void ParsePercent(string percents)
                    {
                        ParseNumberRange(percents, ref _MinPercent, ref _MaxPercent);
                    }
                }
               


            }

            /// <summary>
            /// Adds no members; CreateLevel returns it as this test's level type.
            /// </summary>
            public class Level : Common.AssessmentInfo.LevelInfo
            {
            }
        }
    }
}
