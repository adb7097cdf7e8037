/*
 * Turns menu-definition XML into Page, Group and MenuItem objects: ReadPages walks each Page
 * element under the root, ReadGroup each Group in it and ReadMenuItem each MenuItem recursively,
 * while ReadBool and ReadInt give false or 0 for absent attributes. The public Load methods only
 * open the XML from a file or stream and hand it to the internal readers, which ConnectBase and
 * AutoRunManager also call directly. Page categories are matched by Id against a given collection
 * or, when none is given, against the same document's Category elements.
 */
using System;
using System.IO;
using System.Xml;
using SystemKernel.Plugins.Menu;

namespace SystemKernel.Plugins.Manager
{
    /// <summary>
    /// 读取菜单定义：插件嵌入的 Menu.xml（由 [MenuInfo] 指明资源名）、主窗体自己的 WinForms.Resources.Menu.xml 与
    /// DockPanel.xml，以及配置文件夹中的 workspace.cfg、shortcut.cfg、workflow.cfg 都用同一种格式，规定如下：
    /// <code>
    /// &lt;Plugin Name="读卡" Description="答题卡读卡" About="关于对话框中的说明"&gt;     根元素名不限；三个特性只用于插件
    ///   &lt;Category Id="Scale" Text="量表" Order="1" /&gt;            页类别；Text 不可为空；Order 小的在前
    ///   &lt;Page Text="测评" KeyTip="C" Order="10" Category="Scale"&gt;   功能区页；Category 为某个 Category 的 Id，
    ///                                                                    不写时为顶层页；Order 默认 0
    ///     &lt;Group Text="读卡" KeyTip="R" AllowMinimize="true"&gt;         页中的组
    ///       &lt;MenuItem Id="ReadCard.ReadCard"                           唯一标识：按钮名，也是权限表中的菜单 Id
    ///                 Text="读卡"                                        显示文字，也传给命令的 Text
    ///                 Class="ReadCard.Commands.ReadCardCommand"          命令类全名（AbstractCommand 的子类），
    ///                                                                    先在所有者（插件）的程序集中查找
    ///                 Type="Button"                                      Button（默认）、CheckButton 或 DropDown
    ///                 Enabled="false"                                    默认 false：插件菜单由用户授权打开；
    ///                                                                    主窗体自己的菜单写 true
    ///                 Glyph="a1_16x16" LargeGlyph="a1_32x32"             图标资源名（WinFormsResourceService）
    ///                 KeyTip="D" ShortCut="CtrlR"                        ShortCut 为 Shortcut 枚举名
    ///                 Style="1"                                          RibbonItemStyles 的数值，默认 0
    ///                 BeginGroup="false" InApplicationMenu="false"       这四个布尔特性默认 false
    ///                 AutoRun="false" Dynamic="false"
    ///                 ContextMenu="MDI"&gt;                                 可省；MDI 表示加入多文档标签的右键菜单
    ///         &lt;MenuItem ... /&gt;                                           DropDown 的子项，特性同上
    ///       &lt;/MenuItem&gt;
    ///     &lt;/Group&gt;
    ///   &lt;/Page&gt;
    ///   &lt;SidePanel Id="5b7e2f0a-0c51-4d6e-9a43-2f1d8c7b6a10"          不带括号的 GUID
    ///              Caption="读卡" Glyph="a1_16x16"
    ///              Dock="Left"                                          SidePanelStyle：None、Top、Bottom、Left、Right、Fill
    ///              Class="ReadCard.Views.CardPad"                       实现 ISidePanel 的控件类全名
    ///              MenuId="ReadCard.ReadCard"                           授权该菜单时停靠窗口才可用
    ///              Enabled="false" /&gt;                                  默认 false（主窗体 DockPanel.xml 中的总是可用）
    ///   &lt;Option Text="答题设置" Class="Common.Options.AnswerOption" /&gt; 选项页，实现 IOption 的控件类全名
    /// &lt;/Plugin&gt;
    /// </code>
    /// Category、Page、SidePanel、Option 都是根元素的直接子元素。配置文件只用到其中一部分：
    /// workspace.cfg 是 Category 和 Page（每页必须写 Category；页中 MenuItem 只需 Id，指向已有的菜单）；
    /// shortcut.cfg 是根元素下的一列 &lt;MenuItem Id="..." /&gt;（快速访问工具栏）；
    /// workflow.cfg 的根元素带 IconStyle（NavBarGroupStyle 的数值），其下是 Group，组中 MenuItem 写 Id 和 Text。
    /// </summary>
    public static class PageManager
    {
        /// <summary>
        /// 读取文件中的页类别
        /// </summary>
        public static PageCategoryCollection LoadPageCategory(string fileName)
        {
            // The file is parsed again on every call; nothing is cached between calls.
            return ReadCategories(LoadDocument(fileName));
        }

        /// <summary>
        /// 读取文件中的页；页的 Category 在给定的类别中查找
        /// </summary>
        public static PageCollection LoadPages(string fileName, PageCategoryCollection categorys)
        {
            // A null categorys falls back to the file's own Category elements, and the menu items
            // get a null ClassType because no owner type is passed.
            return ReadPages(LoadDocument(fileName), categorys, null);
        }

        /// <summary>
        /// 读取流中的页；categorys 为 null 时使用同一文档中的 Category；ownerType 为菜单的所有者类型
        /// </summary>
        public static PageCollection LoadPages(Stream stream, PageCategoryCollection categorys, Type ownerType)
        {
            return ReadPages(LoadDocument(stream), categorys, ownerType);
        }

