// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonPageGroup, written from the calls this program makes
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
    /// <summary>功能区页中的一组菜单项。</summary>
    public class RibbonPageGroup : IChangeSource
    {
        private string text;

        public RibbonPageGroup() : this(string.Empty)
        {
        }

        public RibbonPageGroup(string text)
        {
            this.text = text ?? string.Empty;
            Name = string.Empty;
            AllowMinimize = true;
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => OnChanged();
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

        public string KeyTip { get; set; }

        public bool AllowMinimize { get; set; }

        /// <summary>
        /// Only stored here, so the group caption gets no button, unlike DevExpress, which then
        /// shows a caption button in the group.
        /// </summary>
        public bool ShowCaptionButton { get; set; }

        public object Tag { get; set; }

        public BarItemLinkCollection ItemLinks { get; private set; }
    }
}
