/*
 * Defines the CSQ scale test and its assessment types. GetAssessment fills a CsqAssessment from
 * XML, and its factories create three kinds of item: CsqScore items, which average their answers
 * and carry a MinRange/MaxRange pair; a CsqSummaryScoreInfo, which sums answers; and CsqLevel
 * items, which list score names in a comma-separated Reference attribute. GetLevel matches a level
 * when the names of the leading scores passed in all appear in that level's Reference, and falls
 * back to the last level otherwise. Nothing is cached, so each call recomputes from
 * Assessment.Result.
 */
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
    [TestAttribute(typeof(TestCsq), "Symptom.Resources.TestCSQ.xml")]
    public class TestCsq : TestBase
    {
        #region 测试


        /// <summary>
        /// 测试类型
        /// </summary>
        public override string TestCode
        {
            get { return "CSQ"; }
        }

        /// <summary>
        /// 创建测试报告
        /// </summary>
        public override IReport NewReport()
        {
            return new CsqReport();
        }

        /// <summary>
        /// 获取水平配置
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            var temp = new CsqAssessment();
            temp.ReadFromXml(xmlReader);
            return temp;
        }

        /// <summary>
        /// 显示评估标准编辑器
        /// </summary>
        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // An open editor whose title equals the category name is activated rather than a
            // duplicate being opened.
            foreach (var item in mdiParent.MdiChildren)
            {
                if (item.Text.Equals(this.CategoryName))
                {
                    item.Activate();
                    return;
                }
            }
            var frm = new EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent};
            frm.Show();
        }
        /// <summary>
        /// 测试窗口
        /// </summary>
        public override ITestWindow TestWindow
        {
            get { return new DefaultAnswer(); }
        }
        #endregion

        /// <summary>
        /// 表示一个 CSQ 量表的评估
        /// </summary>
        public class CsqAssessment : AssessmentInfo
        {
            /// <summary>
            /// 创建得分信息
            /// </summary>
            /// <returns></returns>
            protected override ScoreInfo CreateScore()
            {
                // The factories fix the concrete types; GetLevel casts every entry of Levels to
                // CsqLevel, so they must stay in step.
                return new CsqScore();
            }
            /// <summary>
            /// 创建综合得分信息
            /// </summary>
            /// <returns></returns>
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new CsqSummaryScoreInfo();
            }

            /// <summary>
            /// 创建水平配置
            /// </summary>
            /// <returns></returns>
            protected override LevelInfo CreateLevel()
            {
                return new CsqLevel();
            }

            /// <summary>
            /// 获取评估水平
            /// </summary>
            /// <param name="scores"></param>
            /// <returns></returns>
            public LevelInfo GetLevel(ScoreInfo[] scores)
            {
                // For each level, the first Reference.Length scores are checked by position, and
                // each score's name must occur somewhere in Reference; the order inside Reference
                // is not compared. Example: Reference "A,B" matches scores named B then A, but not
                // A then C.
                foreach (CsqLevel item in this.Levels)
                {
                    for (int i = 0; i < item.Reference.Length; i++)
                    {
                        // scores must have at least as many entries as Reference has names, or
                        // scores[i] throws IndexOutOfRangeException.
                        if (!item.Reference.Contains(scores[i].Name))
                        {
                            break;
                        }
                        else if (i == item.Reference.Length - 1)
                        {
                            return item;
                        }
                    }
                }
                // When no level matches, the last configured level is returned, so Levels must
                // hold at least one entry.
                return this.Levels[this.Levels.Count - 1];
            }

            /// <summary>
            /// 表示一个 CSQ 量表说明信息
            /// </summary>
            public class CsqSummaryScoreInfo : SummaryScoreInfo
            {
                /// <summary>
                /// 计算总分
                /// </summary>
                /// <returns></returns>
                public override double GetTotalScore()
                {
                    // Sums the choice scores of answers whose question InternalId begins with one
                    // of the two-character IncludeIds, recomputed on every call.
                    return Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            /// <summary>
            /// 表示一个 CSQ 量表的分信息
            /// </summary>
            public class CsqScore : ScoreInfo
            {
                private double _MinRange;
                private double _MaxRange;

                /// <summary>
                /// 范围小值
                /// </summary>
                public double MinRange
                {
                    get { return _MinRange; }
                    set { _MinRange = value; }
                }
                /// <summary>
                /// 范围大值
                /// </summary>
                public double MaxRange
                {
                    get { return _MaxRange; }
                    set { _MaxRange = value; }
                }
                /// <summary>
                /// 计算分数
                /// </summary>
                /// <returns></returns>
                public override double GetScore()
                {
                    var total = Assessment.Result.Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                    // The sum is divided by the number of prefixes, not by the number of matching
                    // answers: prefixes "01", "02" and "03" with answers scoring 2, 3 and 4 give 9
                    // / 3 = 3.
                    return total / IncludeIds.Length;
                }
                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    // The range is read from attributes of the score element itself, not from
                    // child elements; GetScore does not use it.
                    AssessmentInfo.ParseNumber(xmlReader.GetAttribute("MinRange"), ref _MinRange);
                    AssessmentInfo.ParseNumber(xmlReader.GetAttribute("MaxRange"), ref _MaxRange);
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // The values are written with two decimals, so 1.5 is saved as "1.50".
                    xmlWriter.WriteAttributeString("MinRange", _MinRange.ToString("0.00"));
                    xmlWriter.WriteAttributeString("MaxRange", _MaxRange.ToString("0.00"));
                }
            }
            /// <summary>
            /// 表示一个 CSQ 量表的水平等级
            /// </summary>
            public class CsqLevel : LevelInfo
            {
                /// <summary>
                /// 检查所有分
                /// </summary>
                public string[] Reference { get; private set; }
                private void ParseReference(string reference)
                {
                    // The string is split on commas only and spaces are kept, so "A, B" yields "A"
                    // and " B", and " B" will not match a score named B. An absent attribute gives
                    // null, and Split then throws NullReferenceException.
                    this.Reference = reference.Split(',');
                }
                protected override void OnReadExendAttributes(System.Xml.XmlReader xmlReader)
                {
                    ParseReference(xmlReader.GetAttribute("Reference"));
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Joins Reference with commas and no trailing comma, which is the same format
                    // that ParseReference splits.
                    var sb = new StringBuilder();
                    for (int i = 0; i < this.Reference.Length; i++)
                    {
                        if (i < this.Reference.Length - 1)
                        {
                            sb.AppendFormat("{0},", this.Reference[i]);
                        }
                        else
                        {
                            sb.AppendFormat("{0}", this.Reference[i]);
                        }
                    }
                    xmlWriter.WriteAttributeString("Reference", sb.ToString());
                }
            }
        }
    }
}
