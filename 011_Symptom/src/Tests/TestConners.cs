/*
 * Defines the Conners scale: the outer class supplies the test code, report, default answer window
 * and factor editor, and the nested assessment supplies its score, summary-score and level types.
 * A factor's score is the sum of the chosen-item scores for answers whose question id prefix is in
 * IncludeIds, divided by the number of prefixes. The factor also reads a description and two
 * numeric lines from its XML attributes. The summary score is the plain sum under the same filter,
 * and the level type adds nothing to its base.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Common.Questions;
using Common.Questions.Attributes;
using Symptom.Views;
using Symptom.Views.Scales;
using Common;
using Common.TestQuestion;
using Data.DataModel;
using Symptom.Reports;
using SystemKernel.Collection;
namespace Symptom.Tests
{
    /// <summary>
    /// Pairs this test type with the resource name given, which holds the XML that GetAssessment
    /// parses.
    /// </summary>
    [TestAttribute(typeof(TestConners), "Symptom.Resources.TestConners.xml")]
    /// <summary>
    /// The conners test.
    /// </summary>
    public class TestConners : TestBase
    {
        #region 实现父类
        #region TestCode
        /// <summary>
        /// Gets TestCode.
        /// </summary>
        public override string TestCode
        {
            get
            {
                return "CONNERS";
            }
        } 
        #endregion
        #region NewReport
        /// <summary>
        /// The new report.
        /// </summary>
        /// <returns>
        /// The <see cref="IReport"/>.
        /// </returns>
        public override IReport NewReport()
        {
            return new ConnersReport();
        }
        #endregion
        #region GetAssessment
        /// <summary>
        /// The get assessment.
        /// </summary>
        /// <param name="xmlReader">
        /// The xml reader.
        /// </param>
        /// <returns>
        /// The <see cref="AssessmentInfo"/>.
        /// </returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Parsing is delegated to ConnersAssessment, so its nested factory types decide what
            // each XML node becomes.
            ConnersAssessment assessment = new ConnersAssessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }
        #endregion
        #region ShowAssessmentEditor
        /// <summary>
        /// The show assessment editor.
        /// </summary>
        /// <param name="mdiParent">
        /// The mdi parent.
        /// </param>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Brings forward an existing editor whose title equals CategoryName instead of opening
            // a duplicate. The new window takes that title so a later call finds it.
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.Text.Equals(this.CategoryName))
                {
                    child.Activate();
                    return;
                }
            }
            EditAssessmentFactor svFactorList = new EditAssessmentFactor();
            svFactorList.Text = CategoryName;
            svFactorList.MdiParent = mdiParent;
            svFactorList.Show();
        }
        #endregion
        #region 获得测试窗口
        /// <summary>
        /// 得到测试窗口
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Each access returns a new DefaultAnswer window.
            get { return new DefaultAnswer(); }
        } 
        #endregion
        #endregion
        #region ConnersAssessment

        /// <summary>
        /// The conners assessment.
        /// </summary>
        public class ConnersAssessment : AssessmentInfo
        {
            #region 实现父类
            #region CreateScore
            /// <summary>
            /// The create score.
            /// </summary>
            /// <returns>
            /// The <see cref="ScoreInfo"/>.
            /// </returns>
            protected override ScoreInfo CreateScore()
            {
                return new ConnersScore();
            }
            #endregion
            #region CreateSummaryScore
            /// <summary>
            /// The create summary score.
            /// </summary>
            /// <returns>
            /// The <see cref="SummaryScoreInfo"/>.
            /// </returns>
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new ConnersSummaryScoreInfo();
            }
            #endregion
            #region CreateLevelType
            /// <summary>
            /// The create level.
            /// </summary>
            /// <returns>
            /// The <see cref="LevelInfo"/>.
            /// </returns>
            protected override LevelInfo CreateLevel()
            {
                return new ConnersLevel();
            }
            #endregion
            #endregion

            #region ConnersSummaryScore
            /// <summary>
            /// The conners summary score info.
            /// </summary>
            public class ConnersSummaryScoreInfo : SummaryScoreInfo
            {
                #region 实现父类
                /// <summary>
                /// The get total score.
                /// </summary>
                /// <returns>
                /// The <see cref="double"/>.
                /// </returns>
                public override double GetTotalScore()
                {
                    // Sums chosen-item scores over answers whose InternalId begins with a
                    // two-character prefix in IncludeIds. For example, with {"01"}, answers
                    // "0101"=2 and "0102"=3 give 5.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
                #endregion 
            }
            #endregion
            #region ConnersScore
            public class ConnersScore : ScoreInfo
            {
                #region 相关字段
                /// <summary>
                /// Fields are used so that TryParse can write the parsed line values into them
                /// directly.
                /// </summary>
                private double _MLine;
                private double _WLine;
                public string Description
                {
                    set;
                    get;
                }
                #endregion
                #region 扩展属性
                /// <summary>
                /// 女
                /// </summary>
                public double WLine
                {
                    get { return _WLine; }
                    set { _WLine = value; }
                }
                /// <summary>
                /// 男
                /// </summary>
                public double MLine
                {
                    get { return _MLine; }
                    set { _MLine = value; }
                }
                #endregion
                #region 实现父类
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // A missing Description stays null; a missing or non-numeric MLine or WLine
                    // becomes 0.
                    this.Description = xmlReader.GetAttribute("Description");
                    double.TryParse(xmlReader.GetAttribute("MLine"), out _MLine);
                    double.TryParse(xmlReader.GetAttribute("WLine"), out _WLine);
                }
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Description", this.Description);
                    xmlWriter.WriteAttributeString("MLine", this.MLine.ToString());
                    xmlWriter.WriteAttributeString("WLine", this.WLine.ToString());
                }
                public override double GetScore()
                {
                    // Divides by the number of prefixes in IncludeIds, not by the number of
                    // matched answers. For example, IncludeIds {"01","02"} with included answers
                    // scoring 3, 2 and 1 gives 6 / 2 = 3.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score) / IncludeIds.Length;
                }
                #endregion 
            }
            #endregion
            #region ConnersLevel
            /// <summary>
            /// The conners level.
            /// </summary>
            public class ConnersLevel : LevelInfo
            {
            }
            #endregion
        }
        #endregion
    }
}
