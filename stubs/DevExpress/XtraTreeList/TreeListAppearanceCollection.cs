// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.TreeListAppearanceCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>树列表的外观。</summary>
    public class TreeListAppearanceCollection
    {
        internal TreeListAppearanceCollection(TreeList owner)
        {
            Row = new AppearanceObject();
            Row.Changed += (s, e) =>
                           {
                               if (Row.HasFont) owner.Font = Row.Font;
                           };
            FocusedRow = new AppearanceObject();
        }

        public AppearanceObject Row { get; private set; }

        public AppearanceObject FocusedRow { get; private set; }
    }
}
