// Stand-in for DevExpress WinForms 11.2: DevExpress.Data.UnboundColumnType, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.

namespace DevExpress.Data
{
    /// <summary>非绑定列的值类型；Bound 表示绑定到数据字段。</summary>
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}
