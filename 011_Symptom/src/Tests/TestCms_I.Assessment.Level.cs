/*
 * Models one assessment level that adds a probability value and a list of nested levels to the
 * base level's XML reading and writing. The overridden hooks read and write a Percent attribute
 * and a Group element holding Level elements. Each nested Level element is loaded by a new Level
 * on its own subtree, so its Percent and any deeper Group are read by these same hooks. When
 * writing, each child gets only its Name, Score range and optional Description.
 */
using System;
using System.Collections.Generic;
using Common;
using System.Xml;
using Data.DataModel;

namespace Symptom.Tests
{
    public partial class TestCms_I
    {
        public partial class Assessment
        {
            /// <summary>
            /// 评估等级
            /// </summary>
            public class Level : AssessmentInfo.LevelInfo
            {
                /// <summary>
                /// Stays 0 unless a parsed Percent attribute sets it.
                /// </summary>
                private double _Percent;

                /// <summary>
                /// 概率
                /// </summary>
                public double Percent
                {
                    get { return _Percent; }
                    set { _Percent = value; }
                }

                public Level()
                {
                    // Created here so that the Count check when writing and the Add calls when
                    // loading never meet a null list.
                    Children = new List<LevelInfo>();
                }

                public List<LevelInfo> Children { get; private set; }

                protected override void OnReadExendAttributes(XmlReader xmlReader)
                {
                    double d;
                    // A missing or unparseable attribute leaves d at 0, so Percent becomes 0 and
                    // nothing throws. Parsing here and ToString when writing both use the current
                    // culture.
                    double.TryParse(xmlReader.GetAttribute("Percent"), out d);
                    Percent = d;
                }

                protected override void OnWriteExendAttributes(XmlWriter xmlWriter)
                {
                    xmlWriter.WriteAttributeString("Percent", Percent.ToString());
                }

                protected override void OnReadSubContent(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        // Every Group element found while reading this level's content is handed
                        // on as its own subtree. Other elements are skipped.
                        if (xmlReader.LocalName.Equals("Group", StringComparison.OrdinalIgnoreCase))
                        {
                            // ReadSubtree keeps LoadChildren inside this one Group, so it cannot
                            // read past the Group's end.
                            LoadChildren(xmlReader.ReadSubtree());
                        }
                    }
                }

                private void LoadChildren(System.Xml.XmlReader xmlReader)
                {
                    while (xmlReader.Read())
                    {
                        if (xmlReader.NodeType != XmlNodeType.Element) continue;

                        if (xmlReader.LocalName.Equals("Level", StringComparison.OrdinalIgnoreCase))
                        {
                            // Each child is a full Level, which is why nesting can go on to any
                            // depth when reading.
                            Level lv = new Level();
                            lv.LoadLevelFromXml(xmlReader.ReadSubtree());
                            Children.Add(lv);
                        }
                    }
                }

                protected override void OnWriteSubContent(System.Xml.XmlWriter xmlWriter)
                {
                    // With no children, no empty Group element is written.
                    if (Children.Count == 0) return;

                    xmlWriter.WriteStartElement("Group");
                    foreach (LevelInfo lv in Children)
                    {
                        xmlWriter.WriteStartElement("Level");
                        xmlWriter.WriteAttributeString("Name", lv.Name);
                        // GetNumberRange joins MinScore and MaxScore into the single Score text
                        // that the reading side splits again.
                        xmlWriter.WriteAttributeString("Score", GetNumberRange(lv.MinScore, lv.MaxScore));
                        if (!string.IsNullOrWhiteSpace(lv.Description))
                        {
                            xmlWriter.WriteStartElement("Description");
                            xmlWriter.WriteString(lv.Description);
                            xmlWriter.WriteEndElement();
                        }
                        xmlWriter.WriteEndElement();

                    }


                    xmlWriter.WriteEndElement();
                }
            }
        }
    }
}
