// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection, written from the calls this program makes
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
    /// <summary>页中的组。</summary>
    public class RibbonPageGroupCollection : NotifyingCollection<RibbonPageGroup>
    {
    }
}
