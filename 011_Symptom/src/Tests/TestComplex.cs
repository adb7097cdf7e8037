/*
 * Converts a title and a list of numbered options to and from an XML string. Serialization writes
 * a Complex root holding a Title element and an Options element, with one Option element per entry
 * carrying serial, choose and content attributes. UnSerialization writes the string as UTF-8 bytes
 * into a memory stream and walks it with ReadComplex, which hands the Options subtree to
 * ReadOption. Reading appends to Options and never clears it, so two reads into one instance
 * accumulate entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Common;
using System.Xml;

namespace Symptom.Tests
{
    public abstract class TestComplex : TestBase
    {
        /// <summary>
        /// Only this class and its subclasses can assign this.
        /// </summary>
        public ComplexOption Complex { get; protected set; }

        #region nested type

        public class ComplexOption
        {
            #region fields

            private List<Option> options;
            private string title;

            #endregion

            #region member

            /// <summary>
            /// Options starts as an empty list, so ReadOption and Serialization can use it without
            /// null checks.
            /// </summary>
            public ComplexOption()
            {
                Options = new List<Option>();
            }

            #endregion

            #region inner type

            public class Option
            {
                public int Serial { get; set; }
                /// <summary>
                /// Holds -1 when the choose attribute is absent or not an integer.
                /// </summary>
                public int ChooseIndex { get; set; }
                public string Content { get; set; }
            }

            #endregion

            #region properties

            public List<Option> Options
            {
                get { return options; }
                private set { options = value; }
            }

            public string Title
            {
                get { return title; }
                set { title = value; }
            }

            #endregion

            public void ReadOption(XmlReader xmlReader)
            {
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element) continue;
                    // Option elements are matched at any depth of the reader passed in.
                    if (xmlReader.LocalName.Equals("Option"))
                    {
                        Option option = new Option();

                        int Serial;
                        // A failed parse, from a missing or non-numeric serial, leaves Serial at
                        // 0, so serial="x" is stored as 0.
                        int.TryParse(xmlReader.GetAttribute("serial"), out Serial);

                        int chooseIndex;
                        // A missing choose gives -1 rather than 0, keeping it apart from a real
                        // choice of index 0.
                        if (int.TryParse(xmlReader.GetAttribute("choose"), out chooseIndex)) option.ChooseIndex = chooseIndex;
                        else option.ChooseIndex = -1;

                        option.Serial = Serial;
                        option.Content = xmlReader.GetAttribute("content");
                        Options.Add(option);
                    }
                }
            }

            public void ReadComplex(XmlReader xmlReader)
            {
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType != XmlNodeType.Element) continue;

                    if (xmlReader.LocalName.Equals("Title"))
                    {
                        // Reads the text content of the Title element; a later Title element
                        // overwrites an earlier one.
                        Title = xmlReader.ReadString();
                    }

                    else if (xmlReader.LocalName.Equals("Options"))
                    {

                        // The subtree reader stops at the end of the Options element, so
                        // ReadOption sees only that element's descendants.
                        ReadOption(xmlReader.ReadSubtree());
                    }
                }
            }

            public void UnSerialization(string context)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    var buffer = UTF8Encoding.UTF8.GetBytes(context);
                    stream.Write(buffer, 0, buffer.Length);
                    // Rewinds after writing so the XmlReader starts from the first byte.
                    stream.Position = 0;
                    using (var xmlReader = XmlReader.Create(stream))
                    {
                        ReadComplex(xmlReader);
                    }
                }
            }

            public string Serialization()
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // The writer must be disposed before the stream is read at the end, because
                    // disposal flushes its buffered output.
                    using (var xmlWirter = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = UTF8Encoding.UTF8, Indent = true }))
                    {
                        xmlWirter.WriteStartElement("Complex");

                        xmlWirter.WriteStartElement("Title");
                        xmlWirter.WriteString(Title);
                        xmlWirter.WriteEndElement();

                        xmlWirter.WriteStartElement("Options");
                        foreach (Option option in Options)
                        {
                            xmlWirter.WriteStartElement("Option");
                            xmlWirter.WriteAttributeString("serial", option.Serial.ToString());
                            xmlWirter.WriteAttributeString("choose", option.ChooseIndex.ToString());
                            xmlWirter.WriteAttributeString("content", option.Content);
                            xmlWirter.WriteEndElement();
                        }
                        xmlWirter.WriteEndElement();
                        xmlWirter.WriteEndElement();
                    }

                    // Rewinds so the whole written output is read back into the buffer.
                    stream.Position = 0;
                    var buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    return UTF8Encoding.UTF8.GetString(buffer);
                }
            }

            /// <summary>
            /// Builds a new instance, so entries never mix with those of an existing one.
            /// </summary>
            public static ComplexOption LoadComplex(XmlReader xmlReader)
            {
                ComplexOption complexoption = new ComplexOption();
                complexoption.ReadComplex(xmlReader);
                return complexoption;
            }
        }

        #endregion
    }
}
