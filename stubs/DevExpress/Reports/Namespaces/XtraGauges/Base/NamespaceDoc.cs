// Stand-in for DevExpress (not the vendor's code): the report files import namespace DevExpress.XtraGauges.Base and use nothing from it;
// this empty class makes it exist.
namespace DevExpress.XtraGauges.Base
{
    internal static class NamespaceDoc
    {
    }
}
