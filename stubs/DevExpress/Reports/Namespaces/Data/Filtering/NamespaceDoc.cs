// Stand-in for DevExpress (not the vendor's code): the report files import namespace DevExpress.Data.Filtering and use nothing from it;
// this empty class makes it exist.
namespace DevExpress.Data.Filtering
{
    internal static class NamespaceDoc
    {
    }
}
