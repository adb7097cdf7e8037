// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarItems, written from the calls this program makes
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
    /// <summary>菜单项集合。</summary>
    public class BarItems : NotifyingCollection<BarItem>
    {
        public BarItem this[string name]
        {
            get
            {
                foreach (var item in this)
                {
                    if (item.Name == name) return item;
                }
                return null;
            }
        }
    }
}
