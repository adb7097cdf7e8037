// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraNavBar.NavBarItemLink, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    /// <summary>导航项在某组中的一次出现。</summary>
    public class NavBarItemLink : IChangeSource
    {
        private bool visible = true;

        internal NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        /// <summary>Visible 改变时触发。</summary>
        public event EventHandler Changed;

        public NavBarItem Item { get; private set; }

        public string Caption
        {
            get { return Item.Caption; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (Changed != null) Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>模拟点击。</summary>
        public void PerformClick()
        {
            Item.OnLinkClicked(this);
        }
    }
}
