/*
 * Registers the scale coded "GQOLI-74" and scores it in three layers. Each GqoliAssessment keeps
 * FS, a table of 74 item scorers keyed F1 to F70 and G1 to G4. Each scorer sums the chosen answers
 * whose question ItemNo equals its key, and a few subclasses rescale that sum and floor it at 1. A
 * GqoliScore takes the formula in its first IncludeIds entry, puts the item scores in place of
 * their keys and has the database evaluate it. GqoliSummaryScoreInfo then maps the total of all
 * scores onto a percentage. Item scores must be filled by InitScore before a GqoliScore is
 * evaluated.
 */
using Common;
using Common.Questions;using Common.Questions.Attributes;
using Data;
using Data.DataModel;
using SystemKernel.Collection;
using Symptom.Reports;
using Symptom.Views.Scales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Symptom.Tests {
    [TestAttribute(typeof(TestGqoli), "Symptom.Resources.TestGQOLI.xml")]
    public class TestGqoli : TestBase {

        public override string TestCode {
            get { return "GQOLI-74"; }
        }

        public override IReport NewReport() {
            return new GqoliReport();
        }

        /// <summary>
        /// Returns a GqoliAssessment rather than a generic one, so the FS table exists for its
        /// scores to read.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader) {
            GqoliAssessment assessment = new GqoliAssessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// Reuses an open child window titled CategoryName if there is one; only otherwise is a new
        /// editor shown under that title.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent) {
            foreach (Form item in mdiParent.MdiChildren) {
                if (item.Text.Equals(this.CategoryName)) {
                    item.Activate();
                    return;
                }
            }
            EditAssessmentFactor editAssessment = new EditAssessmentFactor() {
                Text = this.CategoryName, MdiParent = mdiParent
            };
            editAssessment.Show();
        }

        /// <summary>
        /// Each read of this property creates a new DefaultAnswer window.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow { get { return new global::Symptom.Views.DefaultAnswer(); } }

        public class GqoliAssessment : AssessmentInfo {
            /// <summary>
            /// Public table keyed by item code and shared by every GqoliScore of this assessment.
            /// The keys double as the placeholders replaced in score formulas.
            /// </summary>
            public Dictionary<string, F> FS;

            /// <summary>
            /// Every entry gets Assessment = this so InitScore can read this assessment's Result.
            /// F4, F6, F60 and F51, F52, F55, F56 use subclasses that rescale their sums; all other
            /// keys use plain F.
            /// </summary>
            public GqoliAssessment() {
                this.FS = new Dictionary<string, F>() {
                    { "F1", new F("F1"){ Assessment = this } },
                    { "F2", new F("F2"){ Assessment = this } },
                    { "F3", new F("F3"){ Assessment = this } },
                    { "F4", new F4() { Assessment = this } },
                    { "F5", new F("F5"){ Assessment = this } },
                    { "F6", new F6() { Assessment = this } },
                    { "F7", new F("F7"){ Assessment = this } },
                    { "F8", new F("F8"){ Assessment = this } },
                    { "F9", new F("F9"){ Assessment = this } },
                    { "F10", new F("F10"){ Assessment = this } },
                    { "F11", new F("F11"){ Assessment = this } },
                    { "F12", new F("F12"){ Assessment = this } },
                    { "F13", new F("F13"){ Assessment = this } },
                    { "F14", new F("F14"){ Assessment = this } },
                    { "F15", new F("F15"){ Assessment = this } },
                    { "F16", new F("F16"){ Assessment = this } },
                    { "F17", new F("F17"){ Assessment = this } },
                    { "F18", new F("F18"){ Assessment = this } },
                    { "F19", new F("F19"){ Assessment = this } },
                    { "F20", new F("F20"){ Assessment = this } },
                    { "F21", new F("F21"){ Assessment = this } },
                    { "F22", new F("F22"){ Assessment = this } },
                    { "F23", new F("F23"){ Assessment = this } },
                    { "F24", new F("F24"){ Assessment = this } },
                    { "F25", new F("F25"){ Assessment = this } },
                    { "F26", new F("F26"){ Assessment = this } },
                    { "F27", new F("F27"){ Assessment = this } },
                    { "F28", new F("F28"){ Assessment = this } },
                    { "F29", new F("F29"){ Assessment = this } },
                    { "F30", new F("F30"){ Assessment = this } },
                    { "F31", new F("F31"){ Assessment = this } },
                    { "F32", new F("F32"){ Assessment = this } },
                    { "F33", new F("F33"){ Assessment = this } },
                    { "F34", new F("F34"){ Assessment = this } },
                    { "F35", new F("F35"){ Assessment = this } },
                    { "F36", new F("F36"){ Assessment = this } },
                    { "F37", new F("F37"){ Assessment = this } },
                    { "F38", new F("F38"){ Assessment = this } },
                    { "F39", new F("F39"){ Assessment = this } },
                    { "F40", new F("F40"){ Assessment = this } },
                    { "F41", new F("F41"){ Assessment = this } },
                    { "F42", new F("F42"){ Assessment = this } },
                    { "F43", new F("F43"){ Assessment = this } },
                    { "F44", new F("F44"){ Assessment = this } },
                    { "F45", new F("F45"){ Assessment = this } },
                    { "F46", new F("F46"){ Assessment = this } },
                    { "F47", new F("F47"){ Assessment = this } },
                    { "F48", new F("F48"){ Assessment = this } },
                    { "F49", new F("F49"){ Assessment = this } },
                    { "F50", new F("F50"){ Assessment = this } },
                    { "F51", new F51256("F51"){ Assessment = this } },
                    { "F52", new F51256("F52"){ Assessment = this } },
                    { "F53", new F("F53"){ Assessment = this } },
                    { "F54", new F("F54"){ Assessment = this } },
                    { "F55", new F51256("F55"){ Assessment = this } },
                    { "F56", new F51256("F56"){ Assessment = this } },
                    { "F57", new F("F57"){ Assessment = this } },
                    { "F58", new F("F58"){ Assessment = this } },
                    { "F59", new F("F59"){ Assessment = this } },
                    { "F60", new F60() { Assessment = this } },
                    { "F61", new F("F61"){ Assessment = this } },
                    { "F62", new F("F62"){ Assessment = this } },
                    { "F63", new F("F63"){ Assessment = this } },
                    { "F64", new F("F64"){ Assessment = this } },
                    { "F65", new F("F65"){ Assessment = this } },
                    { "F66", new F("F66"){ Assessment = this } },
                    { "F67", new F("F67"){ Assessment = this } },
                    { "F68", new F("F68"){ Assessment = this } },
                    { "F69", new F("F69"){ Assessment = this } },
                    { "F70", new F("F70"){ Assessment = this } },

                    { "G1", new F("G1"){ Assessment = this }},
                    { "G2", new F("G2"){ Assessment = this }},
                    { "G3", new F("G3"){ Assessment = this }},
                    { "G4", new F("G4"){ Assessment = this }}
                };
            }

            #region initialise override operations
            /// <summary>
            /// Unlike the other two factories, this one sets Assessment on the new object, because
            /// GetScore casts it to GqoliAssessment to reach FS.
            /// </summary>
            protected override AssessmentInfo.ScoreInfo CreateScore() {
                GqoliScore score = new GqoliScore() { Assessment = this };
                return score;
            }

            protected override AssessmentInfo.SummaryScoreInfo CreateSummaryScore() {
                return new GqoliSummaryScoreInfo();
            }

            protected override AssessmentInfo.LevelInfo CreateLevel() {
                return new GqoliLevel();
            }
            #endregion

            /// <summary>
            /// Scores one item code. Score stays 0 until InitScore runs, and nothing in this class
            /// calls InitScore itself.
            /// </summary>
            public class F {
                private string _ItemNo;
                private GqoliAssessment _Assessment;
                private double _Score;

                public F(string itemNo) { this.ItemNo = itemNo; }
                public string ItemNo {
                    get { return _ItemNo; }
                    protected set { _ItemNo = value; }
                }

                /// <summary>
                /// Sums the Score of every chosen answer whose question ItemNo equals this item's
                /// code exactly; no match gives 0. Assessment must be set first.
                /// </summary>
                public virtual void InitScore() {
                    this.Score = Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.ItemNo.Equals(this.ItemNo))
                                    .Sum(p => p.QuestionChoseEntity.Score);
                }

                public GqoliAssessment Assessment {
                    get { return _Assessment; }
                    set { _Assessment = value; }
                }

                public double Score {
                    get { return _Score; }
                    set { _Score = value; }
                }
            }

            public class F4 : F {
                public F4() : this("F4") { }
                private F4(string itemNo) : base(itemNo) { }

                public override void InitScore() {
                    // The sum is truncated to a whole number and anything below 1 is raised to 1,
                    // so 0 becomes 1 and 3 stays 3.
                    this.Score = (int)Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.ItemNo.Equals(this.ItemNo))
                                    .Sum(p => p.QuestionChoseEntity.Score);
                    if (this.Score < 1) this.Score = 1;
                }
            }

            public class F6 : F {
                public F6() : this("F6") { }
                private F6(string itemNo) : base(itemNo) { }

                public override void InitScore() {
                    this.Score = (int)Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.ItemNo.Equals(this.ItemNo))
                                    .Sum(p => p.QuestionChoseEntity.Score);
                    // Score is a double, so this is a true division with no rounding. A sum of 8
                    // gives 5, a sum of 4 gives 2.5, and a sum of 1 gives 0.625, which the next
                    // line raises to 1.
                    this.Score = (this.Score / 8) * 5;
                    if (this.Score < 1) this.Score = 1;
                }
            }

            /// <summary>
            /// Shared by F51, F52, F55 and F56, which is why its item code comes through a public
            /// constructor instead of being fixed.
            /// </summary>
            public class F51256 : F {
                public F51256(string itemNo) : base(itemNo) { }

                public override void InitScore() {
                    this.Score = Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.ItemNo.Equals(this.ItemNo))
                                    .Sum(p => p.QuestionChoseEntity.Score);
                    // Scales the sum by 5/6 and drops the fraction: 6 gives 5, 4 gives 3 (from
                    // 3.33), and 1 gives 0, which is then raised to 1.
                    this.Score = (int)(this.Score / 6 * 5);
                    if (this.Score < 1) this.Score = 1;
                }
            }

            public class F60 : F {
                public F60() : this("F60") { }
                private F60(string itemNo) : base(itemNo) { }

                public override void InitScore() {
                    this.Score = Assessment.Result.Where(p => p.QuestionChoseEntity.QuestionEntity.ItemNo.Equals(this.ItemNo))
                                    .Sum(p => p.QuestionChoseEntity.Score);
                    // Divides by 6 and truncates: a sum of 12 gives 2, and a sum of 5 gives 0,
                    // which the next line raises to 1.
                    this.Score = (int)(this.Score / 6);
                    if (this.Score < 1) this.Score = 1;
                }
            }

            public class GqoliSummaryScoreInfo : SummaryScoreInfo {
                /// <summary>
                /// Adds GetScore of every score in the assessment and maps the sum linearly, so 80
                /// gives 0 and 400 gives 100. For example, 240 gives (160*100)/320 = 50. Sums under
                /// 80 come out negative.
                /// </summary>
                public override double GetTotalScore() {
                    double score = 0;
                    foreach (ScoreInfo item in this.Assessment.Scores) {
                        score += item.GetScore();
                    }
                    return ((score - 80) * 100) / 320D;
                }
            }

            public class GqoliScore : ScoreInfo {
                private string _Mode;
                private DescriptionInfo _Description;
                /// <summary>
                /// -1 means nothing has been computed yet. GetScore stores its result here, and
                /// ConvertScore reads this field directly.
                /// </summary>
                private double score = -1;
                private string _Expression;

                public string Mode {
                    get { return this._Mode; }
                    set { this._Mode = value; }
                }
                public DescriptionInfo Description {
                    get { return this._Description; }
                    set { this._Description = value; }
                }

                public override double GetScore() {
                    // A stored non-negative result is returned at once. A computed negative value
                    // does not count as stored, so it is evaluated again on the next call.
                    if (this.score >= 0) return this.score;
                    // With no IncludeIds there is no formula, so 0 is returned without being
                    // stored.
                    if (this.IncludeIds.Length == 0) return 0;
                    // For this type the first IncludeIds entry holds a formula written over FS
                    // keys rather than a question prefix.
                    string expression = this.IncludeIds[0];
                    // Keys are replaced in descending order so that longer keys come first. "F10"
                    // sorts after its prefix "F1", so it is replaced first; otherwise "F1" would
                    // match inside "F10" and leave a stray 0. For example, "F1+F10" with F1=2 and
                    // F10=3 becomes "F1+3.00" and then "2.00+3.00". Assessment must be a
                    // GqoliAssessment for the cast.
                    foreach (var item in (this.Assessment as global::Symptom.Tests.TestGqoli.GqoliAssessment).FS.Keys.OrderByDescending(p => p)) {
                        expression = expression.Replace(item, (this.Assessment as global::Symptom.Tests.TestGqoli.GqoliAssessment).FS[item].Score.ToString("N2"));
                    }
                    // The substituted text is evaluated by the database's Calculate, and the
                    // context is disposed after this single call.
                    using (PsychologicalEntities database = DataHelper.Database) {
                        this.score = (double)database.Calculate(expression);
                    }
                    return this.score;
                }

                public string Expression {
                    get { return this._Expression; }
                    set { this._Expression = value; }
                }
                /// <summary>
                /// Runs GetScore when nothing is stored, then maps the raw score so 4 gives 0 and
                /// 20 gives 100. For example, 12 gives (8*100)/16 = 50.
                /// </summary>
                public double ConvertScore {
                    get {
                        if (this.score < 0) this.GetScore();
                        return ((this.score - 4) * 100) / 16;
                    }
                }
                /// <summary>
                /// Compares ConvertScore with the Description range. At or above MaxScore it
                /// returns the high text and true; at or below MinScore, the low text and false;
                /// strictly between, an empty string and false. Description must already be loaded.
                /// </summary>
                public bool GetDescription(out string description) {
                    description = string.Empty;
                    if (ConvertScore >= Description.MaxScore) {
                        description = Description.HighContent.Trim();
                        return true;
                    }
                    else if (ConvertScore <= Description.MinScore) {
                        description = Description.LowContent.Trim();
                        return false;
                    }
                    return false;
                }

                /// <summary>
                /// Every "X" in the expression is replaced with the score formatted to two decimals
                /// before the database evaluates the text. For example, "X*2" with 1.5 becomes
                /// "1.50*2".
                /// </summary>
                public static double GetWdScore(string expression, double score) {
                    using (PsychologicalEntities database = DataHelper.Database) {
                        expression = expression.Replace("X", score.ToString("N2"));
                        return (double)database.Calculate(expression);
                    }
                }

                /// <summary>
                /// Mode and Expression come from attributes of the score element; a missing
                /// attribute leaves the property null.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader) {
                    this.Mode = xmlReader.GetAttribute("Mode");
                    this.Expression = xmlReader.GetAttribute("Expression");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter) {
                    xmlWriter.WriteAttributeString("Mode", this.Mode);
                    xmlWriter.WriteAttributeString("Expression", this.Expression);
                }

                /// <summary>
                /// Reads through the remaining nodes and takes any element named Description,
                /// ignoring case. If several appear, the last one wins. Its Score attribute
                /// supplies the range and its text supplies the content.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader) {
                    while (xmlReader.Read()) {
                        if (!(xmlReader.NodeType == XmlNodeType.Element)) continue;
                        if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase)) {
                            this.Description = new DescriptionInfo();
                            this.Description.ParseRange(xmlReader.GetAttribute("Score"));
                            this.Description.Content = xmlReader.ReadString();
                        }
                    }
                }

                /// <summary>
                /// Writes the range as "min~max", the same form ParseRange reads, so a Description
                /// read earlier is written back in a matching shape. Description must be set.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter) {
                    xmlWriter.WriteStartElement("Description");
                    xmlWriter.WriteAttributeString("Score", string.Format("{0}~{1}", this.Description.MinScore, this.Description.MaxScore));
                    xmlWriter.WriteString(this.Description.Content);
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// Holds the integer range and the text used to describe the converted score.
                /// Content may hold a low text and a high text separated by '|'.
                /// </summary>
                public class DescriptionInfo {
                    private int _MaxScore;
                    private int _MinScore;
                    private string _Content;

                    public int MinScore {
                        get { return _MinScore; }
                        set { _MinScore = value; }
                    }
                    public int MaxScore {
                        get { return _MaxScore; }
                        set { _MaxScore = value; }
                    }
                    public string Content {
                        get { return _Content; }
                        set { _Content = value; }
                    }

                    /// <summary>
                    /// Splits on '~', so "40~60" gives MinScore 40 and MaxScore 60. A part that
                    /// does not parse as an int sets that bound to 0. A string without '~' throws,
                    /// because tmps[1] does not exist.
                    /// </summary>
                    public void ParseRange(string range) {
                        string[] tmps = range.Split('~');
                        int.TryParse(tmps[0], out _MinScore);
                        int.TryParse(tmps[1], out _MaxScore);
                    }
                    /// <summary>
                    /// Returns the text after the first '|', so "low|high" gives "high". With no
                    /// '|', the whole content serves as both the high and the low text.
                    /// </summary>
                    public string HighContent {
                        get {
                            string[] tmps = this.Content.Split('|');
                            return tmps.Length > 1 ? tmps[1] : tmps[0];
                        }
                    }
                    /// <summary>
                    /// Returns the text before the first '|', or all of Content when there is none.
                    /// </summary>
                    public string LowContent {
                        get {
                            string[] tmps = this.Content.Split('|');
                            return tmps[0];
                        }
                    }
                }
            }

            public class GqoliLevel : LevelInfo {
            }
        }
    }
}
