// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarItem, written from the calls this program makes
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
    /// <summary>菜单项（工具栏、功能区、弹出菜单共用）；属性改变时通知显示它的地方。</summary>
    public class BarItem : Component, IChangeSource
    {
        private string caption = string.Empty;
        private string hint = string.Empty;
        private bool enabled = true;
        private Image glyph;
        private Image largeGlyph;
        private BarItemVisibility visibility;
        private RibbonItemStyles ribbonStyle;

        public BarItem()
        {
            Name = string.Empty;
            ItemShortcut = BarShortcut.Empty;
            ImageIndex = -1;
            LargeImageIndex = -1;
        }

        /// <summary>显示上的属性改变时触发。</summary>
        public event EventHandler Changed;

        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnChanged(); }
        }

        public string Hint
        {
            get { return hint; }
            set { hint = value ?? string.Empty; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                OnChanged();
            }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; OnChanged(); }
        }

        public Image LargeGlyph
        {
            get { return largeGlyph; }
            set { largeGlyph = value; OnChanged(); }
        }

        public int ImageIndex { get; set; }

        public int LargeImageIndex { get; set; }

        /// <summary>
        /// In this stub the shortcut is only stored, and pressing it never clicks the item, while
        /// in DevExpress the shortcut raises ItemClick.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }

        public RibbonItemStyles RibbonStyle
        {
            get { return ribbonStyle; }
            set { ribbonStyle = value; OnChanged(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                visibility = value;
                OnChanged();
            }
        }

        /// <summary>点击时触发。</summary>
        public event ItemClickEventHandler ItemClick;

        /// <summary>模拟一次点击。</summary>
        public void PerformClick()
        {
            OnClick(null);
        }

        /// <summary>菜单项被点击：可用时触发 ItemClick。</summary>
        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }
    }
}
