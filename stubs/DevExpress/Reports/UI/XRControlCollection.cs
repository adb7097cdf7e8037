// Stand-in for DevExpress XtraReports (not the vendor's code): the child controls of a report, band, table, row or cell,
// in the order they were added.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : IEnumerable<XRControl>
    {
        private readonly List<XRControl> items = new List<XRControl>();
        private readonly XRControl owner;

        public XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public XRControl this[int index] { get { return items[index]; } }

        /// <summary>Adds the control at the end; a control already here stays where it is.</summary>
        public void Add(XRControl control)
        {
            if (control == null || items.Contains(control))
                return;
            if (control.Parent != null && control.Parent != owner)
                control.Parent.Controls.Remove(control);
            items.Add(control);
            control.Parent = owner;
        }

        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl control in controls)
                Add(control);
        }

        public void Insert(int index, XRControl control)
        {
            Add(control);
            SetChildIndex(control, index);
        }

        public bool Remove(XRControl control)
        {
            if (!items.Remove(control))
                return false;
            control.Parent = null;
            return true;
        }

        public int IndexOf(XRControl control)
        {
            return items.IndexOf(control);
        }

        /// <summary>Moves a control of this collection to the index (its drawing order); others are ignored.</summary>
        public void SetChildIndex(XRControl control, int index)
        {
            if (!items.Remove(control))
                return;
            items.Insert(System.Math.Max(0, System.Math.Min(index, items.Count)), control);
        }

        public IEnumerator<XRControl> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
