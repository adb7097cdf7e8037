/*
 * Defines the Waterlow test using the same structure as the other tests: a fixed test code, its
 * own report, the default answer window and an assessment read from XML. An editor window that is
 * already open is reused by caption. Both score classes total the chosen scores of answers whose
 * question id begins with one of the two-character prefixes in IncludeIds. Level adds nothing to
 * the base level.
 */
using Common;
using Common.Questions.Attributes;
using Data.DataModel;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Symptom.Tests
{
    /// <summary>
    /// 壓瘡危險（Waterlow）測驗題
    /// </summary>
    [TestAttribute(typeof(TestWaterlow), "Symptom.Resources.TestWaterlow.xml")]
    public class TestWaterlow : TestBase
    {
        /// <summary>
        /// 測驗代號
        /// </summary>
        public override string TestCode
        {
            get { return "Waterlow"; }
        }

        /// <summary>
        /// 建立一個全新的報表型態
        /// </summary>
        /// <returns>IReport</returns>
        public override IReport NewReport()
        {
            return new WaterlowReport();
        }

        /// <summary>
        /// 取得評估項目(Assessment)
        /// </summary>
        /// <returns>AssessmentInfo</returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Returns the nested Assessment, whose factory overrides supply the Waterlow score,
            // summary and level types.
            Assessment factor = new Assessment();
            factor.ReadFromXml(xmlReader);
            return factor;
        }

        /// <summary>
        /// 顯示評估項目編輯器
        /// </summary>
        /// <param name="mdiParent">MDI 表單</param>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            //判斷測驗視窗是否已存在，若已存在則直接作用！
            foreach (Form testWindow in mdiParent.MdiChildren)
            {
                // An MDI child whose caption equals CategoryName counts as this test's editor and
                // is activated instead of being opened again.
                if (testWindow.Text.Equals(this.CategoryName))
                {
                    testWindow.Activate();
                    return;
                }
            }

            // The caption is set to CategoryName so that the loop above finds this window on later
            // calls.
            EditAssessmentFactor form = new EditAssessmentFactor
            {
                Text = this.CategoryName,
                MdiParent = mdiParent
            };

            form.Show();
        }

        /// <summary>
        /// 取得題目畫面
        /// </summary>
        /// <returns>ITestWindow</returns>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // A new default answer window is created on every read.
            get { return new DefaultAnswer(); }
        }

        /// <summary>
        /// 評估項目
        /// </summary>
        public class Assessment : AssessmentInfo
        {
            /// <summary>
            /// 建立新的評分項目
            /// </summary>
            /// <returns>ScoreInfo</returns>
            protected override ScoreInfo CreateScore()
            {
                return new Score();
            }

            /// <summary>
            /// 建立新的摘要分數項目
            /// </summary>
            /// <returns>SummaryScoreInfo</returns>
            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            /// <summary>
            /// 建立新的級別項目
            /// </summary>
            /// <returns>LevelInfo</returns>
            protected override LevelInfo CreateLevel()
            {
                return new Level();
            }

            /// <summary>
            /// 摘要分數項目
            /// </summary>
            public class SummaryScore : SummaryScoreInfo
            {
                /// <summary>
                /// 取得總分
                /// </summary>
                /// <returns>double</returns>
                public override double GetTotalScore()
                {
                    // Only the first two characters of InternalId are compared, so with "03" in
                    // IncludeIds, answers to "0301" and "0302" scored 2 and 1 give a total of 3.
                    // Ids shorter than two characters make Substring throw.
                    return Assessment.Result.Where(p => IncludeIds
                            .Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))) // 包含指定的項目
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            /// <summary>
            /// 評分項目
            /// </summary>
            public class Score : ScoreInfo
            {
                /// <summary>
                /// 取得總分
                /// </summary>
                /// <returns>double</returns>
                public override double GetScore()
                {
                    // Same computation as SummaryScore.GetTotalScore, so with equal IncludeIds the
                    // item score and the summary total are identical.
                    return Assessment.Result.Where(p => IncludeIds
                            .Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))) // 包含指定的項目
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }

            /// <summary>
            /// 級別項目
            /// </summary>
            public class Level : LevelInfo
            {
            }
        }
    }
}
