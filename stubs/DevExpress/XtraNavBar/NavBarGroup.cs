// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraNavBar.NavBarGroup, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    /// <summary>导航组。</summary>
    public class NavBarGroup : Component, IChangeSource
    {
        /// <summary>
        /// Stores a caption and links, and raises Changed when Caption, Visible or the link list
        /// changes; Expanded and GroupStyle are only stored, with no effect here.
        /// </summary>
        private bool visible = true;
        private string caption;

        public NavBarGroup() : this(string.Empty)
        {
        }

        public NavBarGroup(string caption)
        {
            this.caption = caption;
            Expanded = true;
            ItemLinks = new NavBarItemLinkCollection();
            ItemLinks.Changed += (s, e) => OnChanged();
        }

        /// <summary>内容改变时触发。</summary>
        public event EventHandler Changed;

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public NavBarGroupStyle GroupStyle { get; set; }

        public bool Expanded { get; set; }

        public NavBarItemLinkCollection ItemLinks { get; private set; }

        /// <summary>可见的链接。</summary>
        public List<NavBarItemLink> VisibleItemLinks
        {
            get { return new List<NavBarItemLink>(ItemLinks).FindAll(l => l.Visible); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                OnChanged();
            }
        }
    }
}
