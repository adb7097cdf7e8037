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

        /// <summary>
        /// Only stored here, and the form is drawn as an ordinary XtraForm; DevExpress uses this
        /// value to allow glass rendering of the ribbon form's frame.
        /// </summary>
        public bool AllowFormGlass { get; set; }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            MergeActiveChild();
        }

        /// <summary>合并当前活动子窗体的功能区（没有时拆下已合并的）。</summary>
        private void MergeActiveChild()
        {
            if (Ribbon == null || IsDisposed) return;
            RibbonControl childRibbon = null;
            var child = ActiveMdiChild;
            if (child != null && !child.IsDisposed && child.Visible)
            {
                // The child's ribbon that holds pages; the first one if none does.
                foreach (Control control in child.Controls)
                {
                    var candidate = control as RibbonControl;
                    if (candidate == null) continue;
                    if (childRibbon == null) childRibbon = candidate;
                    if (candidate.Pages.Count + candidate.PageCategories.Count > 0)
                    {
                        childRibbon = candidate;
                        break;
                    }
                }
            }
            if (childRibbon == Ribbon.MergedRibbon) return;
            Ribbon.UnMergeRibbon();
            if (childRibbon == null) return;
            Ribbon.MergeRibbon(childRibbon);
            child.FormClosed -= MergedChildClosed;
            child.FormClosed += MergedChildClosed;
        }

        private void MergedChildClosed(object sender, FormClosedEventArgs e)
        {
            ((Form)sender).FormClosed -= MergedChildClosed;
            Ribbon.UnMergeRibbon();
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(MergeActiveChild));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null && keyData != Keys.None && Ribbon.ProcessShortcut(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
