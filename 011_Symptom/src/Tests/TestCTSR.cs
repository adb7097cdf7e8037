/*
 * Defines the CTS-R scale test: its code, report, answer window and editor window, and an
 * assessment whose scores and summary total are plain sums of the choice scores of answers whose
 * question InternalId starts with one of the item's two-character IncludeIds. Each score also
 * keeps a free-text Tag that is read from and written to its own XML element, while levels add
 * nothing to LevelInfo.
 */
using System.Linq;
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
    [TestAttribute(typeof(TestCTSR), "Symptom.Resources.TestCTS-R.xml")]
    public class TestCTSR : TestBase
    {
        #region 测试


        /// <summary>
        /// 测试类型
        /// </summary>
        public override string TestCode
        {
            get { return "CTS-R"; }
        }

        /// <summary>
        /// 创建测试报告
        /// </summary>
        public override IReport NewReport()
        {
            return new CTSRReport();
        }

        /// <summary>
        /// 获取水平配置
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Assessment here is the nested class declared below; reading from xmlReader fills it
            // before it is returned.
            var temp = new Assessment();
            temp.ReadFromXml(xmlReader);
            return temp;
        }
        /// <summary>
        /// 显示评估标准编辑器
        /// </summary>
        public override void ShowAssessmentEditor(System.Windows.Forms.Form mdiParent)
        {
            // An open editor titled with the category name is reused; otherwise the new window's
            // title makes it findable on the next call.
            foreach (var item in mdiParent.MdiChildren)
            {
                if (item.Text.Equals(this.CategoryName))
                {
                    item.Activate();
                    return;
                }
            }
            var frm = new EditAssessmentFactor() { Text = this.CategoryName, MdiParent = mdiParent };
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

        public class Assessment : AssessmentInfo
        {
            /// <summary>
            /// These factories make the reader build the nested Score, SummaryScore and Level types
            /// declared below.
            /// </summary>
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

            public class SummaryScore : AssessmentInfo.SummaryScoreInfo
            {
                public override double GetTotalScore()
                {
                    // Recomputed on every call, with no cache; Substring(0, 2) throws for an
                    // InternalId shorter than two characters.
                    return this.Assessment.Result
                        .Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }
            }
            public class Score : AssessmentInfo.ScoreInfo
            {
                public override double GetScore()
                {
                    // Same sum as the summary total, but taken over this score's own IncludeIds.
                    return this.Assessment.Result
                        .Where(p => this.IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)))
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                public string Tag { get; set; }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // Tag is null when the element has no Tag attribute.
                    this.Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Writes the attribute under the same name that OnReadExendAttributes reads,
                    // so a saved Tag is read back unchanged.
                    xmlWriter.WriteAttributeString("Tag",this.Tag);
                }
            }
            public class Level : AssessmentInfo.LevelInfo
            {
            }
        }


    }
}
