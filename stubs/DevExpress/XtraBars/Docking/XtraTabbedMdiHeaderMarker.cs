// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Docking.XtraTabbedMdiHeaderMarker, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>标记 MDI 选项卡栏，供 DockManager 排列停靠次序。</summary>
    internal sealed class XtraTabbedMdiHeaderMarker
    {
    }
}
