// Stand-in for DevExpress WinForms 11.2: DevExpress.Data.ColumnSortOrder, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.

namespace DevExpress.Data
{
    /// <summary>排序方向。</summary>
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
