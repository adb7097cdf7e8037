using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace WinForms.Forms
{
    /// <summary>
    /// 带有自身功能区的子窗体；激活时功能区合并到主窗体的功能区中
    /// </summary>
    public class RibbonChild : ChildForm
    {
        /// <summary>
        /// 子窗体的功能区
        /// </summary>
        protected RibbonControl ribbon;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RibbonChild()
        {
            ribbon = new RibbonControl();
            ribbon.Dock = DockStyle.Top;
            Controls.Add(ribbon);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Only a child shown inside the main window merges; a stand-alone form keeps its own
            // ribbon.
            if (MdiParent != null && MdiManager.Default.MdiFrame != null)
            {
                MdiManager.Default.MdiFrame.MergeMenu(ribbon);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (MdiParent != null && MdiManager.Default.MdiFrame != null)
            {
                MdiManager.Default.MdiFrame.MergeMenu(null);
            }
            base.OnFormClosed(e);
        }
    }
}
