// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarItemLink, written from the calls this program makes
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
    /// <summary>菜单项在某处的一次出现。</summary>
    public class BarItemLink : IChangeSource
    {
        private bool visible = true;

        internal BarItemLink(BarItem item, bool beginGroup, string keyTip)
        {
            Item = item;
            BeginGroup = beginGroup;
            KeyTip = keyTip;
        }

        /// <summary>Visible 改变时触发。</summary>
        public event EventHandler Changed;

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; set; }

        /// <summary>
        /// In this stub the key tip is only stored and never shown, unlike the DevExpress ribbon,
        /// which shows it when Alt is pressed.
        /// </summary>
        public string KeyTip { get; set; }

        public string Caption
        {
            get { return Item.Caption; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (Changed != null) Changed(this, EventArgs.Empty);
            }
        }

        /// <summary>显示时是否可见：自身与菜单项都可见。</summary>
        internal bool IsShown
        {
            get { return visible && Item.Visibility != BarItemVisibility.Never && Item.Visibility != BarItemVisibility.OnlyInCustomizing; }
        }
    }
}
