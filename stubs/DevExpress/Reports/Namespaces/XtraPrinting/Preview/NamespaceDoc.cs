// Stand-in for DevExpress (not the vendor's code): the report files import namespace DevExpress.XtraPrinting.Preview and use nothing from it;
// this empty class makes it exist.
namespace DevExpress.XtraPrinting.Preview
{
    internal static class NamespaceDoc
    {
    }
}
