// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarItemLinkCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>菜单项的链接集合。</summary>
    public class BarItemLinkCollection : NotifyingCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            return Add(item, false, null);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            return Add(item, beginGroup, null);
        }

        public BarItemLink Add(BarItem item, string keyTip)
        {
            return Add(item, false, keyTip);
        }

        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip)
        {
            var link = new BarItemLink(item, beginGroup, keyTip);
            Add(link);
            return link;
        }

        public void Remove(BarItem item)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].Item == item) RemoveAt(i);
            }
        }
    }
}
