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
        private ToolStripControlHost rightHost;

        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container) : base(container)
        {
        }

        public PopupControlContainer RightPaneControlContainer { get; set; }

        public PopupControlContainer BottomPaneControlContainer { get; set; }

        public bool ShowRightPane { get; set; }

        public int RightPaneWidth { get; set; }

        internal override void AddExtraContent(ContextMenuStrip menu)
        {
            var pane = RightPaneControlContainer;
            if (pane == null || !ShowRightPane && pane.Controls.Count == 0) return;
            if (rightHost != null) rightHost.Control.Parent = null;
            pane.Visible = true;
            pane.Size = new Size(RightPaneWidth > 0 ? RightPaneWidth : 250, Math.Max(pane.Height, 200));
            rightHost = new ToolStripControlHost(pane) { AutoSize = false, Size = pane.Size };
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add(rightHost);
        }
    }
}
