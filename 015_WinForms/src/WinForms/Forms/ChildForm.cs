using DevExpress.XtraEditors;

namespace WinForms.Forms
{
    /// <summary>
    /// 主界面中以标签页显示的子窗体
    /// </summary>
    public class ChildForm : XtraForm
    {
        /// <summary>
        /// 标签页的提示文字
        /// </summary>
        public string Tooltip { get; set; }
    }
}
