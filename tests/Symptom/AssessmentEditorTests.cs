/*
 * Opens the SAS assessment editor in an MDI frame as admin, edits it with simulated clicks and
 * typed characters, and saves it. It then reads the stored factor XML and the assessment back to
 * check each edit.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Common;
using Data;
using Data.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using global::Symptom.Views.Scales;
using SystemKernel.Authorization.Member;
using Tests.Data;
using Tests.TerminalView;
using Xunit;

namespace Tests.SymptomPlugin
{
    /// <summary>The assessment editor edited with mouse and keys on its shown grids, then saved.</summary>
    [Collection("Database")]
    public class AssessmentEditorTests : TempDatabase
    {
        public AssessmentEditorTests()
        {
            LoginUserInfo.LoginUser = new UserInfo { UserId = "admin", FullName = "管理员" };
            Assembly.Load("Symptom");
        }

        /// <summary>
        /// Reads a private instance field by name; a misspelt name ends in a null reference, since
        /// GetField returns null.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>
        /// The first DataGridView inside the named grid control is the one that takes the clicks
        /// and key messages.
        /// </summary>
        private static DataGridView Grid(EditAssessmentFactor editor, string name) =>
            Field<GridControl>(editor, name).Controls.OfType<DataGridView>().First();

        [Fact]
        public void ATypedTitleAndLevelTextAndAnUntickedQuestionAreSaved()
        {
            // WndProc is protected, so it is fetched by reflection and handed WM_CHAR (0x102)
            // messages, one per typed character.
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            using (var frame = new Form { IsMdiContainer = true, Width = 900, Height = 700 })
            using (var closer = new Timer { Interval = 200 })
            {
                // Every 200 ms the timer closes any modal form, so a dialog raised while editing
                // or saving cannot block the test.
                closer.Tick += (s, e) => { foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) form.Close(); };
                closer.Start();
                frame.Show();
                ((TestBase)TestHelper.GetTestObject("SAS", true)).ShowAssessmentEditor(frame);
                var editor = frame.MdiChildren.OfType<EditAssessmentFactor>().Single();
                // Maximized, the grids have room, so the cells clicked below have non-empty
                // display rectangles.
                editor.WindowState = FormWindowState.Maximized;

                var total = Grid(editor, "gridControl2");
                // Every question starts ticked; clicking column 0 of row 2 unticks the third,
                // which is why 03 is missing from Include below.
                Assert.True((bool)total[0, 0].Value);
                TerminalListTests.Click(total, total.GetCellDisplayRectangle(0, 2, false));
                var tabs = Field<XtraTabControl>(editor, "xtraTabControl1");
                // Tab 2 holds the level grid, which must be showing before its cells can be
                // located and clicked.
                TerminalListTests.Click(tabs, tabs.GetTabRect(2));
                var levels = Grid(editor, "gridControl3");
                // This click starts editing, so EditingControl exists for the typed characters;
                // row 1 is the second Level element checked after saving.
                TerminalListTests.Click(levels, levels.GetCellDisplayRectangle(3, 1, false));
                foreach (var key in "新的说明")
                    wndProc.Invoke(levels.EditingControl, new object[] { Message.Create(levels.EditingControl.Handle, 0x102, (IntPtr)key, IntPtr.Zero) });
                var title = Field<DevExpress.XtraEditors.TextEdit>(editor, "txtTitle");
                foreach (var key in "改过")
                    wndProc.Invoke(title, new object[] { Message.Create(title.Handle, 0x102, (IntPtr)key, IntPtr.Zero) });
                Field<BarButtonItem>(editor, "btnSave").PerformClick();
            }

            using (var db = DataHelper.Database)
            {
                var category = db.QuestionCategories.Single(p => p.TestCode == "SAS").Id;
                var saved = XElement.Parse(db.TestFactors.Single(p => p.QuestionCategory == category).Factor);
                Assert.Equal("新的说明", saved.Elements("Level").ElementAt(1).Element("Description").Value);
                var included = saved.Element("SummaryScore").Attribute("Include").Value.Split(',');
                // Include must list the two-digit codes 01 to 20 without 03, the unticked
                // question.
                Assert.Equal(Enumerable.Range(1, 20).Where(p => p != 3).Select(p => p.ToString("00")), included);
            }
            // Only a prefix is checked, since the typed characters may sit in front of the title's
            // earlier text.
            Assert.StartsWith("改过", TestHelper.GetTestObject("SAS", false).GetAssessment().Title);
        }
    }
}
