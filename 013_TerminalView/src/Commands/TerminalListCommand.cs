using System.Windows.Forms;
using SystemKernel.Plugins.Implement;
using Terminal.View;
using WinForms.Forms;

namespace Terminal.Commands
{
    /// <summary>
    /// 打开终端列表；已打开时激活它
    /// </summary>
    public class TerminalListCommand : AbstractCommand
    {
        protected override void OnRun()
        {
            // Keeps one list window: an open one is activated instead of opening a second.
            var form = MdiManager.Default.GetFistChild<TerminalList>();
            if (form != null)
            {
                form.Activate();
                return;
            }
            // The title comes from the menu item text. If MdiFrame is not a Form, MdiParent is
            // null and the window opens outside the frame.
            form = new TerminalList() { Text = MenuInfo.Text, MdiParent = MdiManager.Default.MdiFrame as Form };
            form.Show();
        }
    }
}
