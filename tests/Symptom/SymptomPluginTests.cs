using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Options;
using Data.DataModel;
using global::Symptom.Views.Scales;
using SystemKernel.Authorization.Member;
using Tests.Data;
using WinForms.Controls;
using Xunit;

namespace Tests.SymptomPlugin
{
    /// <summary>The Symptom plug-in's jobs: a scale's assessment edited in its editor, the answer options, the font dialog.</summary>
    [Collection("Database")]
    public class SymptomPluginTests : TempDatabase
    {
        public SymptomPluginTests()
        {
            LoginUserInfo.LoginUser = new UserInfo { UserId = "admin", FullName = "管理员" };
            Assembly.Load("Symptom");
        }

        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        [Fact]
        public void TheAssessmentEditorSavesTheScaleItWasOpenedFor()
        {
            var test = (TestBase)TestHelper.GetTestObject("SAS", true);
            using (var frame = new Form { IsMdiContainer = true })
            {
                frame.Show();
                test.ShowAssessmentEditor(frame);
                var editor = frame.MdiChildren.OfType<EditAssessmentFactor>().Single();
                Field<DevExpress.XtraEditors.TextEdit>(editor, "txtTitle").Text = "改过的标题";
                Field<AssessmentInfo>(editor, "assessment").Levels[0].Description = "改过的说明";
                editor.GetType().GetMethod("btnSave_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { null, null });
            }

            var saved = TestHelper.GetTestObject("SAS", false).GetAssessment();
            Assert.Equal("改过的说明", saved.Levels[0].Description);
            Assert.Equal("改过的标题", saved.Title);
            Assert.Equal(20, saved.TotalScore.IncludeIds.Length);
        }

        [Fact]
        public void AnAnswerOptionAppliedIsReadBack()
        {
            var option = new AnswerOption();
            option.InitOption();
            Assert.False(Field<DevExpress.XtraEditors.CheckEdit>(option, "chkAuto").Checked);
            option.ShowOption();
            Field<DevExpress.XtraEditors.CheckEdit>(option, "chkAuto").Checked = true;
            option.Apply();

            var again = new AnswerOption();
            again.InitOption();
            Assert.True(Field<DevExpress.XtraEditors.CheckEdit>(again, "chkAuto").Checked);
            Assert.True(PropertySetting.GetProperty("AnswerOption", "AnswerOption.AutoNext", "admin", false));
        }

        [Fact]
        public void TheFontDialogReturnsTheSizeChosen()
        {
            using (var dialog = new FontDialogEx())
            {
                Field<DevExpress.XtraEditors.ListBoxControl>(dialog, "sizeList").SelectedIndex = 4;
                Assert.Equal(12F, dialog.SelectFont.Size);
            }
        }
    }
}
