/*
 * Defines the CSCS scale test: its test code, report, answer window and assessment editor window,
 * plus the assessment types that score answered questions. GetAssessment builds a CscsAssessment
 * from XML, and its factory overrides decide that scores, the summary and levels are created as
 * CscsScore, CscsSummaryScoreInfo and CscsLevel. These in turn parse their own Description and
 * Percents child elements. Scores and the summary total add up the choice scores of results whose
 * question InternalId starts with one of their two-character IncludeIds, and they cache that sum
 * once it is positive. Descriptor text is chosen with open score ranges, while levels and percents
 * use closed ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using Common.Questions;
using Common.Questions.Attributes;
using Common.TestQuestion;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;
using Data.DataModel;
using System.Xml;

namespace Symptom.Tests
{
    /// <summary>
    /// The attribute pairs this test type with the named XML resource; the TestCode below
    /// identifies the test as CSCS.
    /// </summary>
    [TestAttribute(typeof(TestCscs), "Symptom.Resources.TestCSCS.xml")]
    public class TestCscs : TestBase
    {
        #region 测试


        /// <summary>
        /// 测试类型
        /// </summary>
        public override string TestCode
        {
            get { return "CSCS"; }
        }

        /// <summary>
        /// 创建测试报告
        /// </summary>
        public override IReport NewReport()
        {
            // A new report object is created on every call, so nothing is shared between reports.
            return new CscsReport();
        }

        /// <summary>
        /// 获取水平配置
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Reading happens here, so the caller receives an assessment already filled from
            // xmlReader.
            var temp = new CscsAssessment();
            temp.ReadFromXml(xmlReader);
            return temp;
        }

        /// <summary>
        /// 显示评估标准编辑器
        /// </summary>
        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // Editor windows are identified by their title text: if an MDI child already carries
            // this category name, it is brought to the front instead of a second editor being
            // opened for the same category.
            foreach (var item in mdiParent.MdiChildren)
            {
                if (item.Text.Equals(this.CategoryName))
                {
                    item.Activate();
                    return;
                }
            }
            // Text is set to CategoryName so that the loop above finds this window on the next
            // call.
            var frm = new EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent};
            frm.Show();
        }
        /// <summary>
        /// 测试窗口
        /// </summary>
        public override ITestWindow TestWindow
        {
            // Each access of the property creates a new DefaultAnswer instance.
            get { return new DefaultAnswer(); }
        }
        #endregion

        /// <summary>
        /// 表示一个 CSCS 量表的评估
        /// </summary>
        public class CscsAssessment : AssessmentInfo
        {
            /// <summary>
            /// 创建得分信息
            /// </summary>
            /// <returns></returns>
            protected override ScoreInfo CreateScore()
            {
                // These three factory overrides fix the concrete item types this assessment
                // creates; GetScoreDesciption casts every entry of Scores to CscsScore, so the two
                // must stay in step.
                return new CscsScore();
            }
            /// <summary>
            /// 创建综合得分信息
            /// </summary>
            /// <returns></returns>
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new CscsSummaryScoreInfo();
            }

            /// <summary>
            /// 创建水平配置
            /// </summary>
            /// <returns></returns>
            protected override LevelInfo CreateLevel()
            {
                return new CscsLevel();
            }
            /// <summary>
            /// 获取分数描述
            /// </summary>
            /// <returns></returns>
            public string GetScoreDesciption()
            {
                // Builds one line for each matching descriptor across all scores, in Scores order,
                // and returns an empty string when nothing matches.
                var sb = new StringBuilder();
                // The foreach cast throws InvalidCastException if Scores holds an item that is not
                // a CscsScore.
                foreach (CscsScore item in this.Scores)
                {
                    var score = item.GetScore();
                    foreach (var des in item.Descriptors)
                    {
                        // Both bounds are exclusive: for a descriptor 10~20, scores of 10 and 20
                        // add nothing and 15 adds its text. Several descriptors of one score may
                        // all match and all be appended.
                        if (score > des.MinScore && score < des.MaxScore)
                        {
                            sb.AppendFormat("{0}\n", des.Description);
                        }
                    }
                }
                return sb.ToString();
            }

            /// <summary>
            /// 计算评估水平
            /// </summary>
            public override LevelInfo GetAssessmentLevel(params double[] totalScore)
            {
                // Only the first argument is used; a call with no arguments throws
                // IndexOutOfRangeException.
                double score = totalScore[0];
                foreach (var item in this.Levels)
                {
                    // Bounds are inclusive and the first level in list order wins, so with levels
                    // 0~10 and 10~20 a score of 10 picks 0~10. Null is returned when no level
                    // covers the score.
                    if (score >= item.MinScore && score <= item.MaxScore) return item;
                }
                return null;
            }
            /// <summary>
            /// 表示一个 CSCS 量表说明信息
            /// </summary>
            public class CscsSummaryScoreInfo : SummaryScoreInfo
            {
                /// <summary>
                /// 创建新的 CSCS 量表说明信息
                /// </summary>
                public CscsSummaryScoreInfo()
                {
                    // Created here so that ReadPercents can add to the list and the getter never
                    // returns null.
                    this.Percents = new List<Percent>();
                }
                /// <summary>
                /// Cached total; zero means it has not been computed yet.
                /// </summary>
                double totalScore;
                public override double GetTotalScore()
                {
                    // The sum is recomputed only while the cached value is zero or negative; once
                    // it is positive it is kept for later calls even if Result changes. A real
                    // total of zero is recalculated on every call. Substring(0, 2) throws if an
                    // InternalId is shorter than two characters.
                    if (totalScore<=0)
                        totalScore = Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                    return totalScore;
                }
                /// <summary>
                /// 计分说明
                /// </summary>
                public List<Percent> Percents { get; private set; }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    // Scans every remaining node; each Percents element's subtree goes to
                    // ReadPercents, so Percent elements outside a Percents element are ignored.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Percents", StringComparison.OrdinalIgnoreCase))
                        {
                            // ReadSubtree limits the inner loop to this element, so ReadPercents
                            // cannot read past its closing tag.
                            ReadPercents(xmlReader.ReadSubtree());
                        }
                    }
                }


                private void ReadPercents(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Percent", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = new Percent();
                            // Score is a "min~max" range, and Value is the number that
                            // ScorePercent reports for totals inside that range.
                            temp.ParseScore(xmlReader.GetAttribute("Score"));
                            temp.ParsePercent(xmlReader.GetAttribute("Value"));
                            this.Percents.Add(temp);
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Writes the same Percents and Percent element names, and the same Score and
                    // Value attributes, that OnReadSubContent and ReadPercents read.
                    xmlWriter.WriteStartElement("Percents");
                    foreach (var item in this.Percents)
                    {
                        xmlWriter.WriteStartElement("Percent");
                        xmlWriter.WriteAttributeString("Score", AssessmentInfo.GetNumberRange(item.MinScore, item.MaxScore));
                        xmlWriter.WriteAttributeString("Value", item.Value.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// 获取分数占比
                /// </summary>
                public double ScorePercent
                {
                    get
                    {
                        // Example: with percents 0~10 = 0.3 and 11~20 = 0.6, a total of 15 returns
                        // 0.6, while a total of 10.5 or 25 falls in no range and returns 0.
                        double score = this.GetTotalScore();
                        var temp = this.Percents.FirstOrDefault(p => score >= p.MinScore && score <= p.MaxScore);
                        if (temp == null) return 0;
                        return temp.Value;
                    }
                }
                /// <summary>
                /// 表示一个分数占比
                /// </summary>
                public class Percent
                {
                    private double _Value;
                    private double _MaxScore;
                    private double _MinScore;

                    public double MinScore
                    {
                        get { return _MinScore; }
                        set { _MinScore = value; }
                    }

                    public double MaxScore
                    {
                        get { return _MaxScore; }
                        set { _MaxScore = value; }
                    }

                    public double Value
                    {
                        get { return _Value; }
                        set { _Value = value; }
                    }
                    /// <summary>
                    /// 设置占比
                    /// </summary>
                    /// <param name="percent"></param>
                    public void ParsePercent(string percent)
                    {
                        // The backing field is passed by ref so that ParseNumber writes straight
                        // into it.
                        AssessmentInfo.ParseNumber(percent, ref _Value);
                    }
                    /// <summary>
                    /// 设置范围
                    /// </summary>
                    /// <param name="range"></param>
                    public void ParseScore(string range)
                    {
                        // "10~20" gives MinScore 10 and MaxScore 20; parts after the second are
                        // ignored, and a string without '~' leaves both bounds as they were. A
                        // null range, as GetAttribute returns when the attribute is absent, throws
                        // NullReferenceException.
                        var temp = range.Split('~');
                        if (temp.Length < 2) return;
                        AssessmentInfo.ParseNumber(temp[0], ref _MinScore);
                        AssessmentInfo.ParseNumber(temp[1], ref _MaxScore);
                    }
                }
            }
            /// <summary>
            /// 表示一个 CSCS 量表的分信息
            /// </summary>
            public class CscsScore : ScoreInfo
            {
                /// <summary>
                /// 创建新的分信息
                /// </summary>
                public CscsScore()
                {
                    // Initialised here so that OnReadSubContent can add descriptors and
                    // GetScoreDesciption can iterate without a null check.
                    this.Descriptors = new List<Descriptor>();
                }
                /// <summary>
                /// 描述信息
                /// </summary>
                public List<Descriptor> Descriptors { get; private set; }

                double score;
                public override double GetScore()
                {
                    // Same caching rule as the summary total: the sum is kept once positive and
                    // recomputed while it is zero or negative.
                    if (score <= 0)
                        score = Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                    return score;
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        // Each Description element becomes one descriptor: its Score attribute
                        // gives the range and its text content gives the description.
                        if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            var temp = new Descriptor();
                            temp.ParseScore(xmlReader.GetAttribute("Score"));
                            temp.Description = xmlReader.ReadString();
                            this.Descriptors.Add(temp);
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Description elements are written directly, with no wrapper element, which
                    // matches the flat scan in OnReadSubContent.
                    foreach (var item in this.Descriptors)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("Score", AssessmentInfo.GetNumberRange(item.MinScore, item.MaxScore));
                        xmlWriter.WriteString(item.Description);
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// 表示一个得分描述信息
                /// </summary>
                public class Descriptor
                {
                    private double _MaxScore;

                    private double _MinScore;

                    /// <summary>
                    /// 描述
                    /// </summary>
                    public string Description { get; set; }

                    /// <summary>
                    /// 范围小值
                    /// </summary>
                    public double MinScore
                    {
                        get { return _MinScore; }
                        set { _MinScore = value; }
                    }
                    /// <summary>
                    /// 范围大值
                    /// </summary>
                    public double MaxScore
                    {
                        get { return _MaxScore; }
                        set { _MaxScore = value; }
                    }

                    /// <summary>
                    ///设置范围
                    /// </summary>
                    /// <param name="range"></param>
                    public void ParseScore(string range)
                    {
                        // Same parsing rules as Percent.ParseScore: two '~'-separated parts are
                        // needed, or both bounds stay unchanged.
                        var temp = range.Split('~');
                        if (temp.Length < 2) return;
                        AssessmentInfo.ParseNumber(temp[0], ref _MinScore);
                        AssessmentInfo.ParseNumber(temp[1], ref _MaxScore);
                    }
                }
            }
            /// <summary>
            /// 表示一个 CSCS 量表的水平等级
            /// </summary>
            public class CscsLevel : LevelInfo
            {
                /// <summary>
                /// 创建新的 CSCS 量表的水平等级
                /// </summary>
                public CscsLevel() { }
            }
        }
    }
}
