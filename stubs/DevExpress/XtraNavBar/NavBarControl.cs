// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraNavBar.NavBarControl, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    /// <summary>导航栏：依次列出可见的组（标题）和组中可见的链接（可点击的链接文字）。</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        /// <summary>
        /// Draws the bar as a scrolling panel with one bold label per visible group, followed by a
        /// link label per visible link. The panel is rebuilt from scratch when the group list
        /// changes and no update is open. Unlike DevExpress, it ignores PaintStyleKind,
        /// OptionsNavPane, ActiveGroup and each group's Expanded state.
        /// </summary>
        private int updateCount;

        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups = new NavGroupCollection();
            Groups.Changed += (s, e) => Rebuild();
            Items = new NavItemCollection();
            OptionsNavPane = new OptionsNavPane();
        }

        public NavGroupCollection Groups { get; private set; }

        public NavItemCollection Items { get; private set; }

        public NavBarGroup ActiveGroup { get; set; }

        public OptionsNavPane OptionsNavPane { get; private set; }

        public NavBarViewKind PaintStyleKind { get; set; }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            Rebuild();
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        private void Rebuild()
        {
            if (updateCount > 0) return;
            SuspendLayout();
            var old = new List<Control>();
            foreach (Control control in Controls) old.Add(control);
            Controls.Clear();
            foreach (var control in old) control.Dispose();
            var added = new List<Control>();
            foreach (var group in Groups)
            {
                if (!group.Visible) continue;
                added.Add(new Label
                              {
                                  Text = group.Caption,
                                  Dock = DockStyle.Top,
                                  Height = 24,
                                  TextAlign = ContentAlignment.MiddleLeft,
                                  Font = new Font(Font, FontStyle.Bold),
                                  BackColor = SystemColors.Control
                              });
                foreach (var link in group.VisibleItemLinks)
                {
                    var current = link;
                    var label = new LinkLabel
                                    {
                                        Text = (link.Item.SmallImage != null ? "      " : "  ") + link.Caption,
                                        Dock = DockStyle.Top,
                                        Height = 22,
                                        TextAlign = ContentAlignment.MiddleLeft,
                                        Image = link.Item.SmallImage,
                                        ImageAlign = ContentAlignment.MiddleLeft,
                                        LinkArea = new LinkArea(link.Item.SmallImage != null ? 6 : 2, link.Caption.Length)
                                    };
                    label.LinkClicked += (s, e) => current.PerformClick();
                    added.Add(label);
                }
            }
            // Controls docked to the top stack in reverse order of addition.
            for (int i = added.Count - 1; i >= 0; i--) Controls.Add(added[i]);
            ResumeLayout(true);
        }
    }
}
