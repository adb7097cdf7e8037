/*
 * Implements the CRT test type: it loads and saves its continuous-item option, reads its scoring
 * rules from XML, and turns a taker's answers into a corrected score, a summary total mapped to an
 * IQ entry, and score-band levels. TestCrt is the entry point. Its Option is filled either from an
 * XML reader through OnLoadScaleOption or from the category's ComplexOption string through
 * CrtOption.UnSerialization, and OnSetQuestionProperty writes it back with Serialization.
 * GetAssessment builds a CrtAssessment, whose factory overrides supply CrtScore,
 * CrtSummaryScoreInfo and CrtLevel. CrtSummaryScoreInfo and CrtLevel read and write their own XML
 * sub-content, while CrtScore and CrtSummaryScoreInfo sum the chosen scores of answers whose
 * question InternalId starts with an included two-character prefix.
 */
namespace Symptom.Tests
{
    using Common;
    using Common.Questions;
    using Common.Questions.Attributes;
    using Common.TestQuestion;
    using Reports;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using Views;
    using Views.Scales;

    /// <summary>
    /// CRT答题类 
    /// </summary>
    [Common.Questions.Attributes.TestAttribute(typeof(TestCrt), "Symptom.Resources.TestCRT.xml")]
    public class TestCrt : TestBase
    {
        /// <summary>
        /// Backing field of Option. It stays null until OnLoadScaleOption finds a Continuous
        /// element or OnLoadScaleOptions finds a non-blank ComplexOption.
        /// </summary>
        private CrtOption abn;
        
        public override string TestCode
        {
            get
            {
                return "CRT";
            }
        }

        /// <summary>
        /// 获取报告输出器
        /// </summary>
        /// <returns>报告输出器</returns>
        public override IReport NewReport()
        {
            return new CrtReport();
        }

        /// <summary>
        /// CRT测试选项
        /// </summary>
        public CrtOption Option
        {
            get
            {
                return this.abn;
            }
            private set
            {
                this.abn = value;
            }
        }

