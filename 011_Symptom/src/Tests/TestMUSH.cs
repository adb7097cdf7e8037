/*
 * Defines the MUSH questionnaire: its code, its report type, a single-instance editor window and
 * the assessment model that scores answers. GetAssessment creates an Assessment and reads it from
 * XML, and the Create overrides give the base class this test's Score, SummaryScore and Level
 * types. The summary and factor scores both sum the choice Score of answers whose question
 * InternalId starts with a two-character prefix in IncludeIds. Factor scores keep an extra Tag
 * attribute.
 */
using System;
using System.Linq;
using Common.Questions.Attributes;
using Data;
using System.Xml;
using System.Windows.Forms;

namespace Symptom.Tests
{
    /// <summary>
    /// MUSH问卷
    /// </summary>
    [TestAttribute(typeof(TestMUSH), "Symptom.Resources.TestMUSH.xml")]
    public class TestMUSH : Common.TestBase
    {
        #region 测验参数
        /// <summary>
        /// 测验名称
        /// </summary>
        public override string TestCode
        {
            get { return "MUSH"; }
        }
        /// <summary>
        /// 获得报告实例
        /// </summary>
        public override Common.IReport NewReport()
        {
            return new Symptom.Reports.MUSHReport();
        }
        /// <summary>
        /// A new Assessment is built and filled on every call.
        /// </summary>
        public override Common.AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }
        #endregion
        #region 量表编辑
        /// <summary>
        /// 量表编辑
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Looks for an open MDI child titled with CategoryName and brings it forward rather
            // than opening a second editor.
            foreach (Form frm in mdiParent.MdiChildren)
            {
                if (frm.Text.Equals(this.CategoryName))
                {
                    frm.Activate();
                    return;
                }
            }
            // Giving the editor the CategoryName title lets the loop above find it on later calls.
            var frmEdit = new Symptom.Views.Scales.EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
            frmEdit.Show();
        }
        #endregion
        #region 评价量表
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
            #region 评价因子分表
            public class SummaryScore : SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Answers are grouped by the first two characters of InternalId; e.g. with
                    // IncludeIds {"C3"}, answers to C31 (score 2) and C35 (score 2) give 4. An
                    // InternalId under two characters long makes Substring throw.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            #endregion
            #region 因子分
            public class Score : ScoreInfo
            {
                /// <summary>
                /// 获得分数
                /// </summary>
                public override double GetScore()
                {
                    // Same two-character prefix sum, taken over this factor's IncludeIds.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
                /// <summary>
                /// Carried through XML as the Tag attribute of the factor element; the scoring does
                /// not read it.
                /// </summary>
                public string Tag { get; set; }
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    Tag = xmlReader.GetAttribute("Tag");
                }
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }
            #endregion
            #region 因子分颗粒度
            /// <summary>
            /// 因子分颗粒度
            /// </summary>
            public class Level : LevelInfo
            {
            }
            #endregion
        }
        #endregion
        #region 客观测试窗口
        /// <summary>
        /// 客观测试窗口
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                // Each read of the property returns a new answer window.
                return new Symptom.Views.DefaultAnswer();
            }
        }
        #endregion
    }
}
