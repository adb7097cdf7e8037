/*
 * Defines the SCL90 scale for the test framework together with its scoring. The class gives the
 * test code, report and answer window, reuses an editor window per category, and reads an
 * SCL90Assessment from XML. The assessment supplies its own score, summary score and level
 * objects. The score averages chosen answer scores over the included question prefixes and keeps a
 * list of named score bands; these bands are loaded from and written to ScoreType XML elements,
 * and GetScoreType searches them by range. The summary score adds counts and sums of low and high
 * answers taken from the stored results of a named patient test.
 */
#region Using directives

using System;
using System.Collections.Generic;
using Common.Questions.Attributes;
using System.Xml;
using Common.TestQuestion;
using Symptom.Views;
using System.Windows.Forms;
using Common;
using System.Linq;
using Symptom.Reports;
using Symptom.Views.Scales;

#endregion

namespace Symptom.Tests
{
    [Test(typeof(Symptom.Tests.TestScl90), "Symptom.Resources.TestSCL90.xml")]
    public class TestScl90 : TestBase
    {
        public override string TestCode
        {
            get { return "SCL90"; }
        }

        public override IReport NewReport()
        {
            return new Scl90Report();
        }

        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Created empty and filled by ReadFromXml from the reader's current position before it
            // is returned.
            SCL90Assessment o = new SCL90Assessment();
            o.ReadFromXml(xmlReader);
            return o;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Only one editor per category: a child window whose caption matches CategoryName is
            // activated, and the method returns instead of opening another.
            foreach (Form subMdi in mdiParent.MdiChildren)
            {
                if (subMdi.Text.Equals(CategoryName))
                {
                    subMdi.Activate();
                    return;
                }
            }
            // The caption is set to CategoryName so the loop above can find this window on the
            // next call.
            var editor = new Symptom.Views.Scales.EditAssessmentFactor() {Text = CategoryName, MdiParent = mdiParent};
            editor.Show();
        }

        public override ITestWindow TestWindow
        {
            // A new DefaultAnswer is returned on each read, so callers never share an instance.
            get { return new Views.DefaultAnswer(); }
        }

        public class SCL90Assessment : AssessmentInfo
        {
            protected override ScoreInfo CreateScore()
            {
                return new SCL90Score();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SCL90SummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new SCL90Level();
            }

            public class SCL90SummaryScoreInfo : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Raw total, not an average: the chosen scores of all included questions are
                    // summed, matched on the first two characters of InternalId.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }

