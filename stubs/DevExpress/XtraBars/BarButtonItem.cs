// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarButtonItem, written from the calls this program makes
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
    /// <summary>按钮菜单项：普通、复选（Down）或下拉（DropDownControl）。</summary>
    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        /// <summary>下拉时弹出的菜单（PopupMenu）。</summary>
        public object DropDownControl { get; set; }

        public bool ActAsDropDown { get; set; }

        public bool AllowAllUp { get; set; }

        public int GroupIndex { get; set; }

        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                OnChanged();
                if (DownChanged != null) DownChanged(this, new ItemClickEventArgs(this, null));
            }
        }

        /// <summary>Down 改变时触发。</summary>
        public event ItemClickEventHandler DownChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            // A click on a Check or CheckDropDown button only flips its own Down here, and
            // GroupIndex and AllowAllUp are ignored. In DevExpress, buttons that share a nonzero
            // GroupIndex act as a radio group, and AllowAllUp decides whether the pressed one can
            // be released.
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = !Down;
            base.OnClick(link);
        }
    }
}
