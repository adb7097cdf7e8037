// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarShortcut, written from the calls this program makes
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
    /// <summary>菜单项的快捷键。</summary>
    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);

        public BarShortcut(Shortcut shortcut) : this((Keys)shortcut)
        {
        }

        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }

        public bool IsExist
        {
            get { return Key != Keys.None; }
        }
    }
}
