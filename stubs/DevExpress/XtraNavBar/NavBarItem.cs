// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraNavBar.NavBarItem, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    /// <summary>导航项。</summary>
    public class NavBarItem : Component
    {
        public NavBarItem() : this(string.Empty)
        {
        }

        public NavBarItem(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; set; }

        public string Hint { get; set; }

        public object Tag { get; set; }

        public Image SmallImage { get; set; }

        public Image LargeImage { get; set; }

        /// <summary>点击时触发。</summary>
        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarItemLink link)
        {
            if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link));
        }
    }
}
