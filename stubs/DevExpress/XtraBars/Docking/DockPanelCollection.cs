// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Docking.DockPanelCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>停靠面板集合（只读）。</summary>
    public class DockPanelCollection : IEnumerable
    {
        private readonly List<DockPanel> panels;

        internal DockPanelCollection(List<DockPanel> panels)
        {
            this.panels = panels;
        }

        public int Count
        {
            get { return panels.Count; }
        }

        public DockPanel this[int index]
        {
            get { return panels[index]; }
        }

        public DockPanel this[Guid id]
        {
            get { return panels.Find(p => p.ID == id); }
        }

        public IEnumerator GetEnumerator()
        {
            return panels.ToArray().GetEnumerator();
        }
    }
}
