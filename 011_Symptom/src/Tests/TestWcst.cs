/*
 * Defines the WCST card-sorting test, which adds a continuous option to the shared test plumbing
 * and turns each answer's Tag into a result row. The option is loaded either from a Continuous
 * element in the scale XML or from the category's ComplexOption string. It is written back to
 * ComplexOption as the same small XML document, so both load paths go through ReadContinuous.
 * GetWcstResult sorts the answers by question id and splits each Tag into chosen answer, category
 * and error flag. SetPerseverative then walks the rows once in order, tracking the current
 * perseverative answer and a run of correct answers to mark perseverative responses and errors.
 */
using Common;
using Common.Questions.Attributes;
using Data.DataModel;
using Symptom.Reports;
using Symptom.Views;
using Symptom.Views.Scales;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Symptom.Tests
{
    /// <summary>
    /// 威斯康辛卡片分類測驗(WCST)測驗題
    /// </summary>
    [TestAttribute(typeof(TestWcst), "Symptom.Resources.TestWCST.xml")]
    public class TestWcst : TestBase
    {
        #region Properties

        /// <summary>
        /// 取得或設定選項
        /// </summary>
        public WcstOption Option { get; private set; }

        /// <summary>
        /// 測驗代號
        /// </summary>
        public override string TestCode
        {
            get { return "WCST"; }
        }

        /// <summary>
        /// 建立一個全新的報表型態
        /// </summary>
        /// <returns>IReport</returns>
        public override IReport NewReport()
        {
            return new WcstReport();
        }

        /// <summary>
        /// 取得評估項目(Assessment)
        /// </summary>
        /// <returns>AssessmentInfo</returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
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
                if (testWindow.Text.Equals(this.CategoryName))
                {
                    testWindow.Activate();
                    return;
                }
            }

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
            // WCST uses its own answer window, created anew on every read.
            get { return new WcstAnswer(); }
        }

        #endregion



        #region Methods

        #region Override

        /// <summary>
        /// Scans every element to the end of the reader. Each Continuous element replaces Option,
        /// so the last one wins; Option stays unchanged when none is present.
        /// </summary>
        protected override void OnLoadScaleOption(XmlReader reader)
        {
            while (reader.Read())
            {
                if (reader.NodeType != XmlNodeType.Element)
                    continue;

                if (reader.LocalName.Equals("Continuous"))
                {
                    // ReadSubtree limits the option reader to this element and its descendants.
                    Option = WcstOption.LoadContinuous(reader.ReadSubtree());
                }
            }
        }

        /// <summary>
        /// 讀取類別選項
        /// </summary>
        /// <param name="category">要讀取類別選項的類別</param>
        protected override void OnLoadScaleOptions(QuestionCategory category)
        {
            // A blank or whitespace ComplexOption leaves the current Option untouched rather than
            // clearing it.
            if (!string.IsNullOrWhiteSpace(category.ComplexOption))
            {
                Option = new WcstOption();
                Option.UnSerialization(category.ComplexOption);
            }
        }

        protected override void OnSetQuestionProperty(QuestionCategory category)
        {
            // Stores the option as the XML text produced by Serialization, or null when no option
            // exists. OnLoadScaleOptions skips that null on the next load.
            category.ComplexOption = (Option == null) ? null : Option.Serialization();
        }

        #endregion

        #endregion

        #region Class

        /// <summary>
        /// Wcst 選項
        /// </summary>
        public class WcstOption : Symptom.Tests.TestContinuous.ContinuousOption.Option
        {
            /// <summary>
            /// 讀取連續選項
            /// </summary>
            /// <param name="xmlReader">XmlReader</param>
            public void ReadContinuous(XmlReader xmlReader)
            {
                // Reads every Option element and overwrites the fields each time, so with several
                // Option elements the last one's values stand. The items attribute must be
                // present, because ParseIncludeItems splits it directly.
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element)
                        continue;

                    if (xmlReader.LocalName.Equals("Option"))
                    {
                        ParseContinuous(xmlReader.GetAttribute("continuous"));
                        Name = xmlReader.GetAttribute("name");
                        ParseIncludeItems(xmlReader.GetAttribute("items"));
                    }
                }
            }

            /// <summary>
            /// 將指定的內容反序列化連續選項實體
            /// </summary>
            /// <param name="context">要反序列化的選項內容</param>
            public void UnSerialization(string context)
            {
                // The text is encoded as UTF-8 and the stream is rewound to position 0, so the
                // reader starts from the first byte.
                using (var memoryStream = new MemoryStream())
                {
                    byte[] datas = Encoding.UTF8.GetBytes(context);
                    memoryStream.Write(datas, 0, datas.Length);
                    memoryStream.Position = 0;

                    using (XmlReader xmlReader = XmlReader.Create(memoryStream))
                    {
                        ReadContinuous(xmlReader);
                    }
                }
            }

            /// <summary>
            /// 將連續選項實體序列化字串
            /// </summary>
            /// <returns>String</returns>
            public string Serialization()
            {
                using (var memoryStream = new MemoryStream())
                {
                    // Produces a document shaped like <Continuous><Option name=".."
                    // continuous=".." items="R,G"/></Continuous>, which ReadContinuous reads back.
                    using (XmlWriter writer = XmlWriter.Create(memoryStream, new XmlWriterSettings
                    {
                        Encoding = Encoding.UTF8,
                        Indent = true
                    }))
                    {
                        // These element and attribute names must match the ones ReadContinuous
                        // looks for. Renaming either side stops stored options from reloading.
                        writer.WriteStartElement("Continuous");
                        writer.WriteStartElement("Option");
                        writer.WriteAttributeString("name", Name);
                        writer.WriteAttributeString("continuous", Continuous.ToString());
                        writer.WriteAttributeString("items", GetItemsString());
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }

                    // The writer's using block has already ended, which flushes its output.
                    // Because XmlWriterSettings.CloseOutput defaults to false, the stream is still
                    // open and can be rewound here to read back every byte.
                    memoryStream.Position = 0;
                    byte[] datas = new byte[memoryStream.Length];
                    memoryStream.Read(datas, 0, datas.Length);
                    return Encoding.UTF8.GetString(datas);
                }
            }

            /// <summary>
            /// 產生連續型態的 WCST 選項
            /// </summary>
            /// <param name="xmlReader">XmlReader</param>
            /// <returns>WcstOption</returns>
            public static WcstOption LoadContinuous(XmlReader xmlReader)
            {
                // Used by OnLoadScaleOption on the subtree of a Continuous element.
                WcstOption wcst = new WcstOption();
                wcst.ReadContinuous(xmlReader);
                return wcst;
            }

            /// <summary>
            /// 取得或設定要計算顏色類別的項目
            /// </summary>
            public string[] IncludeItems { get; set; }

            /// <summary>
            /// 取得字串型態的項目
            /// </summary>
            /// <returns>String</returns>
            public string GetItemsString()
            {
                StringBuilder str = new StringBuilder();

                // Joins the items with commas and no trailing separator, e.g. {"R","G","B"} gives
                // "R,G,B". An empty array gives an empty string, and IncludeItems must not be
                // null.
                for (int i = 0; i < IncludeItems.Length; i++)
                {
                    if (i < IncludeItems.Length - 1)
                    {
                        str.AppendFormat("{0},", IncludeItems[i]);
                    }
                    else
                    {
                        str.AppendFormat("{0}", IncludeItems[i]);
                    }
                }

                return str.ToString();
            }

            /// <summary>
            /// 解析要包含的項目
            /// </summary>
            /// <param name="include"></param>
            public void ParseIncludeItems(string include)
            {
                // Inverse of GetItemsString: "R,G,B" splits into three items, while an empty
                // string yields one empty item.
                IncludeItems = include.Split(',');
            }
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
            /// 取得 WCST 結果
            /// </summary>
            /// <returns>WcstResult array</returns>
            public WcstResult[] GetWcstResult()
            {
                // 結果按題目次序（InternalId）排列：資料庫讀出的次序不一定是作答的次序
                Result.Sort((x, y) => string.CompareOrdinal(x.QuestionChoseEntity.QuestionEntity.InternalId, y.QuestionChoseEntity.QuestionEntity.InternalId));
                // The sort above reorders Result itself and uses ordinal comparison. Ids must
                // therefore be zero-padded to equal length so that "10" follows "09"; otherwise
                // "10" would sort before "9".
                WcstResult[] results = new WcstResult[Result.Count];

                for (int i = 0; i < Result.Count; i++)
                {
                    // Each Tag must hold at least three comma-separated fields: chosen answer,
                    // category and flag. A flag of "N" in any case marks an error, so "R,G,N"
                    // gives ChooseAnswer "R", Category "G" and HasError true. Serial is the
                    // 1-based position after sorting.
                    string[] items = Result[i].Tag.Split(',');
                    WcstResult result = new WcstResult
                    {
                        Serial = (i + 1).ToString(),
                        ChooseAnswer = items[0],
                        Category = items[1],
                        HasError = items[2].Equals("N", StringComparison.OrdinalIgnoreCase)
                    };
                    results[i] = result;
                }

                // Perseverative marks depend on the rows being in answer order and fully filled,
                // so this runs only after the loop completes.
                SetPerseverative(results);

                return results;
            }

            /// <summary>
            /// Makes a single forward pass. errorStep counts correct answers since the last error.
            /// perseverativeResponse holds the answer currently treated as perseverative and stays
            /// empty until a qualifying error sets it.
            /// </summary>
            private void SetPerseverative(WcstResult[] result)
            {
                int errorStep = 0;
                string perseverativeResponse = string.Empty;

                for (int i = 0; i < result.Length; i++)
                {
                    // Once a perseverative answer is set, every later row records it, whether that
                    // row is correct or not.
                    if (perseverativeResponse != string.Empty)
                    {
                        result[i].Perseverative = perseverativeResponse;
                    }

                    //on successive step
                    if (!result[i].HasError)
                    {
                        // A correct answer extends the run and is never flagged.
                        errorStep += 1;

                        continue;
                    }

                    //do successive response
                    if (errorStep >= 10)
                    {
                        // This is an error after 10 or more correct answers in a row. Here i is at
                        // least 10, so result[i - 1] exists and is a correct row. If the chosen
                        // answer equals that row's Category, it becomes the new perseverative
                        // answer and this row is flagged both ways. In either case the run
                        // restarts.
                        if (result[i].ChooseAnswer.Equals(result[i - 1].Category, StringComparison.OrdinalIgnoreCase))
                        {
                            perseverativeResponse = result[i].ChooseAnswer;
                            result[i].PerseverativeResponse = true;
                            result[i].PerseverativeError = true;
                            result[i].Perseverative = perseverativeResponse;
                        }

                        errorStep = 0;
                        continue;
                    }

                    // Any other error also ends the run. Only single-character answers other than
                    // "O" take part in the response logic below; answers of two or more characters
                    // go to the branch after it.
                    errorStep = 0;
                    if (result[i].ChooseAnswer.Length == 1 && !result[i].ChooseAnswer.Equals("O", StringComparison.OrdinalIgnoreCase))
                    {
                        #region Response

                        if (perseverativeResponse == string.Empty)
                        {
                            // The first such error only establishes the perseverative answer and
                            // is not itself flagged. For example, a first error "R" sets "R", and
                            // a later error "R" is then flagged as both response and error.
                            perseverativeResponse = result[i].ChooseAnswer;
                            result[i].Perseverative = perseverativeResponse;
                            continue;
                        }

                        //Match perseverativeResponse
                        if (result[i].ChooseAnswer.Equals(perseverativeResponse, StringComparison.OrdinalIgnoreCase))
                        {
                            result[i].PerseverativeResponse = true;
                            result[i].PerseverativeError = true;
                            continue;
                        }

                        //confused in [perseverativeResponse] and another before [next step]
                        if (!result[i].ChooseAnswer.Equals(perseverativeResponse, StringComparison.OrdinalIgnoreCase))
                        {
                            // A different answer replaces the perseverative one only when the next
                            // error repeats it and the row directly after that is also an error
                            // with the same answer. The current row is not flagged in this case.
                            int index = this.NextErrorIndex(i + 1, result);

                            if (index < 0) continue; // 沒有下一個錯誤

                            if (result[index].ChooseAnswer.Equals(result[i].ChooseAnswer, StringComparison.OrdinalIgnoreCase))
                            {
                                if (index + 1 < result.Length &&
                                    result[index + 1].HasError &&
                                    result[index + 1].ChooseAnswer.Equals(result[i].ChooseAnswer, StringComparison.OrdinalIgnoreCase))
                                {
                                    perseverativeResponse = result[i].ChooseAnswer;
                                }
                            }
                        }

                        #endregion Response
                    }
                    else if (result[i].ChooseAnswer.Length > 1)
                    {
                        #region Error

                        // A multi-character answer is flagged only when a perseverative answer
                        // exists and the very next row's answer equals it. The bounds check skips
                        // this for the last row.
                        if (!string.IsNullOrWhiteSpace(perseverativeResponse))
                        {
                            if (i + 1 < result.Length &&
                                result[i + 1].ChooseAnswer.Equals(perseverativeResponse, StringComparison.OrdinalIgnoreCase))
                            {
                                if (result[i].HasError)
                                {
                                    result[i].PerseverativeResponse = true;
                                    result[i].PerseverativeError = true;
                                }
                                else
                                {
                                    result[i].PerseverativeResponse = true;
                                }
                            }
                        }

                        #endregion Error
                    }
                }
            }

            /// <summary>
            /// Scans linearly from startIndex. Returns -1 when no later row is an error, including
            /// when startIndex equals the array length.
            /// </summary>
            private int NextErrorIndex(int startIndex, WcstResult[] result)
            {
                for (int i = startIndex; i < result.Length; i++)
                {
                    if (result[i].HasError) return i;
                }

                return -1;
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
                    // Sums the scores of answers whose first two id characters appear in
                    // IncludeIds; ids shorter than two characters make Substring throw.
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
                    // two values are identical.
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

            /// <summary>
            /// Holds one output row built from an answer's Tag. The perseverative fields are filled
            /// in only by SetPerseverative.
            /// </summary>
            public class WcstResult
            {
                /// <summary>
                /// 取得或設定答對的順序號
                /// </summary>
                public string Serial { get; set; }

                /// <summary>
                /// 取得或設定答對的類別字母
                /// </summary>
                public string ChooseAnswer { get; set; }

                /// <summary>
                /// 取得或設定分類 (R, G, B, Y, O)
                /// </summary>
                public string Category { get; set; }

                /// <summary>
                /// True when the Tag's third field is "N". This flag drives every branch of
                /// SetPerseverative.
                /// </summary>
                public bool HasError { get; set; }

                public bool HasError2 { get; set; }

                /// <summary>
                /// The perseverative answer in force at this row, or null if none had been set yet.
                /// </summary>
                public string Perseverative { get; set; }

                /// <summary>
                /// Set together with PerseverativeError on error rows that match the perseverative
                /// answer. It is also set on the row that establishes a new one after a run of ten
                /// or more correct answers.
                /// </summary>
                public bool PerseverativeResponse { get; set; }

                public bool PerseverativeError { get; set; }
            }
        }

        #endregion
    }
}
