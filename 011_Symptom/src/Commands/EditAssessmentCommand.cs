/*
 * Lets the user pick a scale from a modal list, finds that scale's test code in the database, and
 * opens the matching test's assessment editor over the MDI frame.
 */
using System.Linq;
using System.Windows.Forms;
using BrilaTor.Dictionary;
using Common;
using Common.Dictionary;
using SystemKernel.Plugins.Implement;
using WinForms.Forms;

namespace Symptom.Commands
{
    /// <summary>
    /// 从量表目录中选一个量表，打开它的评估编辑窗口
    /// </summary>
    public class EditAssessmentCommand : AbstractCommand
    {
        protected override void OnRun()
        {
            using (Form dialog = new Form { Text = MenuInfo.Text, Width = 420, Height = 480, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false })
            {
                ListBox scales = new ListBox { Dock = DockStyle.Fill, DisplayMember = "ValueAsString" };
                scales.Items.AddRange(QuestionCategoryKeys.Instance.Properties.ToArray());
                Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                // Double-clicking an entry clicks OK, and because OK carries DialogResult.OK the
                // dialog closes as if confirmed.
                scales.DoubleClick += (s, e) => ok.PerformClick();
                dialog.Controls.AddRange(new Control[] { scales, ok });
                dialog.AcceptButton = ok;
                // Item is null when the dialog is cancelled, nothing is selected, or the entry is
                // not a KeyValueItem.
                KeyValueItem item = dialog.ShowDialog() == DialogResult.OK ? scales.SelectedItem as KeyValueItem : null;
                if (item == null) return;
                string testCode;
                using (var db = Data.DataHelper.Database)
                {
                    // First throws if no category Id equals the selected key.
                    testCode = db.QuestionCategories.First(p => p.Id == item.KeyAsString).TestCode;
                }
                ((TestBase)TestHelper.GetTestObject(testCode, true)).ShowAssessmentEditor(MdiManager.Default.MdiFrame as Form);
            }
        }
    }
}
