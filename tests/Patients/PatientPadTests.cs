/*
 * Seeds a fresh database with three patients, two scales and three test records. Three views are
 * then driven through their private controls: the patient pad's refresh button, the scale
 * chooser's checked list, and the result search for one patient number. The controls are read by
 * reflection. xUnit creates a new instance for each test, so the constructor seeds the rows before
 * every test. Each test opens its own view and disposes it, which leaves the seeded rows as the
 * only state the tests share.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Data;
using Data.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Scale.Views.Scales;
using Scale.Views.SidePad;
using Tests.Data;
using Xunit;

namespace Tests.Patients
{
    /// <summary>The patient pad, the scale chooser and the patient's results on a fresh database.</summary>
    public class PatientPadTests : TempDatabase
    {
        public PatientPadTests()
        {
            using (var db = DataHelper.Database)
            {
                db.AddToPatients(new Patient { Id = "P1", PatientNumber = "0001", PatientName = "张三", RegistDate = DateTime.Today.AddHours(8), Birthday = DateTime.Today, EvaluateDate = DateTime.Today });
                db.AddToPatients(new Patient { Id = "P2", PatientNumber = "0002", PatientName = "李四", RegistDate = DateTime.Today.AddHours(9), Birthday = DateTime.Today, EvaluateDate = DateTime.Today });
                // P3 was registered yesterday, so a refresh that lists only today's registrations
                // leaves it out.
                db.AddToPatients(new Patient { Id = "P3", PatientNumber = "0003", PatientName = "王五", RegistDate = DateTime.Today.AddDays(-1), Birthday = DateTime.Today, EvaluateDate = DateTime.Today });
                db.AddToQuestionCategories(new QuestionCategory { Id = "C1", CategoryName = "量表一", TestCode = "T1", IsChild = true, IsDisplay = true });
                db.AddToQuestionCategories(new QuestionCategory { Id = "C2", CategoryName = "量表二", TestCode = "T2", IsChild = true, IsDisplay = true });
                // P1 has one finished and one unfinished test, and P2 has one finished test. The
                // pad's bracketed counts, 2 and 1, include unfinished tests. The search lists only
                // the finished ones.
                db.AddToTestOfPatients(new TestOfPatient { Id = "1", Patient = "P1", QuestionCategory = "C1", IsFinished = true, Modified = DateTime.Now });
                db.AddToTestOfPatients(new TestOfPatient { Id = "2", Patient = "P1", QuestionCategory = "C2", IsFinished = false, Modified = DateTime.Now });
                db.AddToTestOfPatients(new TestOfPatient { Id = "3", Patient = "P2", QuestionCategory = "C2", IsFinished = true, Modified = DateTime.Now });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Reads a private instance field by name. GetField returns null for an unknown name, so a
        /// wrong name fails with a NullReferenceException rather than a clear message.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void RefreshListsTodaysPatientsUnderTheirRegistrationDate()
        {
            using (var pad = new PatientPad())
            {
                Field<BarButtonItem>(pad, "btnRefresh").PerformClick();
                var tree = Field<TreeList>(pad, "patientList");
                var column = Field<TreeListColumn>(pad, "treeListColumn1");
                // Only one date node appears because all the listed patients share today's
                // registration date.
                var root = Assert.Single(tree.Nodes.Cast<TreeListNode>());
                Assert.Equal(DateTime.Today.ToLongDateString(), root.GetDisplayText(column));
                // The children run newest registration first: P2 at 9:00 comes before P1 at 8:00.
                // Each is shown as number-name followed by its test count in brackets.
                Assert.Equal(new[] { "0002-李四(1)", "0001-张三(2)" }, root.Nodes.Cast<TreeListNode>().Select(n => n.GetDisplayText(column)));
                // The node's Tag carries the Patient entity itself, not just its Id.
                Assert.Equal("P2", ((Patient)root.Nodes[0].Tag).Id);
            }
        }

        [Fact]
        public void FindScaleReturnsTheTestCodesOfTheCheckedScales()
        {
            using (var form = new FindScale())
            {
                form.Show();
                var list = Field<CheckedListBox>(form, "lstScales");
                foreach (var text in new[] { "量表二(T2)", "量表一(T1)" })
                    list.SetItemChecked(list.Items.Cast<object>().Select(p => p.ToString()).ToList().IndexOf(text), true);
                // The codes are sorted before comparing, so the order in which items were checked
                // does not matter.
                Assert.Equal(new[] { "T1", "T2" }, form.SelectedTestCode.OrderBy(p => p));
            }
        }

        [Fact]
        public void SearchTestResultListsThePatientsFinishedTests()
        {
            using (var form = new SearchTestResult { PatientNumber = "0001" })
            {
                form.Show();
                // Of P1's two tests, only the finished one (Id 1, scale C1) gives a row.
                var row = Assert.Single(Field<ListView>(form, "lvTests").Items.Cast<ListViewItem>());
                Assert.Equal("量表一", row.Text);
                // The row's Tag is a string array holding the test record's Id and the scale's
                // test code.
                Assert.Equal(new[] { "1", "T1" }, (string[])row.Tag);
            }
        }
    }
}
