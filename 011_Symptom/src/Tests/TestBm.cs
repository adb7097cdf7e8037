/*
 * Defines the BM scale. It registers its resource file through the Test attribute and supplies its
 * report, assessment reader, editor window and answer window. Its continuous scale option is kept
 * either in scale XML or as serialized text in a question category's ComplexOption. The assessment
 * sums chosen-answer scores filtered by a three-character InternalId prefix. The summary score can
 * convert that total into a standard value through an age table, which is read from Month and
 * Converter elements and written back inside a Standard element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;

namespace Symptom.Tests
{
    [Test(typeof(TestBm), "Symptom.Resources.TestBM.xml")]
    public class TestBm : TestContinuous
    {
        public override string TestCode
        {
            get { return "BM"; }
        }

        public override IReport NewReport()
        {
            return new BmReport();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var result = new BmAssessment();
            result.ReadFromXml(xmlReader);
            return result;
        }

        /// <summary>
        /// Keeps one editor per category. An MDI child whose caption equals CategoryName is brought
        /// forward instead. Otherwise a new EditAssessmentFactor is created with that caption, so a
        /// later call will find it.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            foreach (var frm in mdiParent.MdiChildren)
            {
                if (frm.Text.Equals(CategoryName))
                {
                    frm.Activate();
                    return;
                }
            }

            new EditAssessmentFactor
            {
                Text = CategoryName,
                MdiParent = mdiParent
            }.Show();
        }

        /// <summary>
        /// Scans every element and loads each Continuous element from its own subtree; if several
        /// appear, the last one wins.
        /// </summary>
        protected override void OnLoadScaleOption(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element) continue;
                if (reader.LocalName.Equals("Continuous"))
                {
                    Continuous = ContinuousOption.LoadContinuous(reader.ReadSubtree());
                }
            }
        }

        /// <summary>
        /// A null, empty or whitespace ComplexOption leaves Continuous as it was rather than
        /// clearing it.
        /// </summary>
        protected override void OnLoadScaleOptions(Data.DataModel.QuestionCategory category)
        {
            if (!string.IsNullOrWhiteSpace(category.ComplexOption))
            {
                Continuous = new ContinuousOption();
                Continuous.UnSerialization(category.ComplexOption);
            }
        }

        protected override void OnSetQuestionProperty(Data.DataModel.QuestionCategory category)
        {
            // A missing option stores null, which OnLoadScaleOptions then skips.
            category.ComplexOption = Continuous == null ? null : Continuous.Serialization();
        }

        public override ITestWindow TestWindow
        {
            // Each read builds a new window instance.
            get { return new YesNoContinuousAnswer(); }
        }

        public class BmAssessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new BmScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new BmSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new BmLevel();
            }

            public class BmSummaryScoreInfo : SummaryScoreInfo
            {
                /// <summary>
                /// Age brackets from the scale XML, each mapping score ranges to a standard value.
                /// </summary>
                private List<Month> _monthes;

                public BmSummaryScoreInfo()
                {
                    Monthes = new List<Month>();
                }

                /// <summary>
                /// Adds the Score of each chosen answer whose question InternalId starts with a
                /// three-character prefix listed in IncludeIds; for example, an id "A12x" counts
                /// when "A12" is included. InternalId needs at least three characters for
                /// Substring, and no matches gives 0.
                /// </summary>
                public override double GetTotalScore()
                {
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// Age in months is the days since birth divided by 30.4 and truncated; for
                /// example, 1000 days gives 32.89 and so 32. A Month must match that age and one of
                /// its converters must cover the total, or FirstOrDefault yields null before Value
                /// is read.
                /// </summary>
                public int GetStandardValue(string patientTest)
                {
                    var test = Data.DataModel.TestOfPatient.GetTestOfPatient(patientTest);
                    var monthes = (int) ((DateTime.Today - test.PatientEntity.Birthday).Days/30.4f);
                    var totalScore = GetTotalScore();
                    // The first bracket in list order with MinMonth at or below the age wins. With
                    // brackets 0 and 24 listed in that order, a 30-month-old gets the 0 bracket.
                    var month = Monthes.FirstOrDefault(p => p.MinMonth <= monthes);
                    // Converter ranges are inclusive at both ends.
                    return month.Standards.FirstOrDefault(p => p.MinScore <= totalScore && p.MaxScore >= totalScore).Value;
                }

                /// <summary>
                /// Finds Month elements at any depth and in any case, so those inside the Standard
                /// wrapper written below are read. Entries are appended, so reading twice
                /// duplicates them.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if(xmlReader.LocalName.Equals("Month", StringComparison.OrdinalIgnoreCase))
                        {
                            Monthes.Add(Month.LoadMonth(xmlReader.ReadSubtree()));
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // List order is kept, and it is the order GetStandardValue searches after a
                    // round trip.
                    xmlWriter.WriteStartElement("Standard");
                    foreach (var month in Monthes)
                    {
                        month.WriteToXml(xmlWriter);
                    }
                    xmlWriter.WriteEndElement();
                }

                public List<Month> Monthes
                {
                    get { return _monthes; }
                    private set { _monthes = value; }
                }

                public class Month
                {
                    private List<StandardConverter> _standards;

                    public Month()
                    {
                        Standards = new List<StandardConverter>();
                    }

                    public List<StandardConverter> Standards
                    {
                        get { return _standards; }
                        private set { _standards = value; }
                    }

                    public int MinMonth { get; set; }

                    /// <summary>
                    /// The literal "minMonth" (any case) means no lower bound, int.MinValue;
                    /// unparsable text leaves 0.
                    /// </summary>
                    public void ParseMinMonth(string value)
                    {
                        int result;
                        if (value.Equals("minMonth", StringComparison.OrdinalIgnoreCase))
                        {
                            result = int.MinValue;
                        }
                        else
                        {
                            int.TryParse(value, out result);
                        }
                        MinMonth = result;
                    }

                    /// <summary>
                    /// Expects one Month element's subtree. The Month itself supplies minMonth, and
                    /// each Converter child, matched case-sensitively, loads from its own subtree.
                    /// </summary>
                    public void ReadFromXml(XmlReader reader)
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType != XmlNodeType.Element) continue;
                            if(reader.LocalName.Equals("Month", StringComparison.OrdinalIgnoreCase))
                            {
                                ParseMinMonth(reader.GetAttribute("minMonth"));
                            }
                            else if(reader.LocalName.Equals("Converter"))
                            {
                                Standards.Add(StandardConverter.LoadStandard(reader.ReadSubtree()));
                            }
                        }
                    }

                    public void WriteToXml(XmlWriter writer)
                    {
                        writer.WriteStartElement("Month");
                        writer.WriteAttributeString("minMonth", MinMonth.ToString());
                        foreach (var stardard in Standards)
                        {
                            stardard.WriteToXml(writer);
                        }
                        writer.WriteEndElement();
                    }

                    /// <summary>
                    /// Returns null if the reader reaches no Month element.
                    /// </summary>
                    public static Month LoadMonth(XmlReader reader)
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType != XmlNodeType.Element) continue;
                            if (reader.LocalName.Equals("Month", StringComparison.OrdinalIgnoreCase))
                            {
                                var result = new Month();
                                result.ReadFromXml(reader.ReadSubtree());
                                return result;
                            }
                        }
                        return null;
                    }
                }

                public class StandardConverter
                {
                    public int MinScore { get; set; }

                    public int MaxScore { get; set; }

                    public int Value { get; set; }

                    public void ParseMinScore(string value)
                    {
                        int result;
                        // "MIN" in any case is an open lower bound, int.MinValue; unparsable text
                        // gives 0.
                        if (value.Equals("MIN", StringComparison.OrdinalIgnoreCase))
                        {
                            result = int.MinValue;
                        }
                        else
                        {
                            int.TryParse(value, out result);
                        }
                        MinScore = result;
                    }

                    public void ParseMaxScore(string value)
                    {
                        int result;
                        // "MAX" is an open upper bound, so MIN=40 MAX=MAX covers every total from
                        // 40 up.
                        if (value.Equals("MAX", StringComparison.OrdinalIgnoreCase))
                        {
                            result = int.MaxValue;
                        }
                        else
                        {
                            int.TryParse(value, out result);
                        }
                        MaxScore = result;
                    }

                    public void ParseStandardValue(string value)
                    {
                        int result;
                        int.TryParse(value, out result);
                        Value = result;
                    }

                    public void ReadFromXml(XmlReader reader)
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType != XmlNodeType.Element) continue;
                            if(reader.LocalName.Equals("Converter", StringComparison.OrdinalIgnoreCase))
                            {
                                ParseMinScore(reader.GetAttribute("MIN"));
                                ParseMaxScore(reader.GetAttribute("MAX"));
                                ParseStandardValue(reader.GetAttribute("VALUE"));
                            }
                        }
                    }

                    /// <summary>
                    /// Open bounds are written as int.MinValue or int.MaxValue digits, not as
                    /// keywords; the parsers read those digits back to the same values.
                    /// </summary>
                    public void WriteToXml(XmlWriter writer)
                    {
                        writer.WriteStartElement("Converter");
                        writer.WriteAttributeString("MIN", MinScore.ToString());
                        writer.WriteAttributeString("MAX", MaxScore.ToString());
                        writer.WriteAttributeString("VALUE", Value.ToString());
                        writer.WriteEndElement();
                    }

                    /// <summary>
                    /// Returns null if the reader reaches no Converter element.
                    /// </summary>
                    public static StandardConverter LoadStandard(XmlReader reader)
                    {
                        while (reader.Read())
                        {
                            if (reader.NodeType != XmlNodeType.Element) continue;
                            if (reader.LocalName.Equals("Converter", StringComparison.OrdinalIgnoreCase))
                            {
                                var result = new StandardConverter();
                                result.ReadFromXml(reader.ReadSubtree());
                                return result;
                            }
                        }
                        return null;
                    }
                }
            }

            public class BmScore : ScoreInfo
            {
                public override double GetScore()
                {
                    // Uses the same prefix filter and plain sum as the summary total.
                    return Assessment.Result.Where(
                        p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            public class BmLevel : LevelInfo
            {
                
            }
        }
    }
}
