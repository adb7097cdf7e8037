// Stand-in for DevExpress (not the vendor's code): the report files import namespace DevExpress.XtraPrinting.Drawing and use nothing from it;
// this empty class makes it exist.
namespace DevExpress.XtraPrinting.Drawing
{
    internal static class NamespaceDoc
    {
    }
}