        /// <summary>
        /// 获取评分信息
        /// </summary>
        /// <param name="xmlReader">适合从XML数据流中读取信息的对象</param>
        /// <returns>评分信息</returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // The assessment is filled straight from the given reader and returned; its score,
            // summary and level objects are the CRT types that CrtAssessment's overrides create.
            CrtAssessment assessment = new CrtAssessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// 显示评分编辑器
        /// </summary>
        /// <param name="mdiParent">父级MDI对象</param>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // An open editor for this category is found by its window caption. If an MDI child's
            // Text equals CategoryName, that child is brought to the front and no second editor
            // opens.
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.Text.Equals(this.CategoryName))
                {
                    child.Activate();
                    return;
                }
            }
            // The caption is set to CategoryName so the search above finds this editor on the next
            // call.
            EditAssessmentFactor editAssessmentFactor = new EditAssessmentFactor
            {
                Text = this.CategoryName,
                MdiParent = mdiParent
            };
            editAssessmentFactor.Show();
        }

        /// <summary>
        /// 获取或设置测试题的测试窗体
        /// </summary>
        public override ITestWindow TestWindow
        {
            get
            {
                // Each read of the property builds a new PictureAnswer, so a caller that needs one
                // window must keep the returned instance.
                return new PictureAnswer();
            }
        }

        /// <summary>
        /// 载入CRT测试选项
        /// </summary>
        /// <param name="reader">读取到测试选项的XML读取工具</param>
        protected override void OnLoadScaleOption(XmlReader reader)
        {
            // Scans every element the reader yields. Each Continuous element replaces Option, so
            // when several are present the last one wins.
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element) continue;
                if (reader.LocalName.Equals("Continuous"))
                {
                    // ReadSubtree confines CrtOption's loop to this Continuous element's
                    // descendants, so the outer loop resumes after it.
                    this.Option = CrtOption.LoadContinuous(reader.ReadSubtree());
                }
            }
        }

        /// <summary>
        /// 基于序列化的测试类的设置载入
        /// </summary>
        /// <param name="category">题所属类型</param>
        protected override void OnLoadScaleOptions(Data.DataModel.QuestionCategory category)
        {
            // A null or blank ComplexOption leaves any Option already set in place rather than
            // clearing it.
            if (!string.IsNullOrWhiteSpace(category.ComplexOption))
            {
                this.Option = new CrtOption();
                // A fresh option is created before reading, so if the text holds no Option element
                // the result is a blank option and not the previous one.
                this.Option.UnSerialization(category.ComplexOption);
            }
        }

        /// <summary>
        /// 基于序列化的设置保存
        /// </summary>
        /// <param name="category">题所属类型</param>
        protected override void OnSetQuestionProperty(Data.DataModel.QuestionCategory category)
        {
            // A null Option stores null, and OnLoadScaleOptions then skips deserialization on
            // reload. Otherwise the stored text is the XML that Serialization produces and
            // UnSerialization reads back.
            category.ComplexOption = this.Option == null ? null : this.Option.Serialization();
        }

        /// <summary>
        /// CRT测试选项
        /// </summary>
        public class CrtOption : TestContinuous.ContinuousOption.Option
        {
            /// <summary>
            /// Backing field of Score. ParseScore writes it directly through TryParse's out
            /// parameter.
            /// </summary>
            private int _Score;
            private string[] abo;

            /// <summary>
            /// 读取持续项信息
            /// </summary>
            /// <param name="xmlReader">适合从XML数据流中读取持续项信息的对象</param>
            public void ReadContinuous(XmlReader xmlReader)
            {
                // Every Option element in the stream overwrites all four values, so only the last
                // one counts. The first Read on a subtree reader lands on the enclosing Continuous
                // element, which the element-name check skips.
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element) continue;
                    if (xmlReader.LocalName.Equals("Option"))
                    {
                        this.ParseContinuous(xmlReader.GetAttribute("continuous"));
                        this.Name = xmlReader.GetAttribute("name");
                        this.ParseScore(xmlReader.GetAttribute("score"));
                        // The items attribute must be present, because ParseIncludeItems calls
                        // Split on it.
                        this.ParseIncludeItems(xmlReader.GetAttribute("items"));
                    }
                }
            }

            /// <summary>
            /// 将信息反序列化
            /// </summary>
            /// <param name="context">序列化的信息</param>
            public void UnSerialization(string context)
            {
                // The string is turned back into UTF-8 bytes so that XmlReader can parse it from a
                // stream. Position is reset to 0 after writing; otherwise the reader would start
                // at the end and see no data.
                using (var memoryStream = new System.IO.MemoryStream())
                {
                    var buffer = System.Text.Encoding.UTF8.GetBytes(context);
                    memoryStream.Write(buffer, 0, buffer.Length);
                    memoryStream.Position = 0;
                    using (var xmlReader = XmlReader.Create(memoryStream))
                    {
                        this.ReadContinuous(xmlReader);
                    }
                }
            }

            /// <summary>
            /// 将信息序列化
            /// </summary>
            /// <returns>序列化的信息</returns>
            public string Serialization()
            {
                using (var memoryStream = new System.IO.MemoryStream())
                {
                    // The XmlWriter is disposed before the stream is read so that its buffered
                    // output is flushed into memoryStream. The text starts with an XML declaration
                    // and holds one Continuous element wrapping one Option element, whose
                    // attributes ReadContinuous reads back.
                    using (var write = XmlWriter.Create(memoryStream, new XmlWriterSettings { Encoding = System.Text.Encoding.UTF8, Indent = true }))
                    {
                        write.WriteStartElement("Continuous");
                        write.WriteStartElement("Option");
                        write.WriteAttributeString("name", this.Name);
                        // Continuous comes from the base Option type and is written as text for
                        // ParseContinuous to read back.
                        write.WriteAttributeString("continuous", this.Continuous.ToString());
                        write.WriteAttributeString("score", this.Score.ToString());
                        // GetItemsString requires IncludeItems to be non-null, so an option must
                        // have its items set before it is serialized.
                        write.WriteAttributeString("items", this.GetItemsString());
                        write.WriteEndElement();
                        write.WriteEndElement();
                    }
                    // Rewinds the stream, then copies all of it into a buffer and decodes that
                    // buffer as UTF-8.
                    memoryStream.Position = 0;
                    var buffer = new byte[memoryStream.Length];
                    memoryStream.Read(buffer, 0, buffer.Length);
                    return System.Text.Encoding.UTF8.GetString(buffer);
                }
            } 

            /// <summary>
            /// 读取CRT选项中的持续项信息
            /// </summary>
            /// <param name="xmlReader">适合从XML数据流中读取持续项信息的对象</param>
            /// <returns>CRT选项</returns>
            public static CrtOption LoadContinuous(XmlReader xmlReader)
            {
                // Factory used by OnLoadScaleOption. It creates an empty option and fills it from
                // the given reader.
                CrtOption result = new CrtOption();
                result.ReadContinuous(xmlReader);
                return result;
            }

            /// <summary>
            /// 纳入项
            /// </summary>
            public string[] IncludeItems
            {
                get
                {
                    return this.abo;
                }
                set
                {
                    this.abo = value;
                }
            }

            /// <summary>
            /// 获取纳入项字符串
            /// </summary>
            /// <returns>纳入项字符串</returns>
            public string GetItemsString()
            {
                StringBuilder result = new StringBuilder();
                // Joins IncludeItems with commas and no trailing separator. For example,
                // {"A1","B2"} gives "A1,B2" and an empty array gives an empty string.
                // ParseIncludeItems splits this back, but an empty string comes back as one empty
                // item.
                for (int i = 0; i < this.IncludeItems.Length; i++)
                {
                    if (i < this.IncludeItems.Length - 1)
                    {
                        result.AppendFormat("{0},", this.IncludeItems[i]);
                    }
                    else
                    {
                        result.AppendFormat("{0}", this.IncludeItems[i]);
                    }
                }
                return result.ToString();
            }

            /// <summary>
            /// 分值
            /// </summary>
            public int Score
            {
                get
                {
                    return _Score;
                }
                set
                {
                    _Score = value;
                }
            }

            /// <summary>
            /// 解析分值
            /// </summary>
            /// <param name="score">分值字符串</param>
            public void ParseScore(string score)
            {
                // A missing or non-numeric score leaves Score at 0, because TryParse sets its out
                // value to 0 on failure.
                int.TryParse(score, out _Score);
            }

            /// <summary>
            /// 解析纳入项
            /// </summary>
            /// <param name="include">纳入项字符串</param>
            public void ParseIncludeItems(string include)
            {
                // Items are split on commas without trimming, so " A1" keeps its leading space and
                // empty entries between commas are kept.
                this.IncludeItems = include.Split(',');
            }
        }
        /// <summary>
        /// CRT评分信息
        /// </summary>
        public class CrtAssessment : AssessmentInfo
        {
            /// <summary>
            /// 创建默认的分数
            /// </summary>
            /// <returns>分数</returns>
            protected override ScoreInfo CreateScore()
            {
                // Supplies CrtScore as this assessment's score object. The two overrides below do
                // the same for the summary score and the level.
                return new CrtScore();
            }
            /// <summary>
            /// 创建默认的总分
            /// </summary>
            /// <returns>总分</returns>
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new CrtSummaryScoreInfo();
            }
            /// <summary>
            /// 创建默认的等级
            /// </summary>
            /// <returns>等级</returns>
            protected override LevelInfo CreateLevel()
            {
                return new CrtLevel();
            }

            /// <summary>
            /// CRT总分
            /// </summary>
            public class CrtSummaryScoreInfo : SummaryScoreInfo
            {
                /// <summary>
                /// Backing field of Froms, assigned once in the constructor.
                /// </summary>
                private List<From> abp;

                /// <summary>
                /// 构造函数
                /// </summary>
                public CrtSummaryScoreInfo()
                {
                    Froms = new List<From>();
                }

                /// <summary>
                /// 计算总分
                /// </summary>
                /// <returns>总分</returns>
                public override double GetTotalScore()
                {
                    // Sums the chosen score of each answer whose question InternalId begins with a
                    // two-character prefix listed in IncludeIds. Every InternalId must be at least
                    // two characters long, or Substring throws. Example: IncludeIds {"A1"} with
                    // answers A101 scoring 2, A102 scoring 1 and B101 scoring 3 gives a total of
                    // 3.
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// 身份列表
                /// </summary>
                public List<From> Froms
                {
                    get
                    {
                        return this.abp;
                    }
                    private set
                    {
                        this.abp = value;
                    }
                }

                /// <summary>
                /// 载入子内容
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Each From element, with its name matched case-insensitively, becomes one
                    // entry in document order. Its value attribute is the name that GetIQ matches
                    // against.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("From", StringComparison.OrdinalIgnoreCase))
                        {
                            From from = new From { FromName = xmlReader.GetAttribute("value") };
                            // ReadSubtree keeps LoadAge inside this From element, so Age elements
                            // belonging to later From elements are not attached to it.
                            from.LoadAge(xmlReader.ReadSubtree());
                            Froms.Add(from);
                        }
                    }
                }

                /// <summary>
                /// 写入子内容
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Writes the same From/Age/IQ tree that OnReadSubContent, LoadAge and LoadIQ
                    // read, using the attribute names those readers look up.
                    foreach (var from in Froms)
                    {
                        xmlWriter.WriteStartElement("From");
                        xmlWriter.WriteAttributeString("value", from.FromName);
                        foreach (var age in from.Ages)
                        {
                            xmlWriter.WriteStartElement("Age");
                            // An upper bound of int.MaxValue is written as MAX, which
                            // ParseAgeRange turns back into int.MaxValue. For example, an open
                            // range starting at 16 is written as 16~MAX.
                            xmlWriter.WriteAttributeString("value", string.Format("{0}~{1}", age.MinAge, age.MaxAge == int.MaxValue ? "MAX" : age.MaxAge.ToString()));
                            foreach (var iq in age.IQs)
                            {
                                xmlWriter.WriteStartElement("IQ");
                                xmlWriter.WriteAttributeString("Score", iq.Score.ToString());
                                xmlWriter.WriteAttributeString("Percent", iq.Percent.ToString());
                                xmlWriter.WriteAttributeString("Value", iq.IQValue.ToString());
                                xmlWriter.WriteEndElement();
                            }
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// 获取IQ信息
                /// </summary>
                /// <param name="from">身份</param>
                /// <param name="age">年龄</param>
                /// <param name="score">分值</param>
                /// <returns>IQ信息</returns>
                public IQ GetIQ(string from, int age, double score)
                {
                    // Searches From entries in list order and returns the first hit. An entry
                    // qualifies if its name equals from; an entry whose name is empty or
                    // whitespace acts as a wildcard for any from.
                    foreach (var itemFrom in Froms)
                    {
                        if (!itemFrom.FromName.Equals(from) && !string.IsNullOrWhiteSpace(itemFrom.FromName)) continue;
                        foreach (var itemAge in itemFrom.Ages)
                        {
                            // Age bounds are inclusive at both ends. Overlapping ranges are tried
                            // in order, and a range that yields no entry falls through to the next
                            // one.
                            if(age >= itemAge.MinAge && age <= itemAge.MaxAge)
                            {
                                // index counts the IQ entries whose Score is above the truncated
                                // score. The (int) cast drops the fraction, so 45.9 is looked up
                                // as 45. An exact Score match returns at once.
                                int index = 0;
                                foreach (var iq in itemAge.IQs)
                                {
                                    if ((int)score < iq.Score)
                                    {
                                        index++;
                                    }
                                    if ((int)score == iq.Score)
                                    {
                                        return iq;
                                    }
                                }
                                // With IQ entries listed by descending Score 50, 45, 40: score 47
                                // gives index 1 and returns the 50 entry. Score 30 gives index 3
                                // and returns the 40 entry. Score 60 gives index 0, so this range
                                // returns nothing.
                                if (index > 0)
                                {
                                    return itemAge.IQs[index - 1];
                                }
                            }
                        }

                    }
                    // When no From entry, age range or IQ row matches, a placeholder is returned
                    // with the truncated score and zero Percent and IQValue, so callers never get
                    // null.
                    return new IQ { Score = (int)score, Percent = 0, IQValue =0};
                }

                /// <summary>
                /// 身份对象
                /// </summary>
                public class From
                {
                    /// <summary>
                    /// Backing fields of FromName and Ages.
                    /// </summary>
                    private string abt;
                    private List<Age> abu;

                    /// <summary>
                    /// 构造函数
                    /// </summary>
                    public From()
                    {
                        // Ages starts empty and has a private setter, so LoadAge adds to this one
                        // list.
                        Ages = new List<Age>();
                    }

                    /// <summary>
                    /// 身份名称
                    /// </summary>
                    public string FromName
                    {
                        get
                        {
                            return this.abt;
                        }
                        set
                        {
                            this.abt = value;
                        }
                    }

                    /// <summary>
                    /// 适用年龄段集合
                    /// </summary>
                    public List<Age> Ages
                    {
                        get
                        {
                            return this.abu;
                        }
                        private set
                        {
                            this.abu = value;
                        }
                    }

                    /// <summary>
                    /// 加载年龄范围
                    /// </summary>
                    /// <param name="xmlReader">适合从XML数据流中读取年龄范围的对象</param>
                    internal void LoadAge(XmlReader xmlReader)
                    {
                        // Collects each Age element in order. The first Read lands on the From
                        // element itself, which this loop skips.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element) continue;
                            if (xmlReader.LocalName.Equals("Age", StringComparison.OrdinalIgnoreCase))
                            {
                                Age age = new Age();
                                age.ParseAgeRange(xmlReader.GetAttribute("value"));
                                // IQ rows are read from the Age element's own subtree, so each
                                // range gets only the IQ entries nested inside it.
                                age.LoadIQ(xmlReader.ReadSubtree());
                                this.Ages.Add(age);
                            }
                        }
                    }
                }
                /// <summary>
                /// 年龄段
                /// </summary>
                public class Age
                {
                    /// <summary>
                    /// Created once in the constructor and exposed read-only by reference, so
                    /// LoadIQ and callers fill the same list.
                    /// </summary>
                    private readonly List<IQ> _IQs;
                    private int _MaxAge;
                    private int _MinAge;

                    /// <summary>
                    /// 构造函数
                    /// </summary>
                    public Age()
                    {
                        _IQs = new List<IQ>();
                    }

                    /// <summary>
                    /// IQ集合
                    /// </summary>
                    public List<IQ> IQs
                    {
                        get
                        {
                            return _IQs;
                        }
                    }

                    /// <summary>
                    /// 最小年龄
                    /// </summary>
                    public int MinAge
                    {
                        get
                        {
                            return _MinAge;
                        }
                        set
                        {
                            _MinAge = value;
                        }
                    }
                    /// <summary>
                    /// 最大年龄
                    /// </summary>
                    public int MaxAge
                    {
                        get
                        {
                            return _MaxAge;
                        }
                        set
                        {
                            _MaxAge = value;
                        }
                    }

                    /// <summary>
                    /// 解析年龄范围
                    /// </summary>
                    /// <param name="ageRange">年龄范围</param>
                    public void ParseAgeRange(string ageRange)
                    {
                        // The range must contain a '~', or sArray[1] throws. An upper side of MAX
                        // stands for int.MaxValue. Any other side that is not a number parses as 0.
                        var sArray = ageRange.Split('~');
                        int.TryParse(sArray[0], out _MinAge);
                        if (sArray[1].Equals("MAX", StringComparison.OrdinalIgnoreCase))
                        {
                            _MaxAge = int.MaxValue;
                        }
                        else
                        {
                            int.TryParse(sArray[1], out _MaxAge);
                        }
                    }

                    /// <summary>
                    /// 载入IQ信息
                    /// </summary>
                    /// <param name="xmlReader">适合从XML数据流中读取IQ信息的对象</param>
                    internal void LoadIQ(XmlReader xmlReader)
                    {
                        // IQ elements are matched case-insensitively, but the Score, Percent and
                        // Value attribute names are case-sensitive. A missing or non-numeric value
                        // parses as 0.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType != XmlNodeType.Element) continue;
                            if (xmlReader.LocalName.Equals("IQ", StringComparison.OrdinalIgnoreCase))
                            {
                                IQ iq = new IQ();
                                iq.ParseScore(xmlReader.GetAttribute("Score"));
                                iq.ParsePercent(xmlReader.GetAttribute("Percent"));
                                iq.ParseIQ(xmlReader.GetAttribute("Value"));
                                _IQs.Add(iq);
                            }
                        }
                    }
                }
                /// <summary>
                /// IQ
                /// </summary>
                public class IQ
                {
                    /// <summary>
                    /// Backing fields of Score, Percent and IQValue.
                    /// </summary>
                    private int abv;
                    private double abw;
                    private int abx;

                    /// <summary>
                    /// 分值
                    /// </summary>
                    public int Score
                    {
                        get
                        {
                            return this.abv;
                        }
                        set
                        {
                            this.abv = value;
                        }
                    }

                    /// <summary>
                    /// 百分比
                    /// </summary>
                    public Double Percent
                    {
                        get
                        {
                            return this.abw;
                        }
                        set
                        {
                            this.abw = value;
                        }
                    }

                    /// <summary>
                    /// IQ值
                    /// </summary>
                    public int IQValue
                    {
                        get
                        {
                            return this.abx;
                        }
                        set
                        {
                            this.abx = value;
                        }
                    }

                    /// <summary>
                    /// 解析分值
                    /// </summary>
                    /// <param name="score">分值</param>
                    public void ParseScore(string score)
                    {
                        int t;
                        // TryParse sets t to 0 on null or unparsable input, so Score becomes 0
                        // rather than the call throwing.
                        int.TryParse(score, out t);
                        Score = t;
                    }

                    /// <summary>
                    /// 解析百分比
                    /// </summary>
                    /// <param name="percent">百分比</param>
                    public void ParsePercent(string percent)
                    {
                        double t;
                        // Uses the same fallback as ParseScore: a missing or unparsable Percent
                        // becomes 0.0. Parsing uses the current culture, the same culture that
                        // Percent.ToString uses when OnWriteSubContent writes the value.
                        double.TryParse(percent, out t);
                        Percent = t;
                    }

                    /// <summary>
                    /// 解析IQ值
                    /// </summary>
                    /// <param name="value">IQ值</param>
                    public void ParseIQ(string value)
                    {
                        int t;
                        // Uses the same fallback: a missing or non-numeric IQ value becomes 0.
                        int.TryParse(value, out t);
                        IQValue = t;
                    }
                }
            }

            /// <summary>
            /// CRT分值
            /// </summary>
            public class CrtScore : ScoreInfo
            {
                /// <summary>
                /// Backing field of Include2, which GetScore reads. While it is null, the
                /// correction step is skipped.
                /// </summary>
                private string[] aby;

                /// <summary>
                /// 折半得分的人纳入项
                /// </summary>
                public string[] Include2
                {
                    get
                    {
                        return this.aby;
                    }
                    private set
                    {
                        this.aby = value;
                    }
                }

                /// <summary>
                /// 计算纠正值
                /// </summary>
                /// <returns>纠正值</returns>
                public override double GetScore()
                {
                    // The base value is the same prefix-filtered sum of chosen scores that
                    // CrtSummaryScoreInfo.GetTotalScore computes over IncludeIds.
                    var result =
                        (from p in Assessment.Result
                         where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                         select p).Sum(p => p.QuestionChoseEntity.Score);
                    // When Include2 is set and the sum resultT over its prefixes is positive, the
                    // result gains the full score rs that GetQuestionTotalScore returns for those
                    // prefixes, minus resultT. Example: a base of 20, Include2 answers summing to
                    // 3 and an rs of 10 give 20 + 10 - 3 = 27. A resultT of zero leaves the base
                    // unchanged.
                    if (Include2 != null)
                    {
                        double resultT = (from p in Assessment.Result
                                          where Include2.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                                          select p).Sum(p => p.QuestionChoseEntity.Score);
                        if (resultT > 0)
                        {
                            int rs = Data.DataModel.Question.GetQuestionTotalScore(Include2);
                            result += rs - resultT;
                        }
                    }
                    return result;
                }
            } 
            /// <summary>
            /// CRT等级
            /// </summary>
            public class CrtLevel : LevelInfo
            {
                /// <summary>
                /// Child levels read from the Levels element. The list is created once and exposed
                /// by reference.
                /// </summary>
                private readonly List<CrtLevel> _Children;
                private double _Percent;

                /// <summary>
                /// 构造函数
                /// </summary>
                public CrtLevel()
                {
                    _Children = new List<CrtLevel>();
                }

                /// <summary>
                /// 子集合
                /// </summary>
                public List<CrtLevel> Children
                {
                    get
                    {
                        return _Children;
                    }
                }

                /// <summary>
                /// 百分比
                /// </summary>
                public double Percent
                {
                    get
                    {
                        return _Percent;
                    }
                    set
                    {
                        _Percent = value;
                    }
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // A missing or non-numeric Percent attribute leaves the value at 0.
                    double.TryParse(xmlReader.GetAttribute("Percent"), out _Percent);
                }

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Only a Levels element's subtree is handed to LoadChildren; other elements
                    // are ignored. That subtree's first Read lands on Levels itself, which
                    // LoadChildren skips.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if(xmlReader.LocalName.Equals("Levels", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadChildren(xmlReader.ReadSubtree());
                        }
                    }
                }

                private void LoadChildren(XmlReader xmlReader)
                {
                    // Each Level element adds one child with its name and score band. A following
                    // Description element sets the text of the most recently added child.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;
                        if (xmlReader.LocalName.Equals("Level", StringComparison.OrdinalIgnoreCase))
                        {
                            var child = new CrtLevel { Name = xmlReader.GetAttribute("Name")};
                            // The Score attribute must be present and contain '~'. MIN and MAX
                            // stand for int.MinValue and int.MaxValue, and any other non-numeric
                            // side parses as 0. Example: "10~MAX" gives a band from 10 up to
                            // int.MaxValue.
                            var sArray = xmlReader.GetAttribute("Score").Split('~');
                            var minScore = 0f;
                            if (sArray[0].Equals("MIN", StringComparison.OrdinalIgnoreCase))
                            {
                                minScore = int.MinValue;
                            }
                            else
                            {
                                float.TryParse(sArray[0], out minScore);
                            }
                            var maxScore = 0f;
                            if (sArray[1].Equals("MAX", StringComparison.OrdinalIgnoreCase))
                            {
                                maxScore = int.MaxValue;
                            }
                            else
                            {
                                float.TryParse(sArray[1], out maxScore);
                            }
                            child.MinScore = minScore;
                            child.MaxScore = maxScore;
                            _Children.Add(child);
                        }else if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            // A Description must come after its Level element; with no child added
                            // yet, the index is -1 and the list access throws.
                            _Children[_Children.Count - 1].Description = xmlReader.ReadString();
                        }
                    }
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Written with the current culture, which double.TryParse in
                    // OnReadExendAttributes also uses.
                    xmlWriter.WriteAttributeString("Percent", _Percent.ToString());
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Mirrors LoadChildren: one Levels element holds one Level per child, and each
                    // Level has its own Description element.
                    xmlWriter.WriteStartElement("Levels");
                    foreach(CrtLevel child in _Children)
                    {
                        xmlWriter.WriteStartElement("Level");
                        xmlWriter.WriteAttributeString("Name", child.Name);
                        // Band bounds equal to int.MinValue or int.MaxValue are written back as
                        // MIN or MAX, so LoadChildren restores the same values.
                        xmlWriter.WriteAttributeString("Score", string.Format("{0}~{1}", child.MinScore == int.MinValue ? "MIN" : child.MinScore.ToString(), child.MaxScore == int.MaxValue ? "MAX" : child.MaxScore.ToString()));
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteString(child.Description); 
                        xmlWriter.WriteEndElement();
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }
            }
        }

    }
}
