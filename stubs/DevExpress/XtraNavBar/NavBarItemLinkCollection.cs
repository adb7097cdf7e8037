// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraNavBar.NavBarItemLinkCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraNavBar
{
    /// <summary>组中的导航链接。</summary>
    public class NavBarItemLinkCollection : NotifyingCollection<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item);
            Add(link);
            return link;
        }
    }
}
