// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs, written from the calls this program makes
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
    /// <summary>合并子功能区的参数。</summary>
    public class RibbonMergeEventArgs : EventArgs
    {
        public RibbonMergeEventArgs(RibbonControl mergeOwner, RibbonControl mergedChild)
        {
            MergeOwner = mergeOwner;
            MergedChild = mergedChild;
        }

        public RibbonControl MergeOwner { get; private set; }

        public RibbonControl MergedChild { get; private set; }
    }
}
