/*
 * Defines a questionnaire test type whose assessment rules are read from XML, written back to XML
 * and scored by table lookup. GetAssessment builds an Assessment and has it read itself. The
 * Assessment's factory overrides make the base class create this file's nested Score, SummaryScore
 * and Level types, whose read and write hooks load and save scale rules, T-score tables,
 * descriptions, code lists, question groups and item pairs. At scoring time each Score counts
 * matching answers in the shared Assessment.Result, adjusts the raw count by K and looks it up in
 * its own T table for the given sex. The Assessment then combines those T scores into a coded
 * profile string (Welsh) and six weighted composite values (GetYinziT), and the test class opens
 * the editor window or supplies the answer window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using Data.DataModel;
using SystemKernel.Collection;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;

namespace Symptom.Tests
{
    /// <summary>
    /// Test type whose assessment is the nested Assessment class; it also overrides how the editor
    /// form is opened and which answer window is used.
    /// </summary>
    public abstract class TestMMPI : TestBase
    {
        /// <summary>
        /// Builds an empty Assessment and lets it fill itself from the reader, so all parsing runs
        /// through the nested classes' OnRead hooks below; any parse exception raised there reaches
        /// the caller.
        /// </summary>
        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        /// <summary>
        /// Assessment whose scores are Score objects, read in XML order; Welsh and GetYinziT
        /// address entries of Scores by position, so that order is part of the data format.
        /// </summary>
        public class Assessment : AssessmentInfo
        {
            #region implement AssessmentInfo abstract method
            /// <summary>
            /// Factory hooks: returning the nested types means every score, summary score and level
            /// the base class builds through them can later be cast to this file's Score,
            /// SummaryScore and Level.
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
            #endregion

            /// <summary>
            /// Summary-level data: a list of codes, question groups that pick out answered items,
            /// and item pairs whose answers are compared.
            /// </summary>
            public class SummaryScore : SummaryScoreInfo
            {
                /// <summary>
                /// All three lists start empty, because the loaders only ever Add to them and the
                /// writer iterates them even when nothing was read.
                /// </summary>
                public SummaryScore()
                {
                    this.Codes = new List<Code>();
                    this.Groups = new List<Group>();
                    this.Differents = new List<Different>();
                }

                public List<Code> Codes { get; private set; }
                public List<Group> Groups { get; private set; }
                public List<Different> Differents { get; private set; }

                /// <summary>
                /// Adds the option scores of every answer whose question InternalId begins with two
                /// characters listed in IncludeIds; an InternalId shorter than two characters makes
                /// Substring throw.
                /// </summary>
                public override double GetTotalScore()
                {
                    return Assessment.Result
                                .Where(p => IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// Counts the Different pairs whose IsDifferent is true; with no pairs loaded the
                /// result is 0.
                /// </summary>
                public int GetDifferent()
                {
                    return Differents.Count(p => p.IsDifferent);
                }

                /// <summary>
                /// Reads the base content first, then handles the TCodes, Question and Different
                /// containers; element names are compared case-insensitively and unknown elements
                /// are skipped.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    base.OnReadSubContent(xmlReader);
                    // Each container is passed as a ReadSubtree reader, so a loader sees only that
                    // container's descendants and cannot consume a sibling container.
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("TCodes", System.StringComparison.OrdinalIgnoreCase))
                        {
                            LoadCodes(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Question", System.StringComparison.OrdinalIgnoreCase))
                        {
                            LoadGroups(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Different", System.StringComparison.OrdinalIgnoreCase))
                        {
                            LoadDifferents(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Writes the same three containers the reader expects, in the order TCodes,
                /// Question, Different, so output from this method can be read back by
                /// OnReadSubContent.
                /// </summary>
                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    base.OnWriteSubContent(xmlWriter);
                    xmlWriter.WriteStartElement("TCodes");
                    foreach (Code code in Codes)
                    {
                        xmlWriter.WriteStartElement("Code");
                        xmlWriter.WriteAttributeString("Name", code.Name);
                        xmlWriter.WriteAttributeString("Text", code.Text);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Question");
                    foreach (var group in Groups)
                    {
                        xmlWriter.WriteStartElement("Group");
                        xmlWriter.WriteAttributeString("Name", group.Name);
                        xmlWriter.WriteAttributeString("Text", group.Text);
                        xmlWriter.WriteAttributeString("Choose", group.Choose);
                        // IncludeString re-joins the trimmed include list with commas and no
                        // spaces, so an attribute like "001, 002" is written back as "001,002".
                        xmlWriter.WriteAttributeString("Include", @group.IncludeString);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteStartElement("Different");
                    foreach (Different different in Differents)
                    {
                        xmlWriter.WriteStartElement("D");
                        xmlWriter.WriteAttributeString("Id", different.Id);
                        xmlWriter.WriteAttributeString("OtherId", different.OtherId);
                        xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
                }

                /// <summary>
                /// Adds one Different per D element, taking both ids as raw attribute values; a
                /// missing attribute leaves that id null.
                /// </summary>
                private void LoadDifferents(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("D", System.StringComparison.OrdinalIgnoreCase))
                        {
                            // The back-reference to this summary is required, because IsDifferent
                            // reads answers through Summary.Assessment.
                            Differents.Add(new Different
                            {
                                Summary = this,
                                Id = xmlReader.GetAttribute("Id"),
                                OtherId = xmlReader.GetAttribute("OtherId"),
                            });
                        }
                    }
                }

                /// <summary>
                /// Adds one Group per Group element; the Include attribute goes straight into
                /// IncludeString, whose setter calls Split without a null check, so a Group element
                /// without Include throws here.
                /// </summary>
                private void LoadGroups(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Group", System.StringComparison.OrdinalIgnoreCase))
                        {
                            // Summary must be set, since the Questions property reads
                            // Summary.Assessment.Result.
                            Groups.Add(new Group
                            {
                                Summary = this,
                                Name = xmlReader.GetAttribute("Name"),
                                Text = xmlReader.GetAttribute("Text"),
                                Choose = xmlReader.GetAttribute("Choose"),
                                IncludeString = xmlReader.GetAttribute("Include"),
                            });
                        }
                    }
                }

                /// <summary>
                /// Adds one Code per Code element; Name and Text are kept as raw strings and are
                /// null when the attribute is missing.
                /// </summary>
                private void LoadCodes(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != System.Xml.XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Code", System.StringComparison.OrdinalIgnoreCase))
                        {
                            Codes.Add(new Code
                            {
                                Name = xmlReader.GetAttribute("Name"),
                                Text = xmlReader.GetAttribute("Text"),
                            });
                        }
                    }
                }

                public class Code
                {
                    public string Name { get; set; }
                    public string Text { get; set; }
                }

                /// <summary>
                /// A question group: Include lists question InternalIds, Choose is the option
                /// SerialCode (as text) that counts as a hit, and Questions lists the answered
                /// items that meet both.
                /// </summary>
                public class Group
                {
                    public SummaryScore Summary { get; set; }
                    public string Name { get; set; }
                    public string Text { get; set; }
                    public string Choose { get; set; }
                    /// <summary>
                    /// Text form of the include list; the getter joins with commas, the setter
                    /// splits on commas and trims each part.
                    /// </summary>
                    public string IncludeString
                    {
                        get
                        {
                            StringBuilder s = new StringBuilder();
                            for (int i = 0; i < _Includes.Length; i++)
                            {
                                if (i == _Includes.Length - 1)
                                {
                                    s.Append(_Includes[i]);
                                }
                                else
                                {
                                    s.AppendFormat("{0},", _Includes[i]);
                                }
                            }
                            return s.ToString();
                        }
                        set
                        {
                            // Example: " 011 ,012" splits into " 011 " and "012" and is trimmed to
                            // "011" and "012"; an empty part between two commas stays an empty
                            // string.
                            _Includes = value.Split(new char[] { ',' });

                            for (int i = 0; i < _Includes.Length; i++)
                            {
                                _Includes[i] = _Includes[i].Trim();
                            }
                        }
                    }
                    private string[] _Includes;

                    /// <summary>
                    /// Rebuilt on every access from the current answers, so the list always
                    /// reflects Result at the time it is read.
                    /// </summary>
                    public List<Question> Questions
                    {
                        get
                        {
                            var q = new List<Question>();

                            // An answer matches only when its InternalId equals an include entry
                            // exactly and its chosen SerialCode equals Choose parsed as int; a
                            // Choose that is null or not a number makes int.Parse throw.
                            var qq = Summary.Assessment.Result.Where(p => _Includes.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId) && p.QuestionChoseEntity.SerialCode.Equals(int.Parse(Choose))).ToArray();

                            foreach (TestResult o in qq)
                            {
                                // Each hit is shown as "InternalId.QuestionName", for example
                                // "011.xxx" for item 011.
                                q.Add(new Question { QGroup = this, QuestionDescription = string.Format("{0}.{1}", o.QuestionChoseEntity.QuestionEntity.InternalId, o.QuestionChoseEntity.QuestionEntity.QuestionName) });
                            }
                            // The group named G7 (any letter case) gets one extra fixed entry,
                            // which depends on two questions matched by Id rather than InternalId.
                            if (this.Name.Equals("G7", StringComparison.OrdinalIgnoreCase))
                            {
                                var c1 = GetChoose("011");
                                var c2 = GetChoose("140");
                                // The extra entry is added only when both questions were answered
                                // and both chosen options have a SerialCode above 10; if either is
                                // missing, nothing is added.
                                if (c1 != null && c2 != null && c1.SerialCode > 10 && c2.SerialCode > 10)
                                {
                                    q.Add(new Question { QGroup = this, QuestionDescription = "020.我的性生活不满意。" });
                                }
                            }
                            return q;
                        }
                    }

                    /// <summary>
                    /// Returns the chosen option of the first answer whose question Id equals
                    /// questionId, or null when none exists.
                    /// </summary>
                    QuestionChose GetChoose(string questionId)
                    {
                        var t = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.Id.Equals(questionId));
                        if (t == null) return null;
                        return t.QuestionChoseEntity;
                    }

                    public class Question
                    {
                        public string QuestionDescription { get; set; }

                        public Group QGroup { get; set; }
                    }
                }

                /// <summary>
                /// A pair of question InternalIds whose answers are compared.
                /// </summary>
                public class Different
                {
                    public string Id { get; set; }
                    public string OtherId { get; set; }
                    public SummaryScore Summary { get; set; }
                    /// <summary>
                    /// True only when both questions have an answer and the two chosen options
                    /// share the same SerialCode; for example, SerialCodes 10 and 10 give true, 10
                    /// and 20 give false.
                    /// </summary>
                    public bool IsDifferent
                    {
                        get
                        {
                            var answer1 = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(this.Id));
                            var answer2 = Summary.Assessment.Result.FirstOrDefault(p => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(this.OtherId));
                            // A missing answer on either side counts as not matching rather than
                            // raising an error.
                            if (answer1 == null || answer2 == null)
                            {
                                return false;
                            }
                            return answer1.QuestionChoseEntity.SerialCode == answer2.QuestionChoseEntity.SerialCode;
                        }
                    }
                }
            }

            /// <summary>
            /// One scale: its raw score is counted from answers, optionally adjusted by K,
            /// converted to a T score through the Ts table and described by the first fitting
            /// Description.
            /// </summary>
            public class Score : ScoreInfo
            {
                /// <summary>
                /// Lists start empty so the XML reader can append rows and the writer can iterate
                /// them safely.
                /// </summary>
                public Score()
                {
                    this.Ts = new List<T>();
                    this.Descriptions = new List<Description>();
                }

                /// <summary>
                /// Lookup rows per sex; K=true rows are used when K is non-zero and K=false rows
                /// otherwise, each mapping a raw Value to a TValue.
                /// </summary>
                public List<T> Ts { get; private set; }
                public List<Description> Descriptions { get; private set; }
                public string ItemNo { get; set; }
                public int Index { get; set; }

                public string Sex { get; set; }

                /// <summary>
                /// Comma list of three-character question-id prefixes; answers with SerialCode 30
                /// on these items add to the raw score.
                /// </summary>
                public string Include_U
                {
                    get
                    {
                        StringBuilder s = new StringBuilder();
                        for (int i = 0; i < _Include_U.Length; i++)
                        {
                            if (i == _Include_U.Length - 1)
                            {
                                s.Append(_Include_U[i]);
                            }
                            else
                            {
                                s.AppendFormat("{0},", _Include_U[i]);
                            }
                        }
                        return s.ToString();
                    }
                    set
                    {
                        // A null or blank value leaves the list unset (null) rather than empty,
                        // which makes the writer omit the attribute and GetScore skip this part.
                        if (string.IsNullOrWhiteSpace(value)) return;

                        _Include_U = value.Split(new char[] { ',' });

                        for (int i = 0; i < _Include_U.Length; i++)
                        {
                            _Include_U[i] = _Include_U[i].Trim();
                        }
                    }
                }
                string[] _Include_U;

                /// <summary>
                /// Same format as Include_U, but the items counted are those answered with
                /// SerialCode 10.
                /// </summary>
                public string Include_T
                {
                    get
                    {
                        StringBuilder s = new StringBuilder();
                        for (int i = 0; i < _Include_T.Length; i++)
                        {
                            if (i == _Include_T.Length - 1)
                            {
                                s.Append(_Include_T[i]);
                            }
                            else
                            {
                                s.AppendFormat("{0},", _Include_T[i]);
                            }
                        }
                        return s.ToString();
                    }
                    set
                    {
                        if (string.IsNullOrWhiteSpace(value)) return;

                        _Include_T = value.Split(new char[] { ',' });

                        for (int i = 0; i < _Include_T.Length; i++)
                        {
                            _Include_T[i] = _Include_T[i].Trim();
                        }
                    }
                }
                string[] _Include_T;

                /// <summary>
                /// Same format as Include_U, but the items counted are those answered with
                /// SerialCode 20.
                /// </summary>
                public string Include_F
                {
                    get
                    {
                        StringBuilder s = new StringBuilder();
                        for (int i = 0; i < _Include_F.Length; i++)
                        {
                            if (i == _Include_F.Length - 1)
                            {
                                s.Append(_Include_F[i]);
                            }
                            else
                            {
                                s.AppendFormat("{0},", _Include_F[i]);
                            }
                        }
                        return s.ToString();
                    }
                    set
                    {
                        if (string.IsNullOrWhiteSpace(value)) return;

                        _Include_F = value.Split(new char[] { ',' });

                        for (int i = 0; i < _Include_F.Length; i++)
                        {
                            _Include_F[i] = _Include_F[i].Trim();
                        }
                    }
                }
                string[] _Include_F;

                /// <summary>
                /// Cached raw score; GetScore treats any positive value as already computed.
                /// </summary>
                double _Score;

                /// <summary>
                /// Returns the first Description, in list order, whose TValue is at or below this
                /// scale's T score, or null if none fits. With Descriptions in the order 70, 50, 0
                /// and a T score of 65, the one at 50 is returned, so the list must be ordered from
                /// high to low thresholds.
                /// </summary>
                public Description GetDescription(string sex)
                {
                    return Descriptions.FirstOrDefault(p => GetTKScore(sex) >= p.TValue);
                }

                /// <summary>
                /// K and Index go through float.Parse and int.Parse, so a missing or non-numeric
                /// attribute throws; float.Parse uses the current culture, as does K.ToString in
                /// the writer.
                /// </summary>
                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    base.OnReadExendAttributes(xmlReader);
                    ItemNo = xmlReader.GetAttribute("ItemNo");
                    K = float.Parse(xmlReader.GetAttribute("K"));
                    // A missing Include attribute arrives as null and is ignored by the setters,
                    // leaving that list null.
                    Include_U = xmlReader.GetAttribute("Include_U");
                    Include_T = xmlReader.GetAttribute("Include_T");
                    Include_F = xmlReader.GetAttribute("Include_F");
                    Index = int.Parse(xmlReader.GetAttribute("Index"));
                    Sex = xmlReader.GetAttribute("Sex");
                }

                /// <summary>
                /// Writes the attributes the reader expects; the three include lists are written
                /// only when they were set.
                /// </summary>
                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    base.OnWriteExendAttributes(xmlWriter);
                    xmlWriter.WriteAttributeString("Sex", Sex);
                    xmlWriter.WriteAttributeString("Index", Index.ToString());
                    xmlWriter.WriteAttributeString("ItemNo", ItemNo);
                    xmlWriter.WriteAttributeString("K", K.ToString());
                    // Tests the backing field because the string getters loop over the array and
                    // cannot run while it is null.
                    if (_Include_U != null)
                    {
                        xmlWriter.WriteAttributeString("Include_U", Include_U);
                    }
                    if (_Include_T != null)
                    {
                        xmlWriter.WriteAttributeString("Include_T", Include_T);
                    }
                    if (_Include_F != null)
                    {
                        xmlWriter.WriteAttributeString("Include_F", Include_F);
                    }
                }

                /// <summary>
                /// Reads T rows and Description elements in document order and appends them, so
                /// lookups that take the first match rely on that order.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    base.OnReadSubContent(xmlReader);
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("T", System.StringComparison.OrdinalIgnoreCase))
                        {
                            // K counts as true only for the text "true" in any letter case, which
                            // matches bool.ToString's "True" written back by the writer; Value and
                            // TValue must be integers.
                            Ts.Add(new T
                            {
                                Sex = xmlReader.GetAttribute("Sex"),
                                K = xmlReader.GetAttribute("K").Equals("true", System.StringComparison.OrdinalIgnoreCase),
                                TValue = int.Parse(xmlReader.GetAttribute("TValue")),
                                Value = int.Parse(xmlReader.GetAttribute("Value")),
                            });
                        }
                        else if (xmlReader.LocalName.Equals("Description", System.StringComparison.OrdinalIgnoreCase))
                        {
                            // ReadString takes the element's text content as the description text.
                            Descriptions.Add(new Description
                            {
                                TValue = int.Parse(xmlReader.GetAttribute("TValue")),
                                Text = xmlReader.ReadString(),
                            });
                        }

                    }
                }

                /// <summary>
                /// Writes all T rows and then all Descriptions, using the attribute names the
                /// reader parses.
                /// </summary>
                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    base.OnWriteSubContent(xmlWriter);
                    foreach (var t in this.Ts)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Sex", t.Sex);
                        xmlWriter.WriteAttributeString("K", t.K.ToString());
                        xmlWriter.WriteAttributeString("Value", t.Value.ToString());
                        xmlWriter.WriteAttributeString("TValue", t.TValue.ToString());
                        xmlWriter.WriteEndElement();
                    }

                    foreach (var t in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("TValue", t.TValue.ToString());
                        xmlWriter.WriteString(t.Text);
                        xmlWriter.WriteEndElement();
                    }
                }

                /// <summary>
                /// Correction weight; a value of 0 means the K-adjusted path is skipped and the
                /// plain table is used.
                /// </summary>
                public float K { get; set; }

                /// <summary>
                /// Raw score: the count of answers whose chosen option has this ItemNo, plus counts
                /// from the three include lists.
                /// </summary>
                public override double GetScore()
                {
                    // Once positive, the result is reused even if Result changes afterwards; a
                    // total of 0 is recomputed on every call.
                    if (_Score > 0) return _Score;

                    // Assigns rather than adds, so the ItemNo count forms the base and the include
                    // counts are added on top.
                    if (!string.IsNullOrWhiteSpace(this.ItemNo)) this._Score = this.Assessment.Result.Count(p => p.QuestionChoseEntity.ItemNo.Equals(this.ItemNo));

                    // The prefix test calls Contains on the comma-joined Include_U string, not on
                    // the array, so it is a substring check: prefix "012" matches "001,012".
                    if (_Include_U != null && _Include_U.Length > 0) this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode.Equals(30) && this.Include_U.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    if (_Include_T != null && _Include_T.Length > 0) this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode.Equals(10) && this.Include_T.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    if (_Include_F != null && _Include_F.Length > 0) this._Score += this.Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode.Equals(20) && this.Include_F.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));

                    return _Score;
                }

                /// <summary>
                /// Adds half of K to the raw score and truncates. Example: raw 10 with K 3 gives 10
                /// + 1.5 = 11.5, which becomes 11.
                /// </summary>
                public int KScore
                {
                    get
                    {
                        return (int)(GetScore() + K / 2.0f);
                    }
                }

                /// <summary>
                /// K 0 means the scale has no correction, and the plain table is used. Otherwise
                /// the lookup matches sex (case-sensitive), K=true rows and Value equal to KScore,
                /// falling back to the nearest lower row when no exact row exists.
                /// </summary>
                public int GetTKScore(string sex)
                {
                    // When K is 0 the KScore path is skipped entirely.
                    if (K == 0.0f)
                    {
                        return GetTScore(sex);
                    }
                    // Sex is compared with an exact, case-sensitive Equals, so rows must carry the
                    // same spelling as the caller.
                    var t = this.Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == KScore);
                    if (t == null)
                    {
                        // If there are no K rows for this sex, Min throws
                        // InvalidOperationException on the empty sequence.
                        var min = this.Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);
                        if (this.KScore < min)
                        {
                            // Outside the table range the bound row's TValue is returned.
                            return this.Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == min).TValue;
                        }
                        var max = this.Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                        if (this.KScore > max)
                        {
                            return this.Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == max).TValue;
                        }
                        // Between table values the highest Value below KScore is used. With K rows
                        // at 10, 12 and 15 and KScore 13, the row at 12 gives the TValue.
                        t = this.Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < this.KScore).OrderByDescending(p => p.Value).First();
                    }
                    return t.TValue;
                }

                /// <summary>
                /// Same lookup as GetTKScore, but matches the caller's fen instead of KScore. The
                /// range clamp below also compares fen.
                /// </summary>
                public int GetTKScore_a(string sex, int zongfeng, int fen)
                {
                    // With K at 0, only zongfeng is used; otherwise only fen is, and zongfeng is
                    // ignored.
                    if (K == 0.0f)
                    {
                        return GetTScore_a(sex, zongfeng);
                    }
                    var t = this.Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == fen);
                    if (t == null)
                    {
                        var min = this.Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);
                        if (fen < min)
                        {
                            return this.Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == min).TValue;
                        }
                        var max = this.Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                        if (fen > max)
                        {
                            return this.Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == max).TValue;
                        }
                        t = this.Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < fen).OrderByDescending(p => p.Value).First();
                    }
                    return t.TValue;
                }

                /// <summary>
                /// Plain-table lookup using the caller's zongfeng: exact K=false row first,
                /// otherwise clamped to the lowest or highest row, otherwise the nearest row below.
                /// </summary>
                public int GetTScore_a(string sex, int zongfeng)
                {
                    var t = this.Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == zongfeng);
                    if (t == null)
                    {
                        var min = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);
                        if (zongfeng < min)
                        {
                            return this.Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == min).TValue;
                        }
                        var max = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                        if (zongfeng > max)
                        {
                            return this.Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == max).TValue;
                        }
                        t = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < zongfeng).OrderByDescending(p => p.Value).First();
                    }
                    return t.TValue;
                }

                /// <summary>
                /// Plain-table lookup using this scale's raw score, with the same exact, clamp and
                /// nearest-below steps as GetTKScore.
                /// </summary>
                public int GetTScore(string sex)
                {
                    // GetScore is called several times here, but after the first call with a
                    // positive result it only returns the cached value.
                    var t = this.Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == this.GetScore());
                    if (t == null)
                    {
                        var min = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);
                        if (this.GetScore() < min)
                        {
                            return this.Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == min).TValue;
                        }
                        var max = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                        if (this.GetScore() > max)
                        {
                            return this.Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == max).TValue;
                        }
                        t = this.Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < this.GetScore()).OrderByDescending(p => p.Value).First();
                    }
                    return t.TValue;
                }

                /// <summary>
                /// One table row: for Sex and the K flag, a raw Value maps to the TValue.
                /// </summary>
                public class T
                {
                    public string Sex { get; set; }
                    public bool K { get; set; }
                    public int Value { get; set; }
                    public int TValue { get; set; }
                }

                /// <summary>
                /// Text shown when the T score is at or above TValue.
                /// </summary>
                public class Description
                {
                    public int TValue { get; set; }
                    public string Text { get; set; }
                }
            }

            /// <summary>
            /// No members beyond LevelInfo; it exists so CreateLevel can return an instance of this
            /// type.
            /// </summary>
            public class Level : LevelInfo
            {
            }

            /// <summary>
            /// Profile string: the ten-scale part from Scores[4] to Scores[14] followed by the
            /// four-scale part from Scores[0] to Scores[3]; every entry used must be a Score,
            /// because a failed cast leaves null and the call then throws.
            /// </summary>
            public string Welsh(string sex)
            {
                return WelshFor1(sex) + WelshFor2(sex);
            }

            /// <summary>
            /// For Scores 0 to 3 in that order, writes a one-character label followed by a band
            /// marker for its K-adjusted T score; scores below 30 get the label only.
            /// </summary>
            string WelshFor2(string sex)
            {
                StringBuilder s = new StringBuilder();
                // Column 0 will hold the T score; column 1 holds a number that the switch turns
                // into the label, so the labels are ?, L, F and K in row order.
                int[,] s42 = new int[4, 2] { { 0, 63 }, { 0, 76 }, { 0, 70 }, { 0, 75 } };
                s42[0, 0] = (this.Scores[0] as Score).GetTKScore(sex);
                s42[1, 0] = (this.Scores[1] as Score).GetTKScore(sex);
                s42[2, 0] = (this.Scores[2] as Score).GetTKScore(sex);
                s42[3, 0] = (this.Scores[3] as Score).GetTKScore(sex);

                for (int i = 0; i < s42.GetLength(0); i++)
                {
                    string t = s42[i, 1].ToString();
                    // Converts the numeric column to text and replaces the four known values with
                    // their letters; any other value would stay as digits.
                    switch (t)
                    {
                        case "63":
                            t = "?";
                            break;
                        case "76":
                            t = "L";
                            break;
                        case "70":
                            t = "F";
                            break;
                        case "75":
                            t = "K";
                            break;
                        default:
                            break;
                    }
                    // Each ten-point band from 30 up has its own one-character marker, with 90 and
                    // above sharing one; for example, a T score of 72 gives "?" plus the 70–79
                    // marker.
                    if (s42[i, 0] >= 90)
                    {
                        t += "*";
                    }
                    else if (s42[i, 0] >= 80 && s42[i, 0] <= 89)
                    {
                        t += "〞";
                    }
                    else if (s42[i, 0] >= 70 && s42[i, 0] <= 79)
                    {
                        t += "ˊ";
                    }
                    else if (s42[i, 0] >= 60 && s42[i, 0] <= 69)
                    {
                        t += "-";
                    }
                    else if (s42[i, 0] >= 50 && s42[i, 0] <= 59)
                    {
                        t += "/";
                    }
                    else if (s42[i, 0] >= 40 && s42[i, 0] <= 49)
                    {
                        t += "：";
                    }
                    else if (s42[i, 0] >= 30 && s42[i, 0] <= 39)
                    {
                        t += "#";
                    }
                    s.Append(t);
                }
                return s.ToString();
            }

            /// <summary>
            /// Groups ten scales by T-score band from high to low, writing each scale's number (1
            /// to 10) and one band marker at the end of each band's run; scales below 30 are
            /// written last without a marker.
            /// </summary>
            string WelshFor1(string sex)
            {
                // Column 1 holds the scale number 1 to 10 that appears in the output, and column 0
                // receives the T score.
                int[,] s42 = new int[10, 2] { { 0, 1 }, { 0, 2 }, { 0, 3 }, { 0, 4 }, { 0, 5 }, { 0, 6 }, { 0, 7 }, { 0, 8 }, { 0, 9 }, { 0, 10 } };

                s42[0, 0] = (this.Scores[4] as Score).GetTKScore(sex);
                s42[1, 0] = (this.Scores[5] as Score).GetTKScore(sex);
                s42[2, 0] = (this.Scores[6] as Score).GetTKScore(sex);
                s42[3, 0] = (this.Scores[7] as Score).GetTKScore(sex);
                // The fifth entry comes from Scores[8] when sex equals "男" and from Scores[9]
                // otherwise, so Scores[9] onward feed rows five to ten shifted by one.
                s42[4, 0] = sex.Equals("男") ? (this.Scores[8] as Score).GetTKScore(sex) : (this.Scores[9] as Score).GetTKScore(sex);
                s42[5, 0] = (this.Scores[10] as Score).GetTKScore(sex);
                s42[6, 0] = (this.Scores[11] as Score).GetTKScore(sex);
                s42[7, 0] = (this.Scores[12] as Score).GetTKScore(sex);
                s42[8, 0] = (this.Scores[13] as Score).GetTKScore(sex);
                s42[9, 0] = (this.Scores[14] as Score).GetTKScore(sex);

                // GetTable turns each row into a three-item list [T score, scale number, name];
                // the loop below replaces the name slot with the band marker.
                ArrayList s2 = GetTable(s42);
                ArrayList s3 = new ArrayList();
                for (int i = 0; i < s2.Count; i++)
                {
                    ArrayList s4 = s2[i] as ArrayList;
                    // Uses the same band limits as WelshFor2; below 30 the marker is set to empty.
                    if (Convert.ToInt32(s4[0]) >= 90)
                    {
                        s4[2] = "*";
                    }
                    else if (Convert.ToInt32(s4[0]) >= 80 && Convert.ToInt32(s4[0]) <= 89)
                    {
                        s4[2] = "〞";
                    }
                    else if (Convert.ToInt32(s4[0]) >= 70 && Convert.ToInt32(s4[0]) <= 79)
                    {
                        s4[2] = "ˊ";
                    }
                    else if (Convert.ToInt32(s4[0]) >= 60 && Convert.ToInt32(s4[0]) <= 69)
                    {
                        s4[2] = "-";
                    }
                    else if (Convert.ToInt32(s4[0]) >= 50 && Convert.ToInt32(s4[0]) <= 59)
                    {
                        s4[2] = "/";
                    }
                    else if (Convert.ToInt32(s4[0]) >= 40 && Convert.ToInt32(s4[0]) <= 49)
                    {
                        s4[2] = "：";
                    }
                    else if (Convert.ToInt32(s4[0]) >= 30 && Convert.ToInt32(s4[0]) <= 39)
                    {
                        s4[2] = "#";
                    }
                    else
                    {
                        s4[2] = "";
                    }
                    s3.Add(s4);
                }

                StringBuilder s = new StringBuilder();
                // One accumulator per band, plus t for scores below 30; rows are visited in
                // scale-number order.
                string t90 = "", t80 = "", t70 = "", t60 = "", t50 = "", t40 = "", t30 = "", t = "";
                for (int i = 0; i < s3.Count; i++)
                {
                    ArrayList s4 = s3[i] as ArrayList;
                    if (Convert.ToInt32(s4[0]) >= 90)
                    {
                        // When the band already has text, its trailing marker is removed before
                        // the next number and marker are added. Example: scales 1 and 3 both in
                        // the 70s give "1ˊ", then "13ˊ".
                        if (t90 != "")
                        {
                            t90 = t90.Substring(0, t90.Length - 1);
                            t90 += s4[1].ToString() + s4[2].ToString();
                        }
                        else
                        {
                            t90 += s4[1].ToString() + s4[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(s4[0]) >= 80 && Convert.ToInt32(s4[0]) <= 89)
                    {
                        if (t80 != "")
                        {
                            t80 = t80.Substring(0, t80.Length - 1);
                            t80 += s4[1].ToString() + s4[2].ToString();
                        }
                        else
                        {
                            t80 += s4[1].ToString() + s4[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(s4[0]) >= 70 && Convert.ToInt32(s4[0]) <= 79)
                    {
                        if (t70 != "")
                        {
                            t70 = t70.Substring(0, t70.Length - 1);
                            t70 += s4[1].ToString() + s4[2].ToString();
                        }
                        else
                        {
                            t70 += s4[1].ToString() + s4[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(s4[0]) >= 60 && Convert.ToInt32(s4[0]) <= 69)
                    {
                        if (t60 != "")
                        {
                            t60 = t60.Substring(0, t60.Length - 1);
                            t60 += s4[1].ToString() + s4[2].ToString();
                        }
                        else
                        {
                            t60 += s4[1].ToString() + s4[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(s4[0]) >= 50 && Convert.ToInt32(s4[0]) <= 59)
                    {
                        if (t50 != "")
                        {
                            t50 = t50.Substring(0, t50.Length - 1);
                            t50 += s4[1].ToString() + s4[2].ToString();
                        }
                        else
                        {
                            t50 += s4[1].ToString() + s4[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(s4[0]) >= 40 && Convert.ToInt32(s4[0]) <= 49)
                    {
                        if (t40 != "")
                        {
                            t40 = t40.Substring(0, t40.Length - 1);
                            t40 += s4[1].ToString() + s4[2].ToString();
                        }
                        else
                        {
                            t40 += s4[1].ToString() + s4[2].ToString();
                        }
                    }
                    else if (Convert.ToInt32(s4[0]) >= 30 && Convert.ToInt32(s4[0]) <= 39)
                    {
                        if (t30 != "")
                        {
                            t30 = t30.Substring(0, t30.Length - 1);
                            t30 += s4[1].ToString() + s4[2].ToString();
                        }
                        else
                        {
                            t30 += s4[1].ToString() + s4[2].ToString();
                        }
                    }
                    else
                    {
                        // Scores under 30 add only their number, so these appear as a bare digit
                        // run at the end.
                        t += s4[1].ToString();
                    }
                }
                // Bands are appended from highest to lowest, so the string reads from the
                // strongest scales down.
                s.Append(t90.Trim());
                s.Append(t80.Trim());
                s.Append(t70.Trim());
                s.Append(t60.Trim());
                s.Append(t50.Trim());
                s.Append(t40.Trim());
                s.Append(t30.Trim());
                s.Append(t.Trim());

                return s.ToString();
            }

            /// <summary>
            /// Builds one list per row of the two-column table, adding the name of the Score four
            /// positions further on in Scores.
            /// </summary>
            ArrayList GetTable(int[,] table)
            {
                ArrayList s1 = new ArrayList();
                // Length counts every cell, so dividing by the two columns gives the row count: 20
                // cells give 10 rows.
                for (int i = 0; i < table.Length / 2; i++)
                {
                    ArrayList s2 = new ArrayList();
                    s2.Add(table[i, 0]);
                    s2.Add(table[i, 1]);
                    // Row i always takes its name from Scores[i + 4], whichever score filled
                    // column 0.
                    s2.Add((this.Scores[i + 4] as Score).Name);
                    s1.Add(s2);
                }
                return s1;
            }

            /// <summary>
            /// Computes six weighted composites of thirteen K-adjusted T scores. Each term is a
            /// weight times (T − 50) / 10, and each composite is 50 + 10 × sum. If all inputs are
            /// 50, every result is 50.
            /// </summary>
            public int[] GetYinziT(string sex)
            {
                // Keeps, in Scores order, the scores whose Sex text contains the given sex; the
                // code below reads positions 1 to 13, so at least 14 must match.
                var s = this.Scores.Where(p => (p as Score).Sex.Contains(sex)).ToArray();

                int s1 = (s[1] as Score).GetTKScore(sex);
                int s2 = (s[2] as Score).GetTKScore(sex);
                int s3 = (s[3] as Score).GetTKScore(sex);
                int s4 = (s[4] as Score).GetTKScore(sex);
                int s5 = (s[5] as Score).GetTKScore(sex);
                int s6 = (s[6] as Score).GetTKScore(sex);
                int s7 = (s[7] as Score).GetTKScore(sex);
                int s8 = (s[8] as Score).GetTKScore(sex);
                int s9 = (s[9] as Score).GetTKScore(sex);
                int s10 = (s[10] as Score).GetTKScore(sex);
                int s11 = (s[11] as Score).GetTKScore(sex);
                int s12 = (s[12] as Score).GetTKScore(sex);
                int s13 = (s[13] as Score).GetTKScore(sex);

                // Example: s1 = 60 with all others 50 gives t = 0.29181, so x1 = 50 + 2.9181 =
                // 52.9181, returned as 52.
                double t;
                t = 0.29181 * (s1 - 50) / 10.0 + 0.34611 * (s2 - 50) / 10.0 - 0.08663 * (s3 - 50) / 10.0 + 0.04352 * (s4 - 50) / 10.0;
                t = t - 0.16106 * (s5 - 50) / 10.0 - 0.09854 * (s6 - 50) / 10.0 - 0.11056 * (s7 - 50) / 10.0 - 0.03648 * (s8 - 50) / 10.0;
                t += 0.29115 * (s9 - 50) / 10.0 + 0.12437 * (s10 - 50) / 10.0 + 0.26128 * (s11 - 50) / 10.0 + 0.29459 * (s12 - 50) / 10.0 - 0.07809 * (s13 - 50) / 10.0;
                double x1 = 50 + 10 * t;

                t = -0.11556 * (s1 - 50) / 10.0 - 0.09359 * (s2 - 50) / 10.0 + 0.11103 * (s3 - 50) / 10.0 + 0.55731 * (s4 - 50) / 10.0;
                t += 0.17531 * (s5 - 50) / 10.0 + 0.55398 * (s6 - 50) / 10.0 - 0.14347 * (s7 - 50) / 10.0 - 0.00318 * (s8 - 50) / 10.0;
                t = t - 0.11663 * (s9 - 50) / 10.0 + 0.04127 * (s10 - 50) / 10.0 - 0.00637 * (s11 - 50) / 10.0 - 0.00941 * (s12 - 50) / 10.0 - 0.16084 * (s13 - 50) / 10.0;
                double x2 = 50 + 10 * t;

                t = 0.10435 * (s1 - 50) / 10.0 - 0.04165 * (s2 - 50) / 10.0 - 0.20397 * (s3 - 50) / 10.0 - 0.13608 * (s4 - 50) / 10.0;
                t += 0.31367 * (s5 - 50) / 10.0 - 0.20563 * (s6 - 50) / 10.0 - 0.02879 * (s7 - 50) / 10.0 - 0.03279 * (s8 - 50) / 10.0;
                t = t - 0.03301 * (s9 - 50) / 10.0 + 0.18526 * (s10 - 50) / 10.0 - 0.04093 * (s11 - 50) / 10.0 - 0.27877 * (s12 - 50) / 10.0 + 0.66937 * (s13 - 50) / 10.0;
                double x3 = 50 + 10 * t;

                t = 0.80923 * (s1 - 50) / 10.0 + 0.24022 * (s2 - 50) / 10.0 + 0.25159 * (s3 - 50) / 10.0 - 0.16174 * (s4 - 50) / 10.0;
                t += 0.04408 * (s5 - 50) / 10.0 - 0.0645 * (s6 - 50) / 10.0 - 0.1078 * (s7 - 50) / 10.0 + 0.02386 * (s8 - 50) / 10.0;
                t += 0.31883 * (s9 - 50) / 10.0 - 0.06094 * (s10 - 50) / 10.0 + 0.05684 * (s11 - 50) / 10.0 - 0.09285 * (s12 - 50) / 10.0 + 0.06974 * (s13 - 50) / 10.0;
                double x1_ = 50 + 10 * t;

                t = 0.00678 * (s1 - 50) / 10.0 - 0.06213 * (s2 - 50) / 10.0 + 0.03015 * (s3 - 50) / 10.0 - 0.05362 * (s4 - 50) / 10.0;
                t += 0.02948 * (s5 - 50) / 10.0 + 0.01599 * (s6 - 50) / 10.0 - 0.01253 * (s7 - 50) / 10.0 + 0.99936 * (s8 - 50) / 10.0;
                t += 0.02298 * (s9 - 50) / 10.0 + 0.02031 * (s10 - 50) / 10.0 + 0.00893 * (s11 - 50) / 10.0 + 0.00128 * (s12 - 50) / 10.0 - 0.03421 * (s13 - 50) / 10.0;
                double x2_;
                // Only this composite depends on sex: the weighted sum is added for "男" and
                // subtracted otherwise. With s8 = 60 and the rest 50, t ≈ 0.99936, giving 59 or 40
                // after truncation.
                if (sex.Equals("男"))
                {
                    x2_ = 50 + 10 * t;
                }
                else
                {
                    x2_ = 50 - 10 * t;
                }
                t = -0.21315 * (s1 - 50) / 10.0 + 0.00917 * (s2 - 50) / 10.0 + 0.2173 * (s3 - 50) / 10.0 - 0.5184 * (s4 - 50) / 10.0;
                t += 0.21915 * (s5 - 50) / 10.0 - 0.079 * (s6 - 50) / 10.0 + 1.05668 * (s7 - 50) / 10.0 + 0.02344 * (s8 - 50) / 10.0;
                t += 0.26429 * (s9 - 50) / 10.0 - 0.15522 * (s10 - 50) / 10.0 - 0.14275 * (s11 - 50) / 10.0 - 0.19526 * (s12 - 50) / 10.0 + 0.01351 * (s13 - 50) / 10.0;
                double x3_ = 50 + 10 * t;

                // The casts truncate toward zero, so 52.9 becomes 52 rather than 53.
                return new int[] { (int)x1, (int)x2, (int)x3, (int)x1_, (int)x2_, (int)x3_ };
            }

            /// <summary>
            /// Same six composites as GetYinziT, but computed from T scores supplied by the caller
            /// instead of looked up from Scores.
            /// </summary>
            public int[] GetYinziTssss(string sex, int l, int f, int k, int hs, int d, int hy, int pd, int mf, int pa, int pt, int sc, int ma, int si)
            {
                var s = this.Scores.Where(p => (p as Score).Sex.Contains(sex)).ToArray();

                // The thirteen parameters fill s1 to s13 in declaration order and therefore
                // receive the same weights as the looked-up scores in GetYinziT.
                int s1 = l;
                int s2 = f;
                int s3 = k;
                int s4 = hs;
                int s5 = d;
                int s6 = hy;
                int s7 = pd;
                int s8 = mf;
                int s9 = pa;
                int s10 = pt;
                int s11 = sc;
                int s12 = ma;
                int s13 = si;

                double t;
                t = 0.29181 * (s1 - 50) / 10.0 + 0.34611 * (s2 - 50) / 10.0 - 0.08663 * (s3 - 50) / 10.0 + 0.04352 * (s4 - 50) / 10.0;
                t = t - 0.16106 * (s5 - 50) / 10.0 - 0.09854 * (s6 - 50) / 10.0 - 0.11056 * (s7 - 50) / 10.0 - 0.03648 * (s8 - 50) / 10.0;
                t += 0.29115 * (s9 - 50) / 10.0 + 0.12437 * (s10 - 50) / 10.0 + 0.26128 * (s11 - 50) / 10.0 + 0.29459 * (s12 - 50) / 10.0 - 0.07809 * (s13 - 50) / 10.0;
                double x1 = 50 + 10 * t;

                t = -0.11556 * (s1 - 50) / 10.0 - 0.09359 * (s2 - 50) / 10.0 + 0.11103 * (s3 - 50) / 10.0 + 0.55731 * (s4 - 50) / 10.0;
                t += 0.17531 * (s5 - 50) / 10.0 + 0.55398 * (s6 - 50) / 10.0 - 0.14347 * (s7 - 50) / 10.0 - 0.00318 * (s8 - 50) / 10.0;
                t = t - 0.11663 * (s9 - 50) / 10.0 + 0.04127 * (s10 - 50) / 10.0 - 0.00637 * (s11 - 50) / 10.0 - 0.00941 * (s12 - 50) / 10.0 - 0.16084 * (s13 - 50) / 10.0;
                double x2 = 50 + 10 * t;

                t = 0.10435 * (s1 - 50) / 10.0 - 0.04165 * (s2 - 50) / 10.0 - 0.20397 * (s3 - 50) / 10.0 - 0.13608 * (s4 - 50) / 10.0;
                t += 0.31367 * (s5 - 50) / 10.0 - 0.20563 * (s6 - 50) / 10.0 - 0.02879 * (s7 - 50) / 10.0 - 0.03279 * (s8 - 50) / 10.0;
                t = t - 0.03301 * (s9 - 50) / 10.0 + 0.18526 * (s10 - 50) / 10.0 - 0.04093 * (s11 - 50) / 10.0 - 0.27877 * (s12 - 50) / 10.0 + 0.66937 * (s13 - 50) / 10.0;
                double x3 = 50 + 10 * t;

                t = 0.80923 * (s1 - 50) / 10.0 + 0.24022 * (s2 - 50) / 10.0 + 0.25159 * (s3 - 50) / 10.0 - 0.16174 * (s4 - 50) / 10.0;
                t += 0.04408 * (s5 - 50) / 10.0 - 0.0645 * (s6 - 50) / 10.0 - 0.1078 * (s7 - 50) / 10.0 + 0.02386 * (s8 - 50) / 10.0;
                t += 0.31883 * (s9 - 50) / 10.0 - 0.06094 * (s10 - 50) / 10.0 + 0.05684 * (s11 - 50) / 10.0 - 0.09285 * (s12 - 50) / 10.0 + 0.06974 * (s13 - 50) / 10.0;
                double x1_ = 50 + 10 * t;

                t = 0.00678 * (s1 - 50) / 10.0 - 0.06213 * (s2 - 50) / 10.0 + 0.03015 * (s3 - 50) / 10.0 - 0.05362 * (s4 - 50) / 10.0;
                t += 0.02948 * (s5 - 50) / 10.0 + 0.01599 * (s6 - 50) / 10.0 - 0.01253 * (s7 - 50) / 10.0 + 0.99936 * (s8 - 50) / 10.0;
                t += 0.02298 * (s9 - 50) / 10.0 + 0.02031 * (s10 - 50) / 10.0 + 0.00893 * (s11 - 50) / 10.0 + 0.00128 * (s12 - 50) / 10.0 - 0.03421 * (s13 - 50) / 10.0;
                double x2_;
                if (sex.Equals("男"))
                {
                    x2_ = 50 + 10 * t;
                }
                else
                {
                    x2_ = 50 - 10 * t;
                }
                t = -0.21315 * (s1 - 50) / 10.0 + 0.00917 * (s2 - 50) / 10.0 + 0.2173 * (s3 - 50) / 10.0 - 0.5184 * (s4 - 50) / 10.0;
                t += 0.21915 * (s5 - 50) / 10.0 - 0.079 * (s6 - 50) / 10.0 + 1.05668 * (s7 - 50) / 10.0 + 0.02344 * (s8 - 50) / 10.0;
                t += 0.26429 * (s9 - 50) / 10.0 - 0.15522 * (s10 - 50) / 10.0 - 0.14275 * (s11 - 50) / 10.0 - 0.19526 * (s12 - 50) / 10.0 + 0.01351 * (s13 - 50) / 10.0;
                double x3_ = 50 + 10 * t;

                // Returns the composites in the same order as GetYinziT, truncated to int.
                return new int[] { (int)x1, (int)x2, (int)x3, (int)x1_, (int)x2_, (int)x3_ };
            }
        }

        /// <summary>
        /// Opens the editor as an MDI child titled with CategoryName, or brings an existing one
        /// forward; a second window is never opened for the same title.
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // The window is matched by its exact Text only, so any child with that title is
            // reused.
            foreach (var f in mdiParent.MdiChildren)
            {
                if (f.Text.Equals(this.CategoryName))
                {
                    f.Activate();
                    return;
                }
            }

            // No match was found, so a new editor is created, attached to the parent and shown
            // without blocking.
            var frontView = new Symptom.Views.Scales.EditAssessmentFactor
            {
                Text = this.CategoryName,
                MdiParent = mdiParent
            };
            frontView.Show();
        }

        /// <summary>
        /// Returns a new DefaultAnswer on every read, so callers that need one window must keep the
        /// instance.
        /// </summary>
        public override Common.TestQuestion.ITestWindow TestWindow
        {
            get
            {
                return new Symptom.Views.DefaultAnswer();
            }
        }
    }
}
