// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.LinksInfo, written from the calls this program makes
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
    /// <summary>设计器保存的链接；加入时直接变成所属对象的链接。</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection target;

        internal LinksInfo(BarItemLinkCollection target)
        {
            this.target = target;
        }

        public void AddRange(LinkPersistInfo[] links)
        {
            foreach (var link in links) Add(link);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            target.Add(item.Item, item.BeginGroup);
        }
    }
}
