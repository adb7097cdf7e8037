/*
 * Defines an abstract test whose nested assessment loads its scales from XML and then scores a set
 * of answers (Assessment.Result). Each Score counts matching answers into a raw score and converts
 * it to a T value through per-sex lookup rows, either the plain table or the K table. Welsh joins
 * four of those T values into a symbol string. SummaryScore holds groups, codes and question pairs
 * that are also loaded from XML and evaluated against the same answers only when read. The XML
 * must be read before scoring, because the include lists, lookup rows and descriptions are filled
 * only during reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Common;
using Data.DataModel;
using Symptom.Views;
using Symptom.Views.Scales;
using SystemKernel.Collection;

namespace Symptom.Tests
{
    /// <summary>
    /// Connects the nested Assessment to the test framework: GetAssessment builds it from XML,
    /// ShowAssessmentEditor opens or reuses an editor form, and TestWindow supplies an answer
    /// window.
    /// </summary>
    public abstract class TestMMPI1774 : TestBase
    {
        /// <summary>
        /// The three factory overrides make the base class create the nested Score, SummaryScore
        /// and Level types. The casts to Score in Welsh and GetTable depend on this, since an "as"
        /// cast on any other type gives null.
        /// </summary>
        public class Assessment : AssessmentInfo
        {
            protected override AssessmentInfo.ScoreInfo CreateScore()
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

            /// <summary>
            /// Turns an n-by-2 table into a list of three-item rows: the two table cells, then the
            /// name of the score at position row + 4 in Scores.
            /// </summary>
            private ArrayList GetTable(int[,] table)
            {
                ArrayList arrayList = new ArrayList();
                // Length counts every cell, so dividing by two gives the row count for a
                // two-column array; a 3x2 table has Length 6 and yields 3 rows.
                for (int i = 0; i < table.Length / 2; i++)
                {
                    ArrayList arrayList2 = new ArrayList();
                    arrayList2.Add(table[i, 0]);
                    arrayList2.Add(table[i, 1]);
                    // Row i takes its name from Scores[i + 4], so Scores must hold at least n + 4
                    // entries, each a Score.
                    arrayList2.Add((Scores[i + 4] as Score).Name);
                    arrayList.Add(arrayList2);
                }
                return arrayList;
            }

            /// <summary>
            /// Public entry point; it passes the sex straight to WelshFor2, which does all the
            /// work.
            /// </summary>
            public string Welsh(string sex)
            {
                return WelshFor2(sex);
            }

            private string WelshFor2(string sex)
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Column 1 holds fixed codes that the switch below turns into symbols; the zeros
                // in column 0 are placeholders that are overwritten at once.
                int[,] array = new int[4, 2]
                                   {
                                       {0, 63},
                                       {0, 76},
                                       {0, 70},
                                       {0, 75}
                                   };
                // Fills column 0 with the T values of the first four scores for this sex, so
                // Scores must have at least four Score entries and their lookup rows must already
                // be loaded.
                array[0, 0] = (Scores[0] as Score).GetTKScore(sex);
                array[1, 0] = (Scores[1] as Score).GetTKScore(sex);
                array[2, 0] = (Scores[2] as Score).GetTKScore(sex);
                array[3, 0] = (Scores[3] as Score).GetTKScore(sex);
                for (int i = 0; i < array.GetLength(0); i++)
                {
                    string text = array[i, 1].ToString();
                    // Each of the four fixed codes matches one case, so every row begins with a
                    // single symbol instead of its digits.
                    switch (text)
                    {
                        case "63":
                            text = "?";
                            break;
                        case "76":
                            text = "L";
                            break;
                        case "70":
                            text = "F";
                            break;
                        case "75":
                            text = "K";
                            break;
                    }
                    // The T value picks one suffix from bands of ten, checked from the top down.
                    // For example, a T value of 72 on the first row gives "?ˊ", and 95 gives "?*".
                    // Values below 30 get no suffix, so only the base symbol is added.
                    if (array[i, 0] >= 90)
                    {
                        text += "*";
                    }
                    else if (array[i, 0] >= 80 && array[i, 0] <= 89)
                    {
                        text += "〞";
                    }
                    else if (array[i, 0] >= 70 && array[i, 0] <= 79)
                    {
                        text += "ˊ";
                    }
                    else if (array[i, 0] >= 60 && array[i, 0] <= 69)
                    {
                        text += "-";
                    }
                    else if (array[i, 0] >= 50 && array[i, 0] <= 59)
                    {
                        text += "/";
                    }
                    else if (array[i, 0] >= 40 && array[i, 0] <= 49)
                    {
                        text += "：";
                    }
                    else if (array[i, 0] >= 30 && array[i, 0] <= 39)
                    {
                        text += "#";
                    }
                    stringBuilder.Append(text);
                }
                return stringBuilder.ToString();
            }

            /// <summary>
            /// Holds the summary lists read from XML: Codes, Groups and Differents. Groups and
            /// Differents keep a back-reference so they can query this summary's assessment
            /// whenever they are read.
            /// </summary>
            public class SummaryScore : SummaryScoreInfo
            {
                /// <summary>
                /// Plain name-and-text pair, filled from Code elements under TCodes.
                /// </summary>
                public class Code
                {
                    public string Name { get; set; }

                    public string Text { get; set; }
                }

                /// <summary>
                /// A named set of question ids plus one choice code. Questions lists the answers in
                /// which one of those questions was answered with that choice.
                /// </summary>
                public class Group
                {
                    private string[] _Includes;

                    /// <summary>
                    /// One display line for a matching answer, holding the formatted description
                    /// and the group it came from.
                    /// </summary>
                    public class Question
                    {
                        public string QuestionDescription { get; set; }

                        public Group QGroup { get; set; }
                    }

                    public SummaryScore Summary { get; set; }

                    public string Name { get; set; }

                    public string Text { get; set; }

                    public string Choose { get; set; }

                    /// <summary>
                    /// Converts between the comma-separated text and the trimmed array in
                    /// _Includes. The getter joins the entries with commas and adds no trailing
                    /// comma.
                    /// </summary>
                    public string IncludeString
                    {
                        get
                        {
                            StringBuilder stringBuilder = new StringBuilder();
                            for (int i = 0; i < _Includes.Length; i++)
                            {
                                if (i == _Includes.Length - 1)
                                {
                                    stringBuilder.Append(_Includes[i]);
                                }
                                else
                                {
                                    stringBuilder.AppendFormat("{0},", _Includes[i]);
                                }
                            }
                            return stringBuilder.ToString();
                        }
                        set
                        {
                            // Splitting and trimming turns " 001, 002" into ["001", "002"].
                            // Calling Split on a null value throws, so every Group element must
                            // carry an Include attribute.
                            _Includes = value.Split(',');
                            for (int i = 0; i < _Includes.Length; i++)
                            {
                                _Includes[i] = _Includes[i].Trim();
                            }
                        }
                    }

                    /// <summary>
                    /// Rebuilt from the current answers on every read, so it reflects any later
                    /// change to Result.
                    /// </summary>
                    public List<Question> Questions
                    {
                        get
                        {
                            List<Question> list = new List<Question>();
                            // Keeps answers whose question InternalId is in _Includes and whose
                            // chosen SerialCode equals Choose parsed as an integer. int.Parse
                            // throws if Choose is missing or not a number.
                            TestResult[] array = (from p in Summary.Assessment.Result
                                                  where _Includes.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId) && p.QuestionChoseEntity.SerialCode.Equals(int.Parse(Choose))
                                                  select p).ToArray();
                            TestResult[] array2 = array;
                            foreach (TestResult testResult in array2)
                            {
                                // Each match is shown as "InternalId.QuestionName".
                                list.Add(new Question
                                             {
                                                 QGroup = this,
                                                 QuestionDescription = string.Format("{0}.{1}", testResult.QuestionChoseEntity.QuestionEntity.InternalId, testResult.QuestionChoseEntity.QuestionEntity.QuestionName)
                                             });
                            }
                            // Only for a group named G7 (in any case) a fixed extra line is added,
                            // depending on two specific questions.
                            if (Name.Equals("G7", StringComparison.OrdinalIgnoreCase))
                            {
                                QuestionChose choose = GetChoose("011");
                                QuestionChose choose2 = GetChoose("140");
                                // The line is added only when both questions were answered and
                                // both chosen SerialCodes are above 10; if either answer is
                                // missing, nothing is added.
                                if (choose != null && choose2 != null && choose.SerialCode > 10 && choose2.SerialCode > 10)
                                {
                                    list.Add(new Question
                                                 {
                                                     QGroup = this,
                                                     QuestionDescription = "020.我的性生活不满意。"
                                                 });
                                }
                            }
                            return list;
                        }
                    }

                    /// <summary>
                    /// Looks up the answer by question Id, not InternalId, and returns its chosen
                    /// option, or null when the question was not answered.
                    /// </summary>
                    private QuestionChose GetChoose(string questionId)
                    {
                        TestResult testResult = Summary.Assessment.Result.FirstOrDefault((TestResult p) => p.QuestionChoseEntity.QuestionEntity.Id.Equals(questionId));
                        return (testResult != null) ? testResult.QuestionChoseEntity : null;
                    }
                }

                /// <summary>
                /// Pairs two question InternalIds read from a D element. GetDifferent counts how
                /// many pairs report true.
                /// </summary>
                public class Different
                {
                    public string Id { get; set; }

                    public string OtherId { get; set; }

                    public SummaryScore Summary { get; set; }

                    public bool IsDifferent
                    {
                        get
                        {
                            // Takes the first answer for each id, so a repeated id uses only its
                            // first answer.
                            TestResult item = Summary.Assessment.Result.FirstOrDefault((TestResult p) => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(Id));
                            TestResult item2 = Summary.Assessment.Result.FirstOrDefault((TestResult p) => p.QuestionChoseEntity.QuestionEntity.InternalId.Equals(OtherId));
                            // If either question was not answered, the pair reports false.
                            if (item == null || item2 == null)
                            {
                                return false;
                            }
                            // Returns true exactly when both answers chose the same SerialCode.
                            return item.QuestionChoseEntity.SerialCode == item2.QuestionChoseEntity.SerialCode;
                        }
                    }
                }

                public SummaryScore()
                {
                    Codes = new List<Code>();
                    Groups = new List<Group>();
                    Differents = new List<Different>();
                }

                public List<Code> Codes { get; private set; }

                public List<Group> Groups { get; private set; }

                public List<Different> Differents { get; private set; }

                /// <summary>
                /// Sums the Score of every chosen option whose question InternalId starts with a
                /// two-character prefix listed in IncludeIds. Substring(0, 2) needs each InternalId
                /// to be at least two characters long.
                /// </summary>
                public override double GetTotalScore()
                {
                    return (from p in Assessment.Result
                            where IncludeIds.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 2))
                            select p).Sum(p => p.QuestionChoseEntity.Score);
                }

                /// <summary>
                /// Re-evaluates every pair on each call, so the count follows the current answers.
                /// </summary>
                public int GetDifferent()
                {
                    return Differents.Count(p => p.IsDifferent);
                }

                /// <summary>
                /// After the base content, it scans the remaining elements and hands each known
                /// section to its own loader through ReadSubtree, so each loader sees only the
                /// elements of that section. Unknown elements are skipped.
                /// </summary>
                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    base.OnReadSubContent(xmlReader);
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        if (xmlReader.LocalName.Equals("TCodes", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadCodes(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Question", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadGroups(xmlReader.ReadSubtree());
                        }
                        else if (xmlReader.LocalName.Equals("Different", StringComparison.OrdinalIgnoreCase))
                        {
                            LoadDifferents(xmlReader.ReadSubtree());
                        }
                    }
                }

                /// <summary>
                /// Adds one Different per D element. A missing Id or OtherId attribute becomes
                /// null, and that pair then never finds a match.
                /// </summary>
                private void LoadDifferents(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        if (xmlReader.LocalName.Equals("D", StringComparison.OrdinalIgnoreCase))
                        {
                            Differents.Add(new Different
                                               {
                                                   Summary = this,
                                                   Id = xmlReader.GetAttribute("Id"),
                                                   OtherId = xmlReader.GetAttribute("OtherId")
                                               });
                        }
                    }
                }

                /// <summary>
                /// Adds one Group per Group element. Setting IncludeString parses the Include list
                /// at load time.
                /// </summary>
                private void LoadGroups(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            Groups.Add(new Group
                                           {
                                               Summary = this,
                                               Name = xmlReader.GetAttribute("Name"),
                                               Text = xmlReader.GetAttribute("Text"),
                                               Choose = xmlReader.GetAttribute("Choose"),
                                               IncludeString = xmlReader.GetAttribute("Include")
                                           });
                        }
                    }
                }

                /// <summary>
                /// Adds one Code per Code element inside TCodes, in document order.
                /// </summary>
                private void LoadCodes(XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        if (xmlReader.LocalName.Equals("Code", StringComparison.OrdinalIgnoreCase))
                        {
                            Codes.Add(new Code
                                          {
                                              Name = xmlReader.GetAttribute("Name"),
                                              Text = xmlReader.GetAttribute("Text")
                                          });
                        }
                    }
                }
            }

            /// <summary>
            /// One scale. It counts answers into a raw score, optionally adds the K share, and
            /// converts the result to a T value through the Ts lookup rows for the given sex.
            /// </summary>
            public class Score : ScoreInfo
            {
                public class Description
                {
                    public int TValue { get; set; }

                    public string Text { get; set; }
                }

                /// <summary>
                /// One lookup row. K chooses between the K-corrected table (true) and the plain
                /// table (false), and Value is the raw or corrected score that maps to TValue.
                /// </summary>
                public class T
                {
                    public string Sex { get; set; }

                    public bool K { get; set; }

                    public int Value { get; set; }

                    public int TValue { get; set; }
                }

                private string[] _Include_U;

                private string[] _Include_T;

                private string[] _Include_F;

                /// <summary>
                /// Caches the raw score. Only a value above zero counts as cached, so a scale that
                /// scores 0 is recounted on every call.
                /// </summary>
                private double _Score;

                public Score()
                {
                    Ts = new List<T>();
                    Descriptions = new List<Description>();
                }

                public List<T> Ts { get; private set; }

                public List<Description> Descriptions { get; private set; }

                public string ItemNo { get; set; }

                public int Index { get; set; }

                public string Sex { get; set; }

                /// <summary>
                /// The three Include properties work the same way: the setter splits and trims a
                /// comma list, and the getter joins it back. The getter needs the array to be set,
                /// which is why OnWriteExendAttributes checks the field first.
                /// </summary>
                public string Include_U
                {
                    get
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        for (int i = 0; i < _Include_U.Length; i++)
                        {
                            if (i == _Include_U.Length - 1)
                            {
                                stringBuilder.Append(_Include_U[i]);
                            }
                            else
                            {
                                stringBuilder.AppendFormat("{0},", _Include_U[i]);
                            }
                        }
                        return stringBuilder.ToString();
                    }
                    set
                    {
                        // A blank or missing attribute leaves the array null, so GetScore skips
                        // that part and the attribute is not written back out.
                        if (string.IsNullOrWhiteSpace(value))
                        {
                            return;
                        }
                        _Include_U = value.Split(',');
                        for (int i = 0; i < _Include_U.Length; i++)
                        {
                            _Include_U[i] = _Include_U[i].Trim();
                        }
                    }
                }

                public string Include_T
                {
                    get
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        for (int i = 0; i < _Include_T.Length; i++)
                        {
                            if (i == _Include_T.Length - 1)
                            {
                                stringBuilder.Append(_Include_T[i]);
                            }
                            else
                            {
                                stringBuilder.AppendFormat("{0},", _Include_T[i]);
                            }
                        }
                        return stringBuilder.ToString();
                    }
                    set
                    {
                        if (string.IsNullOrWhiteSpace(value))
                        {
                            return;
                        }
                        _Include_T = value.Split(',');
                        for (int i = 0; i < _Include_T.Length; i++)
                        {
                            _Include_T[i] = _Include_T[i].Trim();
                        }
                    }
                }

                public string Include_F
                {
                    get
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        for (int i = 0; i < _Include_F.Length; i++)
                        {
                            if (i == _Include_F.Length - 1)
                            {
                                stringBuilder.Append(_Include_F[i]);
                            }
                            else
                            {
                                stringBuilder.AppendFormat("{0},", _Include_F[i]);
                            }
                        }
                        return stringBuilder.ToString();
                    }
                    set
                    {
                        if (string.IsNullOrWhiteSpace(value))
                        {
                            return;
                        }
                        _Include_F = value.Split(',');
                        for (int i = 0; i < _Include_F.Length; i++)
                        {
                            _Include_F[i] = _Include_F[i].Trim();
                        }
                    }
                }

                /// <summary>
                /// Returns the first Description, in file order, whose TValue is at or below this
                /// scale's T-K value. The descriptions therefore act as thresholds only if they are
                /// listed from highest TValue down. It returns null when none qualifies.
                /// </summary>
                public Description GetDescription(string sex)
                {
                    return Descriptions.FirstOrDefault(p => GetTKScore(sex) >= p.TValue);
                }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    base.OnReadExendAttributes(xmlReader);
                    ItemNo = xmlReader.GetAttribute("ItemNo");
                    // K is required; a missing attribute makes float.Parse throw. A K of 0 later
                    // switches scoring to the plain table.
                    K = float.Parse(xmlReader.GetAttribute("K"));
                    Include_U = xmlReader.GetAttribute("Include_U");
                    Include_T = xmlReader.GetAttribute("Include_T");
                    Include_F = xmlReader.GetAttribute("Include_F");
                    // Index is also required and must be an integer.
                    Index = int.Parse(xmlReader.GetAttribute("Index"));
                    Sex = xmlReader.GetAttribute("Sex");
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    base.OnWriteExendAttributes(xmlWriter);
                    xmlWriter.WriteAttributeString("Sex", Sex);
                    xmlWriter.WriteAttributeString("Index", Index.ToString());
                    xmlWriter.WriteAttributeString("ItemNo", ItemNo);
                    xmlWriter.WriteAttributeString("K", K.ToString());
                    // Each include list is written only if it was read non-blank, so reading and
                    // then writing gives back the same attributes.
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

                protected override void OnReadSubContent(XmlReader xmlReader)
                {
                    base.OnReadSubContent(xmlReader);
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        if (xmlReader.LocalName.Equals("T", StringComparison.OrdinalIgnoreCase))
                        {
                            // A T element's K text is compared to "true" ignoring case. This
                            // matches the "True" and "False" text written by OnWriteSubContent, so
                            // the rows survive a round trip.
                            Ts.Add(new T
                                       {
                                           Sex = xmlReader.GetAttribute("Sex"),
                                           K = xmlReader.GetAttribute("K").Equals("true", StringComparison.OrdinalIgnoreCase),
                                           TValue = int.Parse(xmlReader.GetAttribute("TValue")),
                                           Value = int.Parse(xmlReader.GetAttribute("Value"))
                                       });
                        }
                        else if (xmlReader.LocalName.Equals("Description", StringComparison.OrdinalIgnoreCase))
                        {
                            // The Description text is the element's content, and its TValue
                            // attribute sets the threshold used by GetDescription.
                            Descriptions.Add(new Description
                                                 {
                                                     TValue = int.Parse(xmlReader.GetAttribute("TValue")),
                                                     Text = xmlReader.ReadString()
                                                 });
                        }
                    }
                }

                protected override void OnWriteSubContent(XmlWriter xmlWriter)
                {
                    base.OnWriteSubContent(xmlWriter);
                    // All T rows are written first and all descriptions after them; the reader
                    // accepts them in any order.
                    foreach (T t in Ts)
                    {
                        xmlWriter.WriteStartElement("T");
                        xmlWriter.WriteAttributeString("Sex", t.Sex);
                        xmlWriter.WriteAttributeString("K", t.K.ToString());
                        xmlWriter.WriteAttributeString("Value", t.Value.ToString());
                        xmlWriter.WriteAttributeString("TValue", t.TValue.ToString());
                        xmlWriter.WriteEndElement();
                    }
                    foreach (Description description in Descriptions)
                    {
                        xmlWriter.WriteStartElement("Description");
                        xmlWriter.WriteAttributeString("TValue", description.TValue.ToString());
                        xmlWriter.WriteString(description.Text);
                        xmlWriter.WriteEndElement();
                    }
                }

                public float K { get; set; }

                /// <summary>
                /// Builds the raw score by counting answers and caches the result in _Score.
                /// </summary>
                public override double GetScore()
                {
                    if (_Score > 0.0)
                    {
                        return _Score;
                    }
                    // When ItemNo is set, the count of answers whose chosen option has that ItemNo
                    // replaces the running score.
                    if (!string.IsNullOrWhiteSpace(ItemNo))
                    {
                        _Score = Assessment.Result.Count(p => p.QuestionChoseEntity.ItemNo.Equals(ItemNo));
                    }
                    if (_Include_U != null && _Include_U.Length > 0)
                    {
                        // Adds answers whose chosen SerialCode is 30 and whose InternalId prefix
                        // is in the U list. Contains runs on the comma-joined Include_U string, so
                        // a three-character prefix matches wherever it appears in that text.
                        _Score += Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 30 && Include_U.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }
                    if (_Include_T != null && _Include_T.Length > 0)
                    {
                        // The same count for SerialCode 10 against the T list.
                        _Score += Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 10 && Include_T.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }
                    if (_Include_F != null && _Include_F.Length > 0)
                    {
                        // The same count for SerialCode 20 against the F list.
                        _Score += Assessment.Result.Count(p => p.QuestionChoseEntity.SerialCode == 20 && Include_F.Contains(p.QuestionChoseEntity.QuestionEntity.InternalId.Substring(0, 3)));
                    }
                    return _Score;
                }

                /// <summary>
                /// Adds half of K to the raw score and truncates toward zero. For example, a raw
                /// score of 12 with K = 5 gives 14.5, which becomes 14.
                /// </summary>
                public int KScore
                {
                    get
                    {
                        return (int)(GetScore() + K / 2f);
                    }
                }

                /// <summary>
                /// Returns the T value for this sex. When K is 0 it uses the plain table with the
                /// raw score; otherwise it uses the K table with KScore.
                /// </summary>
                public int GetTKScore(string sex)
                {
                    if (K == 0f)
                    {
                        return GetTScore(sex);
                    }
                    // An exact Value match wins. For example, with K rows at 10, 12 and 15 and a
                    // KScore of 13, there is no match, so the row at 12 supplies the T value.
                    T t = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == KScore);
                    if (t == null)
                    {
                        // Min and Max throw when this sex has no K rows. A missing value that lies
                        // inside the table range takes the T value of the nearest lower row.
                        int num = Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);
                        if (KScore < num)
                        {
                            // When the value is out of range, this returns the T value of the row
                            // at the table's Value bound.
                            return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == num).TValue;
                        }
                        int num2 = Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                        if (KScore > num2)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == num2).TValue;
                        }
                        t = Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < KScore).OrderByDescending(p => p.Value).First();
                    }
                    return t.TValue;
                }

                /// <summary>
                /// Works like GetTKScore but looks up the supplied fen. The out-of-range checks
                /// compare against fen.
                /// </summary>
                public int GetTKScore_a(string sex, int zongfeng, int fen)
                {
                    if (K == 0f)
                    {
                        // With K at 0, fen is ignored and zongfeng is looked up in the plain table
                        // instead.
                        return GetTScore_a(sex, zongfeng);
                    }
                    T t = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && p.K && p.Value == fen);
                    if (t == null)
                    {
                        int num = Ts.Where(p => p.Sex.Equals(sex) && p.K).Min(p => p.Value);
                        if (fen < num)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == num).TValue;
                        }
                        int num2 = Ts.Where(p => p.Sex.Equals(sex) && p.K).Max(p => p.Value);
                        if (fen > num2)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && p.K && p.Value == num2).TValue;
                        }
                        t = Ts.Where(p => p.Sex.Equals(sex) && p.K && p.Value < fen).OrderByDescending(p => p.Value).First();
                    }
                    return t.TValue;
                }

                /// <summary>
                /// Same lookup as GetTScore, but with the supplied zongfeng in place of the
                /// computed raw score.
                /// </summary>
                public int GetTScore_a(string sex, int zongfeng)
                {
                    T t = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == zongfeng);
                    if (t == null)
                    {
                        // Like the other lookups, this throws when the sex has no plain rows. A
                        // value below the lowest row uses that row, and one above the highest row
                        // uses that row.
                        int num = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);
                        if (zongfeng < num)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == num).TValue;
                        }
                        int num2 = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                        if (zongfeng > num2)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == num2).TValue;
                        }
                        t = Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < zongfeng).OrderByDescending(p => p.Value).First();
                    }
                    return t.TValue;
                }

                /// <summary>
                /// Looks up the raw score in the plain table for this sex. The same exact, bound
                /// and nearest-lower rules apply as in GetTKScore.
                /// </summary>
                public int GetTScore(string sex)
                {
                    // The raw score is a double, so only whole-number scores can match a row's
                    // Value exactly; other values fall through to the nearest-lower row.
                    var score = GetScore();
                    T t = Ts.FirstOrDefault(p => p.Sex.Equals(sex) && !p.K && p.Value == score);
                    if (t == null)
                    {
                        int num = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Min(p => p.Value);
                        if (score < num)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == num).TValue;
                        }
                        int num2 = Ts.Where(p => p.Sex.Equals(sex) && !p.K).Max(p => p.Value);
                        if (score > num2)
                        {
                            return Ts.First(p => p.Sex.Equals(sex) && !p.K && p.Value == num2).TValue;
                        }
                        t = Ts.Where(p => p.Sex.Equals(sex) && !p.K && p.Value < score).OrderByDescending(p => p.Value).First();
                    }
                    return t.TValue;
                }
            }

            /// <summary>
            /// Adds nothing to LevelInfo; it exists so that CreateLevel returns a type of this
            /// assessment.
            /// </summary>
            public class Level : LevelInfo
            {
            }
        }

        /// <summary>
        /// Creates the nested Assessment and fills it from the reader, so the scales, tables and
        /// summary lists are ready before any scoring.
        /// </summary>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            Assessment assessment = new Assessment();
            assessment.ReadFromXml(xmlReader);
            return assessment;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // An open child form whose title equals CategoryName is brought to the front instead
            // of opening a second editor, so each category has one editor at a time.
            Form[] mdiChildren = mdiParent.MdiChildren;
            foreach (Form form in mdiChildren)
            {
                if (form.Text.Equals(CategoryName))
                {
                    form.Activate();
                    return;
                }
            }
            EditAssessmentFactor editAssessmentFactor = new EditAssessmentFactor
            {
                Text = CategoryName,
                MdiParent = mdiParent
            };
            editAssessmentFactor.Show();
        }

        public override Common.TestQuestion.ITestWindow TestWindow
        {
            // Returns a new DefaultAnswer on every read, so callers that need one window should
            // keep the instance.
            get { return new DefaultAnswer(); }
        }
    }
}
