// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.TreeListHitInfo, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>树列表上一点的命中信息。</summary>
    public class TreeListHitInfo
    {
        public TreeListHitInfo(TreeListNode node, HitInfoType hitInfoType)
        {
            Node = node;
            HitInfoType = hitInfoType;
        }

        public TreeListNode Node { get; private set; }

        public HitInfoType HitInfoType { get; private set; }
    }
}
