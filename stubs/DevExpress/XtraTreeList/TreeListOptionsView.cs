// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.TreeListOptionsView, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>树列表的显示选项。</summary>
    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; }

        public bool ShowFocusedFrame { get; set; }

        public bool ShowHorzLines { get; set; }

        public bool ShowIndicator { get; set; }

        public bool ShowVertLines { get; set; }

        public bool ShowRoot { get; set; }
    }
}
