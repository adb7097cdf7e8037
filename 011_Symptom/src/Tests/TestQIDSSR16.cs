/*
 * Defines the QIDSSR16 scale. It gives its test code, a new QIDSSR16Report, a DefaultAnswer window
 * and an editor window that opens once per category. GetAssessment creates the nested Assessment
 * and lets it read itself from XML, and the Create overrides return this scale's Score,
 * SummaryScore and Level classes. Scores and the summary are plain sums of chosen option scores
 * over result entries whose id prefix appears in IncludeIds. Score additionally stores a Tag
 * string in XML.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Common;
using Data;
using SystemKernel;
using Common.Questions;
using Common.Questions.Attributes;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestQIDSSR16), "Symptom.Resources.TestQIDSSR16.xml")]
    public class TestQIDSSR16 : TestBase
    {
        #region ITest 成员
        /// <summary>
        /// 获取测量的编号
        /// </summary>
        public override string TestCode
        {
            get { return "QIDSSR16"; }
        }
        /// <summary>
        /// 创建新报盒
        /// </summary>
        /// <returns></returns>
        public override IReport NewReport()
        {
            return new Symptom.Reports.QIDSSR16Report();
        }
        /// <summary>
        /// 从 XML 读取评估。
        /// </summary>
        /// <returns></returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment result = new Assessment();
            result.ReadFromXml(xmlReader);
            return result;
        }
        /// <summary>
        /// 报告编辑器。
        /// </summary>
        /// <param name="mdiParent"></param>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // An MDI child whose title equals CategoryName is activated and the method returns, so
            // only one editor per category is opened.
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            Symptom.Views.Scales.EditAssessmentFactor factor = new Symptom.Views.Scales.EditAssessmentFactor();
            // CategoryName is used as the title so the lookup above can find this window next
            // time.
            factor.Text = CategoryName;
            factor.MdiParent = mdiParent;
            factor.Show();
        }
        /// <summary>
        /// 测试界面。
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Each read of the property returns a fresh answer window.
            get { return new Symptom.Views.DefaultAnswer(); }
        }
        #endregion

        public class Assessment : AssessmentInfo
        {

            #region IAssessment 成员
            protected override Common.AssessmentInfo.ScoreInfo CreateScore()
            {
                return new Score();
            }

            protected override Common.AssessmentInfo.SummaryScoreInfo CreateSummaryScore()
            {
                return new SummaryScore();
            }

            protected override Common.AssessmentInfo.LevelInfo CreateLevel()
            {
                return new Level();
            }
            #endregion
            #region 其它的成员
            public class SummaryScore : SummaryScoreInfo
            {
                #region ISummaryScore 成员

                public override double GetTotalScore()
                {
                    // The prefix filter compares InternalId.Substring(0, 2) with IncludeIds, so
                    // "03x" counts under "03". An InternalId under two characters throws, and an
                    // empty match yields 0.
                    var psqi = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                    return psqi.Sum(p => p.QuestionChoseEntity.Score);
                }
                #endregion
            }

            public class Score : ScoreInfo
            {
                #region IScore 成员

                public override double GetScore()
                {
                    // Same rule as GetTotalScore, but restricted to this score's IncludeIds.
                    var psqi = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                    return psqi.Sum(p => p.QuestionChoseEntity.Score);
                }

                #endregion

                public string Tag
                {
                    get;
                    set;
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // GetAttribute returns null when the attribute is absent, so Tag may be null
                    // after reading.
                    Tag = xmlReader.GetAttribute("Tag");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Tag", Tag);
                }
            }
            public class Level : LevelInfo
            {

            }
            #endregion

        }
    }
}
