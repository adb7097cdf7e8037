// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.ApplicationMenu, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>应用程序菜单：菜单项加右侧面板（RightPaneControlContainer）。</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container) : base(container)
        {
        }

        public PopupControlContainer RightPaneControlContainer { get; set; }

        /// <summary>
        /// This stub's drop-down stores this container but never shows it. DevExpress shows it
        /// below the menu items.
        /// </summary>
        public PopupControlContainer BottomPaneControlContainer { get; set; }

        public bool ShowRightPane { get; set; }

        public int RightPaneWidth { get; set; }

        /// <summary>左边是各菜单项，右边是 RightPaneControlContainer（有时）。</summary>
        internal override ToolStripDropDown CreateDropDown()
        {
            var pane = RightPaneControlContainer;
            // Here the right pane also appears when ShowRightPane is false, as long as the
            // container holds any controls. In DevExpress the right pane appears only when
            // ShowRightPane is true.
            bool showPane = pane != null && (ShowRightPane || pane.Controls.Count > 0);
            var drop = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
            var items = new ToolStrip
                            {
                                Dock = DockStyle.Left,
                                LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow,
                                GripStyle = ToolStripGripStyle.Hidden,
                                AutoSize = false,
                                Width = 160
                            };
            BarItemPresenter.AddLinks(items.Items, ShownLinks, false, null, null);
            foreach (ToolStripItem item in items.Items)
            {
                item.TextAlign = ContentAlignment.MiddleLeft;
                item.ImageAlign = ContentAlignment.MiddleLeft;
                item.Click += (s, e) => drop.Close();
            }
            var content = new Panel();
            if (showPane)
            {
                if (pane.Parent != null) pane.Parent.Controls.Remove(pane);
                pane.Dock = DockStyle.Fill;
                pane.Visible = true;
                content.Controls.Add(pane);
            }
            content.Controls.Add(items);
            int height = Math.Max(items.GetPreferredSize(Size.Empty).Height, showPane ? Math.Max(pane.Height, 200) : 0);
            content.Size = new Size(items.Width + (showPane ? (RightPaneWidth > 0 ? RightPaneWidth : 250) : 0), Math.Max(height, 60));
            var host = new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            drop.Items.Add(host);
            drop.Size = new Size(content.Width + 2, content.Height + 2);
            drop.Closed += (s, e) =>
                           {
                               if (showPane) content.Controls.Remove(pane);
                           };
            return drop;
        }
    }
}
