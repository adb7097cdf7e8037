/*
 * Defines the UPI questionnaire. The test class supplies its report, its answer window and an
 * assessment read from XML, and it reuses an editor window that is already open before creating a
 * new one. The nested Assessment turns the recorded answers in Result into counts, sums and yes/no
 * items, and GetCategory combines five of these into a category code of 1, 2 or 3. Each Level
 * carries a second score range, read from and written to a Score1 attribute. A level is therefore
 * picked only when both of the scores passed to GetAssessmentLevel fall inside its ranges.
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
    /// 泌尿道感染測驗題
    /// </summary>
    [TestAttribute(typeof(TestUPI), "Symptom.Resources.TestUPI.xml")]
    public class TestUPI : TestBase
    {
        /// <summary>
        /// 測驗代號
        /// </summary>
        public override string TestCode
        {
            get { return "UPI"; }
        }

        /// <summary>
        /// 建立一個全新的報表型態
        /// </summary>
        /// <returns>IReport</returns>
        public override IReport NewReport()
        {
            return new UpiReport();
        }

        /// <summary>
        /// 取得評估項目(Assessment)
        /// </summary>
        /// <returns>AssessmentInfo</returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // Returns the nested Assessment so that callers can cast to it and reach GetCategory
            // and the category items.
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
                // Windows are matched by caption. An MDI child whose Text equals CategoryName is
                // treated as this test's editor and brought to the front, so no second copy is
                // opened.
                if (testWindow.Text.Equals(this.CategoryName))
                {
                    testWindow.Activate();
                    return;
                }
            }

            // The caption is set to CategoryName so that the search above finds this window on the
            // next call.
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
            // A new answer window is created on every read of this property.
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
            /// 取得結果的級別
            /// </summary>
            /// <param name="totalScore">總分</param>
            /// <returns>指定成果的級別</returns>
            public override LevelInfo GetAssessmentLevel(params double[] totalScore)
            {
                // Levels are checked in stored order, and the first one whose two ranges both
                // contain the scores wins, so overlapping levels resolve to the earliest. At least
                // two scores are required: totalScore[0] is tested against MinScore/MaxScore and
                // totalScore[1] against MinScore1/MaxScore1, with inclusive bounds. For example,
                // scores (22, 1) match a level with ranges 20-24 and 0-3.
                foreach (var level in Levels.Cast<Level>())
                {
                    if (level.MinScore <= totalScore[0]
                        && level.MaxScore >= totalScore[0]
                        && level.MinScore1 <= totalScore[1]
                        && level.MaxScore1 >= totalScore[1])
                    {
                        return level;
                    }
                }

                // Returned when no level covers both scores, so callers must handle null.
                return null;
            }

            /// <summary>
            /// 取得分類題目1－七天內總排尿數
            /// </summary>
            /// <returns>int</returns>
            public int GetCategoryItem1()
            {
                // The int cast truncates the summary total toward zero, e.g. 24.9 becomes 24. This
                // matters for the 20 and 25 thresholds in GetCategory.
                return (int)TotalScore.GetTotalScore();
            }

            /// <summary>
            /// 取得分類題目20－急迫性:
            /// 有沒有突然不受控制?
            /// </summary>
            /// <returns>bool</returns>
            public bool GetCategoryItem20()
            {
                // Looks up the answer to question "25" by exact InternalId. If the question was
                // not answered, Find yields null and the item counts as false.
                var q1 = Result.Find(p => p.QuestionChoseEntity.QuestionEntity.InternalId
                    .Equals("25"));

                if (q1 == null) return false;

                // Only a chosen score of exactly 1 counts as yes.
                return q1.QuestionChoseEntity.Score == 1;
            }

            /// <summary>
            /// 取得分類題目21－急尿
            /// </summary>
            /// <returns>bool</returns>
            public bool GetCategoryItem21()
            {
                // True when at least one of questions 08, 16 and 26 was answered with score 1.
                var i = new[] { "08", "16", "26" };

                return Result.Count(p => i.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId)
                       && p.QuestionChoseEntity.Score == 1) >= 1;
            }

            /// <summary>
            /// 取得分類題目3－下腹部疼痛、不舒服、壓迫甚至痙癴的頻率
            /// </summary>
            /// <returns>int</returns>
            public int GetCategoryItem3()
            {
                // Counts how many of questions 61, 62 and 63 were answered with score 1, e.g. 61
                // and 63 scored 1 gives 2.
                var i = new[] { "61", "62", "63" };

                return Result.Count(
                    p => i.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId) &&
                        p.QuestionChoseEntity.Score == 1);
            }

            /// <summary>
            /// 取得分類題目4－假如這些感覺在未來數月仍存在，您
            /// 感到多大的困擾？
            /// </summary>
            /// <returns>bool</returns>
            public bool GetCategoryItem4()
            {
                // Same rule as item 20, applied to question "64": an unanswered question is false,
                // and a score of 1 is true.
                var q1 = Result.Find(p => p.QuestionChoseEntity.QuestionEntity.InternalId
                    .Equals("64"));

                if (q1 == null) return false;

                return q1.QuestionChoseEntity.Score == 1;
            }

            /// <summary>
            /// 取得分類結果
            /// </summary>
            /// <returns>int</returns>
            public int GetCategory()
            {
                // All five items are computed before any test runs, so Result is scanned for each
                // of them whichever branch is taken.
                var item1 = GetCategoryItem1();
                var item20 = GetCategoryItem20();
                var item21 = GetCategoryItem21();
                var item3 = GetCategoryItem3();
                var item4 = GetCategoryItem4();

                //符合以下三個條件者，稱之為“疑似膀胱炎”
                //(1)過去七天內排尿次數25次以上
                //(2)急尿（指最頻繁的趨使/ 要求馬上去解尿尿）次數在2次以上
                //(3)於此時症狀嚴重者
                if (item1 >= 25 && item20 != false && item3 >= 2 && item4 != false)
                {
                    return 1;
                }
                //符合以下條件者，視其為“疑似尿道症候群”
                //(1)過去七天內排尿次數20-24次
                //(2)急尿（指最頻繁的趨使/ 要求馬上去解尿尿）次數在1次以上
                //(3)此時症狀輕者
                else if (item1 >= 20 && item1 < 25 && item21 != false && item3 >= 1)
                {
                    // A count of 25 or more never reaches this branch. For example, item1 = 30
                    // with item20 true but item3 = 1 fails the first test and falls through to 3
                    // rather than 2.
                    return 2;
                }
                //不符合以上條件者，視為“對象外”
                else
                {
                    return 3;
                }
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
                    // Matches on the first two characters of InternalId, so every question whose
                    // id starts with a listed prefix adds its score. With "03" included, answers
                    // "0301" and "0302" scored 2 and 1 give 3. Ids shorter than two characters
                    // make Substring throw.
                    return Assessment.Result.Where(p => IncludeIds
                            .Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))) // 包含指定的項目
                        .Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// 取得下腹部疼痛、不舒服、壓迫、痙癴的總量
                /// </summary>
                /// <returns>int</returns>
                public int GetTotalScore2()
                {
                    // Uses a fixed prefix list instead of IncludeIds, so ids such as "0501" and
                    // "2003" are both summed. The sum is then truncated to int.
                    var ids = new[] { "05", "20", "35", "50" };

                    var result = Assessment.Result.Where(
                        p => ids.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).
                        Sum(p => p.QuestionChoseEntity.Score);

                    return (int)result;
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
                    // Unlike the summary total, the full InternalId must equal an IncludeIds
                    // entry. The result is a count of answers scored 1, not a sum of scores.
                    var count = Assessment.Result.Count(p => p.QuestionChoseEntity.Score == 1 && IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId));
                    return count;
                }

                /// <summary>
                /// 取得選擇的項目
                /// </summary>
                /// <returns>Question array</returns>
                public Question[] GetItems()
                {
                    // Uses the same filter as GetScore and returns the matching questions in
                    // Result order, so the array length equals GetScore().
                    var items = Assessment.Result.Where(p =>
                        p.QuestionChoseEntity.Score == 1 &&
                        IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId))
                        .Select(p => p.QuestionChoseEntity.QuestionEntity).ToArray();
                    return items;
                }
            }

            /// <summary>
            /// 級別項目
            /// </summary>
            public class Level : LevelInfo
            {
                /// <summary>
                /// 取得或設定分數
                /// </summary>
                public int MinScore1 { get; set; }

                /// <summary>
                /// 取得或設定分數
                /// </summary>
                public int MaxScore1 { get; set; }

                /// <summary>
                /// The current bounds are seeded into locals and passed by ref, and the results are
                /// copied back afterwards, because C# properties cannot be passed by ref.
                /// </summary>
                public void ParseScore1(string score)
                {
                    int minScore = MinScore1;
                    int maxScore = MaxScore1;
                    ParseNumberRange(score, ref minScore, ref maxScore);
                    MinScore1 = minScore;
                    MaxScore1 = maxScore;
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    // The second range comes from the Score1 attribute. How its text is
                    // interpreted is left to ParseNumberRange.
                    ParseScore1(xmlReader.GetAttribute("Score1")); //第二個分數
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    // Writes the second range under the same Score1 name that
                    // OnReadExendAttributes reads, so a saved level can be read back.
                    xmlWriter.WriteAttributeString("Score1", GetNumberRange(MinScore1, MaxScore1));
                }
            }
        }
    }
}