        /// <summary>
        /// Exceptions from XmlDocument.Load for a missing or malformed file reach the caller
        /// unchanged.
        /// </summary>
        internal static XmlDocument LoadDocument(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);
            return doc;
        }

        internal static XmlDocument LoadDocument(Stream stream)
        {
            // Checked explicitly because GetManifestResourceStream returns null for an unknown
            // resource name.
            if (stream == null)
                throw new ArgumentNullException("stream", "菜单定义资源不存在。");
            var doc = new XmlDocument();
            doc.Load(stream);
            return doc;
        }

        internal static PageCategoryCollection ReadCategories(XmlDocument doc)
        {
            var result = new PageCategoryCollection();
            // SelectNodes("Category") matches only direct children of the root; the categories
            // keep document order and are not sorted by Order here.
            foreach (XmlElement element in doc.DocumentElement.SelectNodes("Category"))
            {
                // A Category without Order gets 0; a non-numeric Order throws FormatException from
                // int.Parse.
                result.Add(new PageCategory
                               {
                                   Id = element.GetAttribute("Id"),
                                   Text = element.GetAttribute("Text"),
                                   Order = ReadInt(element, "Order")
                               });
            }
            return result;
        }

        internal static PageCollection ReadPages(XmlDocument doc, PageCategoryCollection categorys, Type ownerType)
        {
            if (categorys == null)
                categorys = ReadCategories(doc);
            var result = new PageCollection();
            // Pages are added in document order; Order is stored on each page but not used for
            // sorting here.
            foreach (XmlElement pageElement in doc.DocumentElement.SelectNodes("Page"))
            {
                var page = new Page
                               {
                                   Text = pageElement.GetAttribute("Text"),
                                   KeyTip = pageElement.GetAttribute("KeyTip"),
                                   Order = ReadInt(pageElement, "Order"),
                                   Category = categorys.FindById(pageElement.GetAttribute("Category"))
                               };
                foreach (XmlElement groupElement in pageElement.SelectNodes("Group"))
                {
                    page.Groups.Add(ReadGroup(groupElement, page, ownerType));
                }
                result.Add(page);
            }
            return result;
        }

        internal static Group ReadGroup(XmlElement element, Page page, Type ownerType)
        {
            var group = new Group
                            {
                                Text = element.GetAttribute("Text"),
                                KeyTip = element.GetAttribute("KeyTip"),
                                AllowMinimize = ReadBool(element, "AllowMinimize"),
                                ParentPage = page
                            };
            // Only MenuItem elements directly under the Group are read here; deeper ones come
            // through the recursion in ReadMenuItem.
            foreach (XmlElement itemElement in element.SelectNodes("MenuItem"))
            {
                group.Items.Add(ReadMenuItem(itemElement, group, ownerType));
            }
            return group;
        }

        internal static MenuItem ReadMenuItem(XmlElement element, Group group, Type ownerType)
        {
            // String properties come from GetAttribute, so an absent attribute gives an empty
            // string rather than null; booleans default to false and Style to 0 through the
            // helpers.
            var item = new MenuItem
                           {
                               Id = element.GetAttribute("Id"),
                               Text = element.GetAttribute("Text"),
                               ClassName = element.GetAttribute("Class"),
                               Glyph = element.GetAttribute("Glyph"),
                               LargeGlyph = element.GetAttribute("LargeGlyph"),
                               KeyTip = element.GetAttribute("KeyTip"),
                               ShortCut = element.GetAttribute("ShortCut"),
                               ContextMenu = element.GetAttribute("ContextMenu"),
                               Enabled = ReadBool(element, "Enabled"),
                               BeginGroup = ReadBool(element, "BeginGroup"),
                               InApplicationMenu = ReadBool(element, "InApplicationMenu"),
                               AutoRun = ReadBool(element, "AutoRun"),
                               Dynamic = ReadBool(element, "Dynamic"),
                               Style = ReadInt(element, "Style"),
                               ParentGroup = group,
                               ClassType = ownerType
                           };
            // Without a Type attribute ItemType is left as MenuItem initializes it; otherwise the
            // name is parsed ignoring case, so "dropdown" also works, and an unknown name throws
            // ArgumentException.
            if (element.HasAttribute("Type"))
                item.ItemType = (MenuItemType) Enum.Parse(typeof (MenuItemType), element.GetAttribute("Type"), true);
            // Each nested MenuItem is read with the same group and owner type but goes only into
            // its parent's Items, not into group.Items; nesting depth is limited only by the XML.
            foreach (XmlElement subElement in element.SelectNodes("MenuItem"))
            {
                item.Items.Add(ReadMenuItem(subElement, group, ownerType));
            }
            return item;
        }

        internal static bool ReadBool(XmlElement element, string name)
        {
            // An absent attribute gives false; a present one must satisfy bool.Parse, which
            // accepts "true" or "false" in any letter case, so Enabled="True" gives true and
            // Enabled="1" throws FormatException.
            return element.HasAttribute(name) && bool.Parse(element.GetAttribute(name));
        }

        internal static int ReadInt(XmlElement element, string name)
        {
            // An absent attribute gives 0; a present one goes through int.Parse, so Order="10"
            // gives 10 while an empty or non-numeric value throws FormatException.
            return element.HasAttribute(name) ? int.Parse(element.GetAttribute(name)) : 0;
        }
    }
}
