// Stand-in for DevExpress XtraReports (not the vendor's code): the rows of a table, in the order they were added.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRTableRowCollection : XRControlCollection
    {
        public XRTableRowCollection(XRTable owner)
            : base(owner)
        {
        }

        public new XRTableRow this[int index] { get { return (XRTableRow)base[index]; } }

        public new IEnumerator<XRTableRow> GetEnumerator()
        {
            return this.AsEnumerable<XRControl>().Cast<XRTableRow>().GetEnumerator();
        }
    }
}
