// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonPageCollection, written from the calls this program makes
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
    /// <summary>页集合。</summary>
    public class RibbonPageCollection : NotifyingCollection<RibbonPage>
    {
        /// <summary>已在集合中的页不再加入。</summary>
        protected override void InsertItem(int index, RibbonPage item)
        {
            if (Contains(item)) return;
            base.InsertItem(index, item);
        }

        public RibbonPage this[string text]
        {
            get
            {
                foreach (var page in this)
                {
                    if (page.Text == text) return page;
                }
                return null;
            }
        }
    }
}
