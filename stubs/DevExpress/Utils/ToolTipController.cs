// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.ToolTipController, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>提示控制器；只记录设置。</summary>
    public class ToolTipController : Component
    {
    }
}
