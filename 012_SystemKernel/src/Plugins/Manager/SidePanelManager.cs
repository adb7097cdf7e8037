/*
 * Reads SidePanel elements from an XML stream into a SidePanelCollection. The static OwnerType
 * must be set before LoadDockPanels is called, because its current value is stamped on every panel
 * read. It also stays set for later calls.
 */
using System;
using System.IO;
using System.Xml;
using SystemKernel.Forms;

namespace SystemKernel.Plugins.Manager
{
    /// <summary>
    /// 读取停靠窗口定义（SidePanel 元素，格式见 PageManager）
    /// </summary>
    public static class SidePanelManager
    {
        /// <summary>
        /// 下一次读取的停靠窗口的所有者类型
        /// </summary>
        public static Type OwnerType { get; set; }

        public static SidePanelCollection LoadDockPanels(Stream stream)
        {
            return ReadDockPanels(PageManager.LoadDocument(stream), OwnerType);
        }

        internal static SidePanelCollection ReadDockPanels(XmlDocument doc, Type ownerType)
        {
            var result = new SidePanelCollection();
            // Only direct children of the root are read; a missing attribute gives an empty
            // string.
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("SidePanel"))
            {
                var panel = new SidePanel
                                {
                                    Id = element.GetAttribute("Id"),
                                    Caption = element.GetAttribute("Caption"),
                                    Glyph = element.GetAttribute("Glyph"),
                                    ClassName = element.GetAttribute("Class"),
                                    MenuId = element.GetAttribute("MenuId"),
                                    Enabled = PageManager.ReadBool(element, "Enabled"),
                                    OwnerType = ownerType
                                };
                // Dock is optional; when present it is parsed case-insensitively, and an unknown
                // value throws ArgumentException, which ends the whole read.
                if (element.HasAttribute("Dock"))
                    panel.DockStyle = (SidePanelStyle) Enum.Parse(typeof (SidePanelStyle), element.GetAttribute("Dock"), true);
                result.Add(panel);
            }
            return result;
        }
    }
}
