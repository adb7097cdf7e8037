using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace WinForms.Forms
{
    /// <summary>
    /// 带有自身功能区的子窗体；在主窗体中激活时，主窗体把它的功能区合并进来
    /// </summary>
    public class RibbonChild : ChildForm
    {
        /// <summary>
        /// 子窗体的功能区，由子类的设计器代码填写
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
    }
}
