/*
 * Defines the CBCL assessment model as subclasses of the generic AssessmentInfo score, summary and
 * level types. Both the sub-item score and the total score keep the answers whose question
 * InternalId starts with a three-character prefix listed in IncludeIds, then add up the scores of
 * the chosen options. CBCLScore also carries a Type, a Sex, an Age range and a Boundaries range as
 * XML attributes, plus a list of Description child elements. Each Description holds an age range,
 * a reference score range and text. Reading and writing use the same attribute and element names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Data.DataModel;

namespace Symptom.Tests
{
    /// <summary>
    /// 父母 - 儿童行为核对表（CBCL）评估
    /// </summary>
    partial class TestCBCL
    {
        /// <summary>
        /// 儿童行为核对表（CBCL）评估
        /// </summary>
        public class CBCLAssessment : AssessmentInfo
        {
            /// <summary>
            /// 创建 子项分数
            /// </summary>
            /// <returns></returns>
            protected override AssessmentInfo.ScoreInfo CreateScore()
            {
                // Supplies the CBCL score type, which adds the demographic ranges and Description
                // children to what the base score holds.
                return new CBCLScore();
            }

            /// <summary>
            /// 创建 总分
            /// </summary>
            /// <returns></returns>
            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new CBCLSummaryScoreInfo();
            }

            /// <summary>
            /// 创建 评估等级
            /// </summary>
            /// <returns></returns>
            protected override AssessmentInfo.LevelInfo CreateLevel()
            {
                return new CBCLLevel();
            }

            /// <summary>
            /// 儿童行为核对表（CBCL）总分
            /// </summary>
            public class CBCLSummaryScoreInfo : AssessmentInfo.SummaryScoreInfo
            {
                /// <summary>
                /// 计算总分
                /// </summary>
                /// <returns></returns>
                public override double GetTotalScore()
                {
                    // Only the first three characters of each question's InternalId are matched
                    // against IncludeIds, so every InternalId must be at least three characters
                    // long or Substring throws; for example "A01005" gives the prefix "A01", and
                    // that answer counts only if IncludeIds contains "A01".
                    var data = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));

                    // When no answer matches, Sum over the empty sequence gives 0 rather than
                    // failing.
                    return data.Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            /// <summary>
            /// 父母 - 儿童行为核对表（CBCL）子项评估
            /// </summary>
            public class CBCLScore : AssessmentInfo.ScoreInfo
            {
                /// <summary>
                /// 儿童行为核对表（CBCL）评估构造函数
                /// </summary>
                public CBCLScore()
                {
                    // The list is created here so that OnReadSubContent can add to it straight
                    // away, and a score with no descriptions writes no Description elements.
                    Descriptions = new List<Description>();
                }

                /// <summary>
                /// 描述属性
                /// </summary>
                public List<Description> Descriptions { get; private set; }

                /// <summary>
                /// 类型属性
                /// </summary>
                public string Type { get; set; }

                /// <summary>
                /// 最小年龄属性
                /// </summary>
                private int _MinAge;

                /// <summary>
                /// 最小年龄属性
                /// </summary>
                public int MinAge
                {
                    get { return _MinAge; }
                    set { _MinAge = value; }
                }

                /// <summary>
                /// 最大年龄属性
                /// </summary>
                private int _MaxAge;

                /// <summary>
                /// 最大年龄属性
                /// </summary>
                public int MaxAge
                {
                    get { return _MaxAge; }
                    set { _MaxAge = value; }
                }

                /// <summary>
                /// 性别
                /// </summary>
                public string Sex { get; set; }

                /// <summary>
                /// 最小边界属性
                /// </summary>
                private int _MinBoundaries;

                /// <summary>
                /// 最小边界属性
                /// </summary>
                public int MinBoundaries
                {
                    get { return _MinBoundaries; }
                    set { _MinBoundaries = value; }
                }

                /// <summary>
                /// 最大边界属性
                /// </summary>
                private int _MaxBoundaries;

                /// <summary>
                /// 最大边界属性
                /// </summary>
                public int MaxBoundaries
                {
                    get { return _MaxBoundaries; }
                    set { _MaxBoundaries = value; }
                }

                /// <summary>
                /// 计算 子项分数
                /// </summary>
                /// <returns></returns>
                public override double GetScore()
                {
                    // Uses the same prefix rule as CBCLSummaryScoreInfo.GetTotalScore; only this
                    // sub-item's own IncludeIds decides which answers are added, and no match
                    // gives 0.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3))).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// 读取 扩展属性
                /// </summary>
                /// <param name="xmlReader"></param>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // XmlReader.GetAttribute returns null for an attribute that is absent, so Type
                    // and Sex stay null when the element does not set them.
                    Type = xmlReader.GetAttribute("Type");
                    Sex = xmlReader.GetAttribute("Sex");

                    // The range bounds are passed by ref so ParseNumberRange can write both ends
                    // straight into the backing fields; an auto-property cannot be passed by ref,
                    // which is why these four properties have explicit fields.
                    ParseNumberRange(xmlReader.GetAttribute("Age"), ref _MinAge, ref _MaxAge);
                    ParseNumberRange(xmlReader.GetAttribute("Boundaries"), ref _MinBoundaries, ref _MaxBoundaries);
                }

                /// <summary>
                /// 读取 子元素
                /// </summary>
                /// <param name="xmlReader"></param>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Reads every remaining node of the reader and skips anything that is not an
                    // element; only elements named exactly "Description" (case-sensitive) become
                    // entries, and any other element is ignored.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }

                        if (xmlReader.LocalName.Equals("Description"))
                        {
                            // ReadSubtree hands the Description constructor a reader limited to
                            // this one element, which that constructor then reads through.
                            Descriptions.Add(new Description(xmlReader.ReadSubtree()));
                        }
                    }
                }

                /// <summary>
                /// 写入 扩展属性
                /// </summary>
                /// <param name="xmlWriter"></param>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Uses the same four attribute names that OnReadExendAttributes reads, so the
                    // written element has the same shape as the one that was loaded.
                    xmlWriter.WriteAttributeString("Type", Type);
                    xmlWriter.WriteAttributeString("Sex", Sex);
                    xmlWriter.WriteAttributeString("Age", GetNumberRange(_MinAge, _MaxAge));
                    xmlWriter.WriteAttributeString("Boundaries", GetNumberRange(_MinBoundaries, _MaxBoundaries));
                }

                /// <summary>
                /// 写入 子元素
                /// </summary>
                /// <param name="xmlWriter"></param>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // Each description becomes a Description element with Age and ReferenceScore
                    // range attributes and its text as content, which is the layout the
                    // Description constructor parses.
                    foreach (var description in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");

                        xmlWriter.WriteAttributeString("Age", GetNumberRange(description.MinAge, description.MaxAge));
                        xmlWriter.WriteAttributeString("ReferenceScore", GetNumberRange(description.MinReferenceScore, description.MaxReferenceScore));
                        xmlWriter.WriteString(description.Text);

                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// 获取边界属性
                /// </summary>
                public string Boundaries
                {
                    get
                    {
                        // Builds the same range string that OnWriteExendAttributes writes as the
                        // Boundaries attribute.
                        return GetNumberRange(MinBoundaries, MaxBoundaries);
                    }
                }

                /// <summary>
                /// 评估描述
                /// </summary>
                public class Description
                {
                    /// <summary>
                    /// 构造描述
                    /// </summary>
                    /// <param name="reader"></param>
                    public Description(XmlReader reader)
                    {
                        // Walks the subtree reader it is given, looking only at elements; unlike
                        // the outer loop, the name match here ignores case, and if several
                        // matching elements appeared, the last one's values would overwrite the
                        // earlier ones.
                        while (reader.Read())
                        {
                            if (reader.NodeType != XmlNodeType.Element)
                            {
                                continue;
                            }
                            if (reader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                            {
                                // As in CBCLScore, the backing fields are passed by ref so the
                                // parser fills both bounds of each range.
                                ParseNumberRange(reader.GetAttribute("Age"), ref _MinAge, ref _MaxAge);
                                ParseNumberRange(reader.GetAttribute("ReferenceScore"), ref _MinReferenceScore, ref _MaxReferenceScore);

                                // ReadString collects the element's text content as the
                                // description body.
                                Text = reader.ReadString();
                            }
                        }
                    }

                    /// <summary>
                    /// 最小年龄属性
                    /// </summary>
                    private int _MinAge;

                    /// <summary>
                    /// 最小年龄属性
                    /// </summary>
                    public int MinAge
                    {
                        get { return _MinAge; }
                        set { _MinAge = value; }
                    }

                    /// <summary>
                    /// 最大年龄属性
                    /// </summary>
                    private int _MaxAge;

                    /// <summary>
                    /// 最大年龄属性
                    /// </summary>
                    public int MaxAge
                    {
                        get { return _MaxAge; }
                        set { _MaxAge = value; }
                    }

                    /// <summary>
                    /// 最小评估分数属性
                    /// </summary>
                    private int _MinReferenceScore;

                    /// <summary>
                    /// 最小评估分数属性
                    /// </summary>
                    public int MinReferenceScore
                    {
                        get { return _MinReferenceScore; }
                        set { _MinReferenceScore = value; }
                    }

                    /// <summary>
                    /// 最大评估分数属性
                    /// </summary>
                    private int _MaxReferenceScore;

                    /// <summary>
                    /// 最大评估分数属性
                    /// </summary>
                    public int MaxReferenceScore
                    {
                        get { return _MaxReferenceScore; }
                        set { _MaxReferenceScore = value; }
                    }

                    /// <summary>
                    /// 正文属性
                    /// </summary>
                    public string Text { get; set; }
                }
            }

            /// <summary>
            /// 儿童行为核对表评估等级
            /// </summary>
            public class CBCLLevel : AssessmentInfo.LevelInfo
            {
            }
        }
    }
}
