/*
 * Opens the reader window as an MDI child. An already open ReadCardForm is brought forward;
 * otherwise a new one is created with the menu's text and shown.
 */
using System.Windows.Forms;
using ReadCard;
using SystemKernel.Plugins.Implement;
using WinForms.Forms;

namespace ReadCard.Commands
{
    public class ReadCardCommand : AbstractCommand
    {
        protected override void OnRun()
        {
            var form = MdiManager.Default.GetFistChild<ReadCardForm>();
            if (form != null)
            {
                form.Activate();
                return;
            }
            form = new ReadCardForm() { Text = MenuInfo.Text, MdiParent = MdiManager.Default.MdiFrame as Form };
            form.Show();
        }
    }
}
