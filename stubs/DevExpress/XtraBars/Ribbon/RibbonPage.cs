// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonPage, written from the calls this program makes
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
    /// <summary>功能区的一页。</summary>
    public class RibbonPage : IChangeSource
    {
        private string text;
        private bool visible = true;

        public RibbonPage() : this(string.Empty)
        {
        }

        public RibbonPage(string text)
        {
            this.text = text ?? string.Empty;
            Name = string.Empty;
            Groups = new RibbonPageGroupCollection();
            Groups.Changed += (s, e) => OnChanged();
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

        /// <summary>
        /// Only stored here, so no key tip appears when Alt is pressed, unlike DevExpress.
        /// </summary>
        public string KeyTip { get; set; }

        public object Tag { get; set; }

        public Image Image { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public RibbonPageGroupCollection Groups { get; private set; }
    }
}
