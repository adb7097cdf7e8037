// Stand-in for DevExpress (not the vendor's code): the report files import namespace DevExpress.XtraReports.Parameters and use nothing from it;
// this empty class makes it exist.
namespace DevExpress.XtraReports.Parameters
{
    internal static class NamespaceDoc
    {
    }
}
