// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Bar, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>工具栏；由 BarManager 显示成停靠的 ToolStrip。</summary>
    public class Bar : IChangeSource
    {
        private BarDockStyle dockStyle = BarDockStyle.Top;
        private bool visible = true;

        public Bar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => OnChanged();
            LinksPersistInfo = new LinksInfo(ItemLinks);
            OptionsBar = new BarOptions();
            BarName = string.Empty;
            Text = string.Empty;
        }

        /// <summary>内容改变时触发。</summary>
        public event EventHandler Changed;

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public string BarName { get; set; }

        public string Text { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle
        {
            get { return dockStyle; }
            set { dockStyle = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public LinksInfo LinksPersistInfo { get; private set; }

        public BarOptions OptionsBar { get; private set; }
    }
}
