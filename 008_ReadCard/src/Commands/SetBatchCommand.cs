/*
 * Opens the BatchScale window as an MDI child. An already open one is brought forward; otherwise a
 * new one is created with the menu's text and shown.
 */
using ReadCard;
using SystemKernel.Plugins.Implement;
using WinForms.Forms;
using System.Windows.Forms;

namespace ReadCard.Commands
{
    public class SetBatchCommand : AbstractCommand
    {
        protected override void OnRun()
        {
            var form = MdiManager.Default.GetFistChild<BatchScale>();
            if (form != null)
            {
                form.Activate();
                return;
            }
            form = new BatchScale() { Text = MenuInfo.Text, MdiParent = MdiManager.Default.MdiFrame as Form };
            form.Show();
        }
    }
}
