/*
 * Abstract model of a test's assessment: factor scores, an optional total score, score levels and
 * the report header. ReadFromXml walks an Assessment element and builds each item through the
 * abstract Create methods that subclasses supply, linking each item back to this object.
 * WriteToXml writes the same format, and Save stores that XML in the TestFactor row for the test's
 * category. InitResult loads one sitting's answers into Result, after which each ScoreInfo sums
 * the option scores of its included questions. GetAssessmentLevel then maps a score to a level,
 * and the static helpers parse and format "min~max" ranges in the invariant culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Data;
using Data.DataModel;

namespace Common
{
    /// <summary>
    /// 量表的评估：因子（Score）、总分（SummaryScore）、等级（Level）及报告抬头，
    /// 由量表资源的 Assessment 元素读入（格式见 TestBase 的说明），编辑后存入 TestFactor 表。
    /// </summary>
    public abstract class AssessmentInfo
    {
        /// <summary>
        /// The lists start empty, so GetScore on a fresh instance sums nothing and returns 0.
        /// Reading appends to these lists.
        /// </summary>
        protected AssessmentInfo()
        {
            Scores = new List<ScoreInfo>();
            Levels = new List<LevelInfo>();
            Result = new List<TestResult>();
        }

        #region 属性

        /// <summary>
        /// 所属量表
        /// </summary>
        public ITest Test { get; set; }

        /// <summary>
        /// 报告的单位名称
        /// </summary>
        public string Agency { get; set; }

        /// <summary>
        /// 报告的标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 报告的制作者
        /// </summary>
        public string Make { get; set; }

        /// <summary>
        /// 因子
        /// </summary>
        public List<ScoreInfo> Scores { get; private set; }

        /// <summary>
        /// 总分
        /// </summary>
        public SummaryScoreInfo TotalScore { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        public List<LevelInfo> Levels { get; private set; }

        /// <summary>
        /// 当前评估的测量结果（InitResult 装入，含所选选项及其题目）
        /// </summary>
        public List<TestResult> Result { get; set; }

        #endregion

        #region 创建因子、总分和等级

        /// <summary>
        /// Factory hooks that ReadFromXml calls for each Score, SummaryScore and Level element, so
        /// subclasses choose the concrete item types.
        /// </summary>
        protected abstract ScoreInfo CreateScore();

        protected abstract SummaryScoreInfo CreateSummaryScore();

        protected abstract LevelInfo CreateLevel();

        #endregion

        #region 读写

        /// <summary>
        /// 读入评估定义：Assessment 元素的 Agency/Title/Make 属性，其下的 Score、SummaryScore 和 Level 元素
        /// （格式见 TestBase 的说明）。读取器可以位于 Assessment 元素之前或之上。
        /// </summary>
        public void ReadFromXml(XmlReader xmlReader)
        {
            // Reads forward through every element from the reader's current position. Each Score,
            // SummaryScore or Level element is consumed whole by its item through a subtree
            // reader, so child elements such as Description are not matched by this switch. Other
            // element names are skipped.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType != XmlNodeType.Element) continue;
                switch (xmlReader.LocalName)
                {
                    case "Assessment":
                        // A missing attribute comes back as null here, and WriteToXml writes it as
                        // an empty string.
                        Agency = xmlReader.GetAttribute("Agency");
                        Title = xmlReader.GetAttribute("Title");
                        Make = xmlReader.GetAttribute("Make");
                        break;
                    case "Score":
                        var score = CreateScore();
                        // This back link is how the item later reaches Test and Result.
                        score.Assessment = this;
                        score.LoadFromXml(xmlReader.ReadSubtree());
                        Scores.Add(score);
                        break;
                    case "SummaryScore":
                        var summary = CreateSummaryScore();
                        summary.Assessment = this;
                        summary.LoadFromXml(xmlReader.ReadSubtree());
                        // Only one total is kept, so a second SummaryScore replaces the first.
                        // Scores and Levels, by contrast, keep growing, also across repeated
                        // calls.
                        TotalScore = summary;
                        break;
                    case "Level":
                        var level = CreateLevel();
                        level.Assessment = this;
                        level.LoadLevelFromXml(xmlReader.ReadSubtree());
                        Levels.Add(level);
                        break;
                }
            }
        }

        /// <summary>
        /// 写出评估定义（与 ReadFromXml 读入的格式相同）
        /// </summary>
        public void WriteToXml(XmlWriter xmlWriter)
        {
            // Writes in the order Scores, SummaryScore, Levels, so reading the output recreates
            // the items in that order. A null TotalScore is simply left out.
            xmlWriter.WriteStartElement("Assessment");
            xmlWriter.WriteAttributeString("Agency", Agency ?? string.Empty);
            xmlWriter.WriteAttributeString("Title", Title ?? string.Empty);
            xmlWriter.WriteAttributeString("Make", Make ?? string.Empty);
            foreach (var score in Scores)
            {
                score.WriteToXml(xmlWriter, "Score");
            }
            if (TotalScore != null)
            {
                TotalScore.WriteToXml(xmlWriter, "SummaryScore");
            }
            foreach (var level in Levels)
            {
                level.WriteToXml(xmlWriter);
            }
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// 把编辑后的评估定义存入 TestFactor 表（每个量表一行）
        /// </summary>
        public void Save()
        {
            // The fragment is built in memory, indented and without an XML declaration, and
            // becomes the Factor text.
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                WriteToXml(writer);
            }
            using (var db = DataHelper.Database)
            {
                // Test must be set, because it supplies the category used as the lookup key. The
                // first TestFactor row for the category is reused. When none exists, a new row
                // gets its Id from Sequence and is added to the context.
                var category = Test.CategoryCode;
                var factor = db.TestFactors.FirstOrDefault(p => p.QuestionCategory == category);
                if (factor == null)
                {
                    factor = new TestFactor { Id = Sequence.GetSequence(typeof(TestFactor)), QuestionCategory = category };
                    db.AddToTestFactors(factor);
                }
                // The whole definition replaces any earlier text. SaveChanges then writes the
                // insert or the update.
                factor.Factor = builder.ToString();
                db.SaveChanges();
            }
        }

        #endregion

        #region 结果

        /// <summary>
        /// 装入一次测量的结果到 Result
        /// </summary>
        public void InitResult(string patientTest)
        {
            // Replaces Result as a whole, so scores computed afterwards use only this sitting.
            Result = GetTestResult(patientTest);
        }

        /// <summary>
        /// 读取一次测量的结果（含所选选项及其题目）
        /// </summary>
        public List<TestResult> GetTestResult(string patientTest)
        {
            return TestResult.GetPatientTestResult(patientTest);
        }

        /// <summary>
        /// 按分数取等级：第一个 MinScore ≤ 分数 ≤ MaxScore 的等级（按第一个分数），没有时返回 null
        /// </summary>
        public virtual LevelInfo GetAssessmentLevel(params double[] scores)
        {
            // Only the first score is used, and null or empty input yields null. Example: with
            // levels 0~5 and 6~10, a score of 7 gives the second level, while 5.5 lies in neither
            // and gives null. Where ranges overlap, the earlier level in Levels wins.
            if (scores == null || scores.Length == 0) return null;
            return Levels.FirstOrDefault(p => p.MinScore <= scores[0] && scores[0] <= p.MaxScore);
        }

        #endregion

        #region 数值区间

        /// <summary>
        /// 区间文字，如 1 和 5 得 "1~5"
        /// </summary>
        public static string GetNumberRange(double min, double max)
        {
            // The invariant culture always uses a dot as decimal separator, so 2.5 and 10 give
            // "2.5~10" whatever the machine's locale.
            return string.Format(CultureInfo.InvariantCulture, "{0}~{1}", min, max);
        }

        /// <summary>
        /// 读 "min~max"；文字为空或某一端不是数字时，该端保持原值
        /// </summary>
        public static void ParseNumberRange(string text, ref int min, ref int max)
        {
            if (string.IsNullOrWhiteSpace(text)) return;
            // Example: "1~5" sets 1 and 5. "5" has no tilde, so its single part sets both ends to
            // 5. With "~5", min keeps its value because the empty part fails to parse. Text after
            // a second tilde is ignored.
            var parts = text.Split('~');
            ParseNumber(parts[0], ref min);
            ParseNumber(parts.Length > 1 ? parts[1] : parts[0], ref max);
        }

        /// <summary>
        /// 读 "min~max"；文字为空或某一端不是数字时，该端保持原值
        /// </summary>
        public static void ParseNumberRange(string text, ref double min, ref double max)
        {
            if (string.IsNullOrWhiteSpace(text)) return;
            // Same splitting as the int overload, but the parts may hold decimals such as
            // "0.5~2.5".
            var parts = text.Split('~');
            ParseNumber(parts[0], ref min);
            ParseNumber(parts.Length > 1 ? parts[1] : parts[0], ref max);
        }

        /// <summary>
        /// 读一个整数；不是数字时保持原值
        /// </summary>
        public static void ParseNumber(string text, ref int value)
        {
            int result;
            // Null is treated as empty text, which fails to parse and leaves value as it was.
            // Surrounding spaces are trimmed, and only an optional sign followed by digits is
            // accepted.
            if (int.TryParse((text ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                value = result;
            }
        }

        /// <summary>
        /// 读一个数；不是数字时保持原值
        /// </summary>
        public static void ParseNumber(string text, ref double value)
        {
            double result;
            // NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands
            // separator. For example, "1,000" fails and leaves value unchanged.
            if (double.TryParse((text ?? string.Empty).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            {
                value = result;
            }
        }

        #endregion

        #region 嵌套类型

        /// <summary>
        /// 评估定义中一个元素（因子、总分或等级）的读写
        /// </summary>
        public abstract class AssessmentItem
        {
            /// <summary>
            /// 所属评估
            /// </summary>
            public AssessmentInfo Assessment { get; set; }

            /// <summary>
            /// 名称
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// 读子类自己的属性：读取器位于元素之上
            /// </summary>
            protected virtual void OnReadExendAttributes(XmlReader xmlReader)
            {
            }

            /// <summary>
            /// 写子类自己的属性
            /// </summary>
            protected virtual void OnWriteExendAttributes(XmlWriter xmlWriter)
            {
            }

            /// <summary>
            /// 读子类自己的子元素：读取器只含这个元素，第一次 Read 读到元素本身
            /// </summary>
            protected virtual void OnReadSubContent(XmlReader xmlReader)
            {
            }

            /// <summary>
            /// 写子类自己的子元素
            /// </summary>
            protected virtual void OnWriteSubContent(XmlWriter xmlWriter)
            {
            }

            /// <summary>
            /// 读入元素，再交给子类的两个钩子
            /// </summary>
            protected XElement ReadElement(XmlReader xmlReader)
            {
                // Moves to the element node, then XNode.ReadFrom loads the whole element with its
                // children and advances the reader past it.
                xmlReader.MoveToContent();
                var element = (XElement)XNode.ReadFrom(xmlReader);
                // Name comes from the attribute and is null when the attribute is absent.
                Name = (string)element.Attribute("Name");
                // Each hook gets its own fresh reader over the loaded element. The first is moved
                // onto the element so attributes can be read at once. The second starts before the
                // element, so its first Read lands on it, as the hook comments state.
                using (var reader = element.CreateReader())
                {
                    reader.MoveToContent();
                    OnReadExendAttributes(reader);
                }
                using (var reader = element.CreateReader())
                {
                    OnReadSubContent(reader);
                }
                return element;
            }
        }

        /// <summary>
        /// 因子：IncludeIds 列出计入的题目（InternalId 或其前缀）
        /// </summary>
        public class ScoreInfo : AssessmentItem
        {
            public ScoreInfo()
            {
                // Starts with no included questions, so GetScore yields 0 until Include is read or
                // IncludeIds is set.
                IncludeIds = new string[0];
            }

            /// <summary>
            /// 标题
            /// </summary>
            public string Title { get; set; }

            /// <summary>
            /// 计入的题目（InternalId 或其前缀）
            /// </summary>
            public string[] IncludeIds { get; set; }

            /// <summary>
            /// 量表的全部题目，计入的题目已勾选（供评估编辑）
            /// </summary>
            public IList<QuestionDesriptor> IncludeQuestions
            {
                get
                {
                    // Built anew on every get, so setting Checked on the returned descriptors does
                    // not change IncludeIds.
                    var list = new List<QuestionDesriptor>();
                    var test = Assessment == null ? null : Assessment.Test;
                    // Without an assessment, a test or a question list, the editor gets an empty
                    // list.
                    if (test == null || test.Questions == null) return list;
                    foreach (var question in Flatten(test.Questions))
                    {
                        var internalId = question.InternalId ?? string.Empty;
                        // Example: with IncludeIds {"A1"}, questions A1 and A10 are checked and B1
                        // is not, since matching is by prefix. Empty ids are ignored here.
                        list.Add(new QuestionDesriptor
                        {
                            Checked = IncludeIds.Any(p => !string.IsNullOrEmpty(p) && internalId.StartsWith(p)),
                            InternalId = internalId,
                            QuestionName = question.ItemNo,
                            QuestionContent = question.QuestionName
                        });
                    }
                    return list;
                }
            }

            /// <summary>
            /// Depth-first, with each question yielded before its children, so nested questions
            /// follow their parent in the list.
            /// </summary>
            private static IEnumerable<QuestionInfo> Flatten(IEnumerable<QuestionInfo> questions)
            {
                foreach (var question in questions)
                {
                    yield return question;
                    foreach (var child in Flatten(question.Children))
                    {
                        yield return child;
                    }
                }
            }

            /// <summary>
            /// 因子分：计入题目所选选项的分值之和
            /// </summary>
            public virtual double GetScore()
            {
                // Reads Result, which InitResult must have filled first. Example: with Include "A"
                // and results scoring 2 on A1, 3 on A2 and 1 on B1, the score is 5. Each result
                // row counts at most once, even when several ids match it, because Any stops at
                // the first match.
                return Assessment.Result
                    .Where(p => IncludeIds.Any(id => p.QuestionChoseEntity.QuestionEntity.InternalId.StartsWith(id)))
                    .Sum(p => p.QuestionChoseEntity.Score);
            }

            internal void LoadFromXml(XmlReader xmlReader)
            {
                var element = ReadElement(xmlReader);
                Title = (string)element.Attribute("Title");
                // Example: Include="A1, A2,B" gives {"A1", "A2", "B"}, and a missing attribute
                // gives an empty array.
                IncludeIds = ((string)element.Attribute("Include") ?? string.Empty)
                    .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(p => p.Trim()).ToArray();
            }

            internal void WriteToXml(XmlWriter xmlWriter, string elementName)
            {
                xmlWriter.WriteStartElement(elementName);
                xmlWriter.WriteAttributeString("Name", Name ?? string.Empty);
                xmlWriter.WriteAttributeString("Title", Title ?? string.Empty);
                // Ids are joined with commas and no spaces, so reading and then writing turns "A1,
                // A2" into "A1,A2".
                xmlWriter.WriteAttributeString("Include", string.Join(",", IncludeIds ?? new string[0]));
                OnWriteExendAttributes(xmlWriter);
                OnWriteSubContent(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            public override string ToString()
            {
                // Falls back to Name when no Title is set.
                return Title ?? Name;
            }
        }

        /// <summary>
        /// 总分
        /// </summary>
        public class SummaryScoreInfo : ScoreInfo
        {
            /// <summary>
            /// 总分：计入题目所选选项的分值之和
            /// </summary>
            public virtual double GetTotalScore()
            {
                // Uses the same rule as a factor score, and subclasses can override either method.
                return GetScore();
            }
        }

        /// <summary>
        /// 等级：分数区间 MinScore~MaxScore 及其说明
        /// </summary>
        public class LevelInfo : AssessmentItem
        {
            /// <summary>
            /// Plain fields back MinScore and MaxScore because LoadLevelFromXml passes them by ref
            /// to ParseNumberRange, which cannot be done with properties.
            /// </summary>
            private double minScore;
            private double maxScore;

            /// <summary>
            /// 区间下限（含）
            /// </summary>
            public double MinScore
            {
                get { return minScore; }
                set { minScore = value; }
            }

            /// <summary>
            /// 区间上限（含）
            /// </summary>
            public double MaxScore
            {
                get { return maxScore; }
                set { maxScore = value; }
            }

            /// <summary>
            /// 说明
            /// </summary>
            public string Description { get; set; }

            /// <summary>
            /// 读入一个 Level 元素：Name、Score="min~max" 属性和 Description 子元素
            /// </summary>
            public void LoadLevelFromXml(XmlReader xmlReader)
            {
                var element = ReadElement(xmlReader);
                // A missing Score attribute leaves both bounds at 0 on a new level, and "7" alone
                // gives the range 7~7.
                ParseNumberRange((string)element.Attribute("Score"), ref minScore, ref maxScore);
                var description = element.Element("Description");
                // Value joins all descendant text of the element, and an absent Description
                // element gives null.
                Description = description == null ? null : description.Value;
            }

            internal void WriteToXml(XmlWriter xmlWriter)
            {
                xmlWriter.WriteStartElement("Level");
                xmlWriter.WriteAttributeString("Name", Name ?? string.Empty);
                xmlWriter.WriteAttributeString("Score", GetNumberRange(MinScore, MaxScore));
                OnWriteExendAttributes(xmlWriter);
                // A blank Description is not written, so it reads back as null.
                if (!string.IsNullOrWhiteSpace(Description))
                {
                    xmlWriter.WriteElementString("Description", Description);
                }
                OnWriteSubContent(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            public override string ToString()
            {
                return Name;
            }
        }

        #endregion
    }
}
