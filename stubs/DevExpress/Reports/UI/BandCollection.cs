// Stand-in for DevExpress XtraReports (not the vendor's code): the bands of a report. Adding a band that is already
// there leaves it in place.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : XRControlCollection
    {
        public BandCollection(XtraReport owner)
            : base(owner)
        {
        }

        public new Band this[int index] { get { return (Band)base[index]; } }

        public new IEnumerator<Band> GetEnumerator()
        {
            return this.AsEnumerable<XRControl>().OfType<Band>().GetEnumerator();
        }
    }
}
