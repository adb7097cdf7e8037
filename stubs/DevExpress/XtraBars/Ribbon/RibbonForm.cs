// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonForm, written from the calls this program makes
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
    /// <summary>带功能区的窗体：作为 MDI 主窗体时，激活的子窗体上的功能区合并进来；处理菜单项快捷键。</summary>
    public class RibbonForm : XtraForm
    {
        private RibbonControl ribbon;

        public RibbonControl Ribbon
        {
            get
            {
                if (ribbon == null)
                {
                    foreach (Control control in Controls)
                    {
                        ribbon = control as RibbonControl;
                        if (ribbon != null) break;
                    }
                }
                return ribbon;
            }
            set { ribbon = value; }
        }

        public bool AllowFormGlass { get; set; }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            if (Ribbon == null) return;
            RibbonControl childRibbon = null;
            if (ActiveMdiChild != null)
            {
                foreach (Control control in ActiveMdiChild.Controls)
                {
                    childRibbon = control as RibbonControl;
                    if (childRibbon != null) break;
                }
            }
            if (childRibbon == Ribbon.MergedRibbon) return;
            Ribbon.UnMergeRibbon();
            if (childRibbon != null) Ribbon.MergeRibbon(childRibbon);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null && keyData != Keys.None && Ribbon.ProcessShortcut(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
