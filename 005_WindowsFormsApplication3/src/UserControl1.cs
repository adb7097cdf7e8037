using System.Windows.Forms;

namespace WindowsFormsApplication3
{
    /// <summary>
    /// 窗体上的空白用户控件
    /// </summary>
    public class UserControl1 : UserControl
    {
    }
}
