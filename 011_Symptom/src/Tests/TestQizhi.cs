/*
 * Defines the QIZHI scale, whose nested QizhiAssessment scores several factors and picks out the
 * leading ones. Each QizhiScore sums its items' chosen option scores, subtracts 45 and keeps the
 * result in ScoreValue. GetTemperament first calls GetScore on every score, which finds the
 * highest value and fills each ScoreValue. It then sorts Scores in place and keeps the scores that
 * lead the rest by a clear margin. QizhiScore also keeps a Description text read from and written
 * to XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using Data;
using SystemKernel;
using Common.Questions;
using Common.Questions.Attributes;
using Symptom;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestQizhi), "Symptom.Resources.TestQiZhi.xml")]
    public class TestQizhi : TestBase
    {
        #region ITest 成员
        /// <summary>
        /// 获取测量的编号
        /// </summary>
        public override string TestCode
        {
            get { return "QIZHI"; }
        }
        /// <summary>
        /// 创建新报盒
        /// </summary>
        /// <returns></returns>
        public override IReport NewReport()
        {
            return new Symptom.Reports.QizhiReport();
        }
        /// <summary>
        /// 从 XML 读取评估。
        /// </summary>
        /// <returns></returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            QizhiAssessment result = new QizhiAssessment();
            result.ReadFromXml(xmlReader);
            return result;
        }
        /// <summary>
        /// 报告编辑器。
        /// </summary>
        /// <param name="mdiParent"></param>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Activates an existing MDI child titled CategoryName instead of opening a duplicate
            // editor.
            foreach (Form form in mdiParent.MdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            Symptom.Views.Scales.EditAssessmentFactor factor = new Symptom.Views.Scales.EditAssessmentFactor();
            factor.Text = CategoryName;
            factor.MdiParent = mdiParent;
            factor.Show();
        }
        /// <summary>
        /// 测试界面。
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get { return new Symptom.Views.DefaultAnswer(); }
        }
        #endregion

        public class QizhiAssessment : AssessmentInfo
        {
            #region IAssessment 成员

            protected override ScoreInfo CreateScore()
            {
                return new QizhiScore();
            }

            protected override SummaryScoreInfo CreateSummaryScore()
            {
                return new QizhiSummaryScoreInfo();
            }

            protected override LevelInfo CreateLevel()
            {
                return new QizhiLevel();
            }

            private void ScoreSort()
            {
                // Sorts highest first by ScoreValue truncated to int, so 5.9 and 5.2 compare as
                // equal. ScoreValue must already have been set by GetScore.
                Scores.Sort((x, y) =>
                {
                    return (int)(y as QizhiScore).ScoreValue - (int)(x as QizhiScore).ScoreValue;
                });
            }
            /// <summary>
            /// Leaves Scores sorted in place, so callers see the new order afterwards.
            /// </summary>
            public ICollection<QizhiScore> GetTemperament(string patientTest)
            {
                List<QizhiScore> qizhis=new List<QizhiScore>();
                double maxValue = double.MinValue;
                // This loop must run before ScoreSort, because GetScore is what sets each
                // ScoreValue that the sort and the checks below read.
                for (var i = 0; i < Scores.Count; i++)
                {
                    double v=Scores[i].GetScore();
                    if (maxValue < v)
                    {
                        maxValue = v;
                    }
                }
                ScoreSort();
                for (var i = 0; i < Scores.Count; i++)
                {
                    QizhiScore score1 = Scores[i] as QizhiScore;
                    // A score is kept when it is positive, at most 3 below the highest, and at
                    // least 4 above some later score in sorted order. With values 10, 8, 3 and -2,
                    // both 10 and 8 are kept. The score 3 is dropped because it is 7 below the
                    // top. The break keeps each score from being added more than once.
                    for (int j = (i + 1); j < Scores.Count; j++)
                    {
                        QizhiScore score2 = Scores[j] as QizhiScore;
                        if (score1.ScoreValue > 0 && (maxValue - score1.ScoreValue) <= 3 && (score1.ScoreValue - score2.ScoreValue) >= 4)
                        {
                            qizhis.Add(score1);
                            break;
                        }
                    }
                }
                if (qizhis.Count == Scores.Count)
                {
                    qizhis.Clear();
                }
                return qizhis;
            }
            #endregion
            #region 其它的成员
            public class QizhiSummaryScoreInfo : SummaryScoreInfo
            {
                #region ISummaryScore 成员

                public override double GetTotalScore()
                {
                    var psqi = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                    return psqi.Sum(p => p.QuestionChoseEntity.Score);
                }
                #endregion
            }

            public class QizhiScore : ScoreInfo
            {
                public string Description { get; set; }
                internal double ScoreValue { get; set; }

                #region IScore 成员

                public override double GetScore()
                {
                    var psqi = Assessment.Result.Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2)));
                    // Subtracts 45 from the item total, so a sum of 52 gives 7. The result is also
                    // stored in ScoreValue for GetTemperament.
                    ScoreValue = psqi.Sum(p => p.QuestionChoseEntity.Score) - 45;
                    return ScoreValue;
                }

                #endregion

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    // Scans every remaining element. The text of an element named Description, in
                    // any case, becomes Description, and a later one overwrites an earlier one.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                            continue;
                        if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            Description = xmlReader.ReadString();
                        }
                    }
                }
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    // A Description element is written on every save, whatever Description holds.
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteString(Description);
                    xmlWriter.WriteEndElement();
                }
            }
            public class QizhiLevel : LevelInfo
            {

            }
            #endregion
        }
    }
}
