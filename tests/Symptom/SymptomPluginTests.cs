/*
 * Drives the Symptom plug-in's answer options and font dialog by reaching their private controls
 * through reflection. The auto-next option, once applied, is stored per user through
 * PropertySetting, so a new options control reads it back. The font dialog tests select from the
 * size list and, in one case, repaint a preview so that any painting exception surfaces.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Options;
using Data.DataModel;
using SystemKernel.Authorization.Member;
using Tests.Data;
using WinForms.Controls;
using Xunit;

namespace Tests.SymptomPlugin
{
    /// <summary>The Symptom plug-in's jobs: the answer options, the font dialog (the assessment editor: AssessmentEditorTests).</summary>
    [Collection("Database")]
    public class SymptomPluginTests : TempDatabase
    {
        public SymptomPluginTests()
        {
            // The option is saved under this user's id; the assertion reads the setting back for
            // "admin".
            LoginUserInfo.LoginUser = new UserInfo { UserId = "admin", FullName = "管理员" };
            Assembly.Load("Symptom");
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// call throw.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        [Fact]
        public void AnAnswerOptionAppliedIsReadBack()
        {
            var option = new AnswerOption();
            option.InitOption();
            Assert.False(Field<DevExpress.XtraEditors.CheckEdit>(option, "chkAuto").Checked);
            // The checkbox is changed only after ShowOption, and Apply then saves it; a second
            // instance proves the value came from storage.
            option.ShowOption();
            Field<DevExpress.XtraEditors.CheckEdit>(option, "chkAuto").Checked = true;
            option.Apply();

            var again = new AnswerOption();
            again.InitOption();
            Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(again, "chkAuto").Checked);
            // False is the default passed to GetProperty, so a true result means a value was
            // actually stored.
            Assert.True(PropertySetting.GetProperty("AnswerOption", "AnswerOption.AutoNext", "admin", false));
        }

        [Fact]
        public void TheFontDialogReturnsTheSizeChosen()
        {
            using (var dialog = new FontDialogEx())
            {
                // The test relies on the fifth entry of the size list being 12.
                Field<DevExpress.XtraEditors.ListBoxControl>(dialog, "sizeList").SelectedIndex = 4;
                Assert.Equal(12F, dialog.SelectFont.Size);
            }
        }

        [Fact]
        public void TheFontDialogPreviewsAFontOfASizeNotListed()
        {
            // a failure while painting reaches the program's error handler
            System.Exception thrown = null;
            // Captures any UI-thread exception so a painting failure fails the test through the
            // assertion at the end instead of going unnoticed.
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => thrown = e.Exception;
            Application.ThreadException += handler;
            using (var dialog = new FontDialogEx { SelectFont = new Font("宋体", 10F) })
            {
                dialog.Show();
                // Refresh forces an immediate repaint while the 10-point font is selected, so
                // painting runs inside the handled window.
                Field<DevExpress.XtraEditors.LabelControl>(dialog, "sampleLabel").Refresh();
                Field<DevExpress.XtraEditors.ListBoxControl>(dialog, "sizeList").SelectedIndex = 4;
                Assert.Equal(12F, dialog.SelectFont.Size);
            }
            // The handler is removed before the assertion so it does not outlive this test.
            Application.ThreadException -= handler;
            Assert.Null(thrown);
        }
    }
}
