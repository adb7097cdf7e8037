// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.PopupControlContainer, written from the calls this program makes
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
    /// <summary>可放进弹出菜单的控件容器。</summary>
    public class PopupControlContainer : Panel
    {
        public PopupControlContainer()
        {
            Visible = false;
        }

        public RibbonControl Ribbon { get; set; }

        public BarManager Manager { get; set; }
    }
}
