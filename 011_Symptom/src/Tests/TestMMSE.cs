/*
 * Defines the MMSE test: its code, its report type, an editor window and the assessment model used
 * to score answers. GetAssessment builds an Assessment and fills it from XML, and the Create
 * overrides supply the Score, SummaryScore and Level types the base AssessmentInfo works with.
 * Factor and summary scores both add up the choice Score of each answer whose question InternalId
 * begins with a two-character prefix listed in IncludeIds.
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
    /// Mini-Mental State Examination
    /// </summary>
    [TestAttribute(typeof(TestMMSE),"Symptom.Resources.TestMMSE.xml")]
    public class TestMMSE : Common.TestBase
    {
        #region 测验参数
        /// <summary>
        /// 测验名称
        /// </summary>
        public override string TestCode
        {
            get { return "MMSE"; }
        }
        /// <summary>
        /// 获得报告实例
        /// </summary>
        public override Common.IReport NewReport()
        {
            return new Reports.MmseReport();
        }
        /// <summary>
        /// Each call returns a new Assessment filled from the reader, so separate reads never share
        /// score objects.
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
            // Only one editor per category: an MDI child whose title equals CategoryName is
            // brought to the front instead of a second copy being opened.
            foreach (Form frm in mdiParent.MdiChildren)
            {
                if (frm.Text.Equals(this.CategoryName))
                {
                    frm.Activate();
                    return;
                }
            }
            // The title is set to CategoryName so that the search above finds this window on the
            // next call.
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
                    // Only the first two characters of each InternalId are compared; e.g.
                    // IncludeIds {"A1"} matches A103 and A105, and their scores 2 and 1 give 3. An
                    // InternalId shorter than two characters makes Substring throw.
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
                    // Same prefix sum as the summary score, but over this factor's own IncludeIds.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0,2))).Sum(p => p.QuestionChoseEntity.Score);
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
                // A new answer window is created on each read of the property.
                return new Symptom.Views.DefaultAnswer();
            }
        }
        #endregion
    }
}
