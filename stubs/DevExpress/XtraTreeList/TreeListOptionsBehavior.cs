// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.TreeListOptionsBehavior, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>树列表的行为选项。</summary>
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; }
    }
}
