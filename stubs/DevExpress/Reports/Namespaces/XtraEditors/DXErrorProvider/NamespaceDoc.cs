// Stand-in for DevExpress (not the vendor's code): the report files import namespace DevExpress.XtraEditors.DXErrorProvider and use nothing from it;
// this empty class makes it exist.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class NamespaceDoc
    {
    }
}
