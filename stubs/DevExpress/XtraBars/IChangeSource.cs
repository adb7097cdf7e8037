// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.IChangeSource, written from the calls this program makes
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
    /// <summary>能通知自己改变的对象（集合用它把改变往上传）。</summary>
    internal interface IChangeSource
    {
        event EventHandler Changed;
    }
}
