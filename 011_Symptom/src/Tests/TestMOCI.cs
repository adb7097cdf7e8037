/*
 * Defines the MOCI test: its code, its report type, a single-instance editor window and the
 * assessment model used to score answers. GetAssessment loads an Assessment from XML, and its
 * Create overrides supply the Score, SummaryScore and Level types the base class works with. Both
 * score types sum the choice Score of every answer whose question InternalId starts with a
 * two-character prefix listed in IncludeIds. Factor scores also carry a Tag attribute.
 */
using System;
using System.Linq;
using Common.Questions.Attributes;
using Data;
using System.Xml;
using System.Windows.Forms;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestMOCI), "Symptom.Resources.TestMOCI.xml")]
    public class TestMOCI : Common.TestBase
    {
        #region 测验参数
        /// <summary>
        /// 测验名称
        /// </summary>
        public override string TestCode
        {
            get { return "MOCI"; }
        }
        /// <summary>
        /// 获得报告实例
        /// </summary>
        public override Common.IReport NewReport()
        {
            return new Reports.MOCIReport();
        }
        /// <summary>
        /// Each call returns a new Assessment filled from the reader.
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
            // An MDI child already titled with CategoryName is activated instead of a second
            // editor being opened.
            foreach (Form frm in mdiParent.MdiChildren)
            {
                if (frm.Text.Equals(this.CategoryName))
                {
                    frm.Activate();
                    return;
                }
            }
            // The editor is titled with CategoryName so that the search above finds it the next
            // time.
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
                    // Compares only the first two characters of InternalId; e.g. IncludeIds {"B2"}
                    // counts answers to B21 (score 1) and B27 (score 3) for a total of 4. An id
                    // shorter than two characters makes Substring throw.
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
                    // Same prefix sum as the summary, limited to this factor's IncludeIds.
                    return Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }
                /// <summary>
                /// Free text that is kept only so it survives a read and write of the scale XML;
                /// the scoring here does not use it.
                /// </summary>
                public string Tag { get; set; }
                /// <summary>
                /// Tag is read from and written to an attribute on the factor's own element, so a
                /// missing attribute reads back as null.
                /// </summary>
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
                // A new answer window is created on each read of the property.
                return new Symptom.Views.DefaultAnswer();
            }
        }
        #endregion
    }
}
