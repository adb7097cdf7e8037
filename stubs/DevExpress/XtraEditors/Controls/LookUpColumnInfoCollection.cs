// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>下拉查找框的列集合。</summary>
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (var column in columns) Add(column);
        }
    }
}
