// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonPageCategory, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>一类页（上下文页）。</summary>
    public class RibbonPageCategory : IChangeSource
    {
        private string text = string.Empty;
        private bool visible = true;

        public RibbonPageCategory()
        {
            Name = string.Empty;
            Pages = new RibbonPageCollection();
            Pages.Changed += (s, e) => OnChanged();
        }

        public RibbonPageCategory(string text, Color color) : this()
        {
            this.text = text ?? string.Empty;
            Color = color;
        }

        /// <summary>内容改变时触发。</summary>
        public event EventHandler Changed;

        private void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; OnChanged(); }
        }

        public string Name { get; set; }

        public object Tag { get; set; }

        /// <summary>
        /// Only stored here, and the category draws no caption of its own, unlike DevExpress, which
        /// paints the category header in this color above its pages.
        /// </summary>
        public Color Color { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public RibbonPageCollection Pages { get; private set; }
    }
}
