/*
 * Holds a list of named options, each with a duration number, a score range and a chosen index,
 * and converts that list to and from XML text. UnSerialization turns a string into a UTF-8 stream
 * and passes its reader to ReadContinuous. ReadContinuous hands each Continuous element's subtree
 * to ReadOption, which builds one Option from each Option element's attributes. Serialization
 * writes the same element and attribute layout back, with the score as "min~max" so
 * ParseScoreRange can read it again. Only this class and derived tests can assign the result to
 * the Continuous property.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Data;

namespace Symptom.Tests
{
    /// <summary>
    /// 持续时间的试验
    /// </summary>
    public abstract class TestContinuous : Common.TestBase
    {
        /// <summary>
        /// Owns the Options list; its reading methods add to the list rather than replace it.
        /// </summary>
        public class ContinuousOption
        {
            public class Option
            {
                public string Name { get; set; }
                private int _Continuous;
                public int Continuous
                {
                    get
                    {
                        return _Continuous;
                    }
                    set
                    {
                        _Continuous = value;
                    }
                }
                public int MinScore { get; set; }
                public int MaxScore { get; set; }

                /// <summary>
                /// For example, MinScore 3 and MaxScore 7 give "3~7", the form the score attribute
                /// and ParseScoreRange use.
                /// </summary>
                public string GetScoreRange()
                {
                    return string.Format("{0}~{1}", MinScore, MaxScore);
                }

                public void ParseContinuous(string continuous)
                {
                    // A string that is not an integer sets the value to 0, because TryParse writes
                    // 0 when it fails.
                    int.TryParse(continuous, out _Continuous);
                    
                }

                public int ChooseIndex { get; set; }

                public void ParseScoreRange(string scoreRange)
                {
                    // Null, empty or a string without '~' leaves MinScore and MaxScore as they
                    // were.
                    if (string.IsNullOrEmpty(scoreRange))
                        return;
                    string[] tmp = scoreRange.Split(new char[] { '~' });
                    if (tmp.Length < 2)
                        return;
                    int min, max;
                    // Only the first two parts count: "3~7" gives 3 and 7, "x~7" gives 0 and 7,
                    // and "1~2~3" gives 1 and 2.
                    int.TryParse(tmp[0], out min);
                    int.TryParse(tmp[1], out max);
                    MinScore = min;
                    MaxScore = max;
                }
            }

            public ContinuousOption()
            {
                Options = new List<Option>();
            }
            public List<Option> Options { get; private set; }

            /// <summary>
            /// Reads to the end of the reader and adds an Option for every Option element at any
            /// depth, keeping the entries already in the list.
            /// </summary>
            public void ReadOption(XmlReader xmlReader)
            {
                while (xmlReader.Read())
                {
                    if (!(xmlReader.NodeType == XmlNodeType.Element))
                        continue;
                    if (xmlReader.LocalName.Equals("Option"))
                    {
                        Option option = new Option();
                        int tmp, choose;
                        // A missing attribute comes back as null, so TryParse leaves 0 for
                        // continuous and choose.
                        int.TryParse(xmlReader.GetAttribute("continuous"), out tmp);
                        int.TryParse(xmlReader.GetAttribute("choose"), out choose);

                        option.Name = xmlReader.GetAttribute("name");
                        option.Continuous = tmp;
                        option.ChooseIndex = choose;
                        option.ParseScoreRange(xmlReader.GetAttribute("score"));

                        Options.Add(option);
                    }
                }
            }

            public void ReadContinuous(XmlReader xmlReader)
            {
                while (xmlReader.Read())
                {
                    if (!(xmlReader.NodeType == XmlNodeType.Element))
                        continue;
                    if (xmlReader.LocalName.Equals("Continuous"))
                    {
                        // ReadSubtree limits ReadOption to this element's content, and the outer
                        // loop then carries on after the Continuous element.
                        ReadOption(xmlReader.ReadSubtree());
                    }
                }
            }

            /// <summary>
            /// Matches names ignoring case; with duplicate names the first in list order wins, and
            /// an unknown name gives null.
            /// </summary>
            public Option this[string name]
            {
                get
                {
                    foreach (Option it in Options)
                    {
                        if (it.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                            return it;
                    }
                    return null;
                }
            }

            public void UnSerialization(string context)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The text is encoded to UTF-8 bytes so XmlReader can read it from a rewound
                    // stream; parsed options are appended to Options.
                    byte[] bytes = Encoding.UTF8.GetBytes(context);
                    ms.Write(bytes, 0, bytes.Length);
                    ms.Position = 0;
                    using (XmlReader xmlReader = XmlReader.Create(ms))
                    {
                        ReadContinuous(xmlReader);
                    }
                }
            }

            public string Serialization()
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings() { Encoding = Encoding.UTF8, Indent = true });
                    try
                    {
                        writer.WriteStartElement("Continuous");
                      
                        foreach (Option it in Options)
                        {
                            writer.WriteStartElement("Option");
                            writer.WriteAttributeString("name", it.Name);
                            writer.WriteAttributeString("continuous", it.Continuous.ToString());
                            writer.WriteAttributeString("score", it.GetScoreRange());
                            writer.WriteAttributeString("choose", it.ChooseIndex.ToString());
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    finally
                    {
                        // Closing the writer flushes its buffered output into ms, so the stream
                        // must not be read before this point.
                        if (writer != null)
                        {
                            writer.Close();
                        }
                    }
                    // Rewinds to the start so the whole written document is copied into the byte
                    // array and decoded as UTF-8.
                    ms.Position = 0;
                    byte[] bytes = new byte[ms.Length];
                    ms.Read(bytes, 0, bytes.Length);
                    return Encoding.UTF8.GetString(bytes);
                }
            }

            /// <summary>
            /// Starts from a new, empty list and reads from the reader's current position to its
            /// end.
            /// </summary>
            public static ContinuousOption LoadContinuous(XmlReader xmlReader)
            {
                ContinuousOption tmp = new ContinuousOption();
                tmp.ReadContinuous(xmlReader);
                return tmp;
            }
        }

        public ContinuousOption Continuous { get; protected set; }
    }
}
