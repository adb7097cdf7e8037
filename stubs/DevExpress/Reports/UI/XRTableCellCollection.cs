// Stand-in for DevExpress XtraReports (not the vendor's code): the cells of a row, in the order they were added.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class XRTableCellCollection : XRControlCollection
    {
        public XRTableCellCollection(XRTableRow owner)
            : base(owner)
        {
        }

        public new XRTableCell this[int index] { get { return (XRTableCell)base[index]; } }

        public new IEnumerator<XRTableCell> GetEnumerator()
        {
            return this.AsEnumerable<XRControl>().Cast<XRTableCell>().GetEnumerator();
        }
    }
}
