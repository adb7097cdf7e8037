// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTabbedMdi.XtraMdiTabPageCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>MDI 选项卡集合。</summary>
    public class XtraMdiTabPageCollection : IEnumerable
    {
        private readonly List<XtraMdiTabPage> pages;

        internal XtraMdiTabPageCollection(List<XtraMdiTabPage> pages)
        {
            this.pages = pages;
        }

        public int Count
        {
            get { return pages.Count; }
        }

        public XtraMdiTabPage this[int index]
        {
            get { return pages[index]; }
        }

        public XtraMdiTabPage this[Form mdiChild]
        {
            get { return pages.Find(p => p.MdiChild == mdiChild); }
        }

        public IEnumerator GetEnumerator()
        {
            return pages.ToArray().GetEnumerator();
        }
    }
}