                public double GetNegative(string patientTest)
                {
                    // Unlike GetTotalScore, this reads the stored results for the given patient
                    // test rather than Assessment.Result, so the count reflects what is held under
                    // that identifier.
                    var results = Data.DataModel.TestResult.GetPatientTestResult(patientTest);
                    // Counts included answers whose score is exactly 1; for example, scores 1, 1,
                    // 3 and 2 give 2. The count is returned as a double.
                    return (from p in results
                            where (p.QuestionChoseEntity.Score == 1) && IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Count();
                }

                public double GetPositive(string patientTest)
                {
                    // Counts included answers scoring 2 or more; with stored scores 1, 1, 3 and 2
                    // the result is 2.
                    var results = Data.DataModel.TestResult.GetPatientTestResult(patientTest);
                    return (from p in results
                            where p.QuestionChoseEntity.Score >= 2 && IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Count();
                }

                public double GetPositiveTotal(string patientTest)
                {
                    // Sums rather than counts the answers scoring 2 or more; for scores 1, 1, 3
                    // and 2 this gives 3 + 2 = 5.
                    var results = Data.DataModel.TestResult.GetPatientTestResult(patientTest);
                    return (from p in results
                            where p.QuestionChoseEntity.Score >= 2 && IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum();
                }
            }

            public class SCL90Score : ScoreInfo
            {
                #region Public SCL90

                public SCL90Score()
                {
                    // The list is created here and its setter is private, so bands are added to
                    // this one instance and the list is never null after construction.
                    ScoreTypes = new List<SCL90ScoreType>();
                }

                public SCL90ScoreType GetScoreType(double score)
                {
                    // Bands are tried in list order and both ends are inclusive, so when ranges
                    // touch or overlap the earlier band wins; for example, bands 0~1.5 and 1.5~5
                    // map 1.5 to the first.
                    foreach (var type in ScoreTypes)
                    {
                        if (score >= type.MinScore && score <= type.MaxScore)
                            return type;
                    }
                    // No band covers the score, which also happens when the list is empty.
                    return null;
                }

                public List<SCL90ScoreType> ScoreTypes { get; private set; }
                #endregion

                #region Overrides of ScoreInfo

                public override double GetScore()
                {
                    // Divides by the number of prefixes in IncludeIds, not by the number of
                    // answers found, so included items without an answer pull the mean down. For
                    // example, scores summing to 24 over 12 prefixes give 2.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p.QuestionChoseEntity.Score).Sum() / IncludeIds.Length;
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Reads to the end of the supplied reader and ignores every node that is not
                    // an element, so text, whitespace and end tags are skipped.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        // Each ScoreType element is handed over as its own subtree, so
                        // LoadScoreType cannot read past that element; elements with other names
                        // are ignored here.
                        if (xmlReader.LocalName.Equals("ScoreType", StringComparison.OrdinalIgnoreCase))
                            ScoreTypes.Add(LoadScoreType(xmlReader.ReadSubtree()));
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Mirrors the reader: each band becomes a ScoreType element with Name and
                    // Score attributes and a Description child, so saved bands load back through
                    // LoadScoreType.
                    foreach (var o in ScoreTypes)
                    {
                        xmlWriter.WriteStartElement("ScoreType");
                        xmlWriter.WriteAttributeString("Name", o.Name);
                        // Score holds the range text built by ScoreRange, such as "0~1.5" or
                        // "MIN~2".
                        xmlWriter.WriteAttributeString("Score", o.ScoreRange);
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteString(o.Description);
                        xmlWriter.WriteEndElement();

                        xmlWriter.WriteEndElement();
                    }
                }
                #endregion

                private static SCL90ScoreType LoadScoreType(XmlReader xmlReader)
                {
                    var o = new SCL90ScoreType();
                    // The first Read of a subtree lands on the ScoreType element itself, which is
                    // why its own Name and Score attributes are picked up inside this loop.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;

                        if (xmlReader.LocalName.Equals("ScoreType", StringComparison.OrdinalIgnoreCase))
                        {
                            o.Name = xmlReader.GetAttribute("Name");
                            // The Score attribute text goes through the ScoreRange setter, which
                            // splits it into MinScore and MaxScore.
                            o.ScoreRange = xmlReader.GetAttribute("Score");
                        }
                        else if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            // ReadString returns the element's text content; without a Description
                            // element the property stays null.
                            o.Description = xmlReader.ReadString();
                        }
                    }
                    return o;
                }

                public class SCL90ScoreType
                {
                    public string Name { get; set; }

                    private double _MinScore;

                    public double MinScore
                    {
                        get { return _MinScore; }
                        set { _MinScore = value; }
                    }

                    private double _MaxScore;

                    public double MaxScore
                    {
                        get { return _MaxScore; }
                        set { _MaxScore = value; }
                    }

                    public string Description { get; set; }

                    /// <summary>
                    /// Text form of the band as min~max, where int.MinValue and int.MaxValue stand
                    /// for open ends written as MIN or MAX; for example, MinScore 1.5 and MaxScore
                    /// int.MaxValue give "1.5~MAX".
                    /// </summary>
                    internal string ScoreRange
                    {
                        get
                        {
                            return string.Format("{0}~{1}", (int)MinScore == int.MinValue ? "MIN" : MinScore.ToString(),
                                                 (int)MaxScore == int.MaxValue ? "MAX" : MaxScore.ToString());
                        }
                        set
                        {
                            // Text with no '~' leaves both bounds unchanged, and any parts after
                            // the second are ignored.
                            var s = value.Split('~');
                            if (s.Length < 2)
                                return;
                            // MIN and MAX match in any letter case: "min~3" sets MinScore to
                            // int.MinValue and MaxScore to 3.
                            if (s[0].Equals("MIN", StringComparison.OrdinalIgnoreCase))
                                _MinScore = int.MinValue;
                            else
                                Double.TryParse(s[0], out _MinScore);

                            if (s[1].Equals("MAX", StringComparison.OrdinalIgnoreCase))
                                _MaxScore = int.MaxValue;
                            else
                                Double.TryParse(s[1], out _MaxScore);
                        }
                    }
                }
            }

            /// <summary>
            /// Adds no members to LevelInfo.
            /// </summary>
            public class SCL90Level : LevelInfo
            {
            }
        }
    }
}
