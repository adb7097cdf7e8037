/*
 * Lists the finished tests of the patient whose number is in PatientNumber, newest first. The list
 * is filled on load, so the property must be set before the form is shown. Each row's Tag holds
 * the test id and test code. Preview, print and double-click all go through GetSelectedTest, which
 * resolves the test object, and then pass the id to its report method.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Data;
using SystemKernel.Services;

namespace Scale.Views.Scales
{
    /// <summary>
    /// 患者测量信息：一个患者完成的测量（量表和测量日期），预览或打印其中一次的报告
    /// </summary>
    public partial class SearchTestResult : DevExpress.XtraEditors.XtraForm
    {
        public SearchTestResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 患者编号
        /// </summary>
        public string PatientNumber { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FillTests();
        }

        /// <summary>
        /// 列出编号为 PatientNumber 的患者完成的测量，最近的在前；每行的 Tag 为 { 测量标识, 量表代码 }
        /// </summary>
        private void FillTests()
        {
            lvTests.Items.Clear();
            using (var db = DataHelper.Database)
            {
                var number = PatientNumber;
                // Inner joins mean a test whose patient or category row is missing is left out.
                // Only finished tests are listed.
                var tests = (from t in db.TestOfPatients
                             join p in db.Patients on t.Patient equals p.Id
                             join c in db.QuestionCategories on t.QuestionCategory equals c.Id
                             where p.PatientNumber == number && t.IsFinished
                             orderby t.Modified descending
                             select new { t.Id, c.CategoryName, c.TestCode, t.Modified }).ToList();
                foreach (var test in tests)
                {
                    // The date is shown as year-month-day and 24-hour hours:minutes.
                    var item = new ListViewItem(new[] { test.CategoryName, test.Modified.ToString("yyyy-MM-dd HH:mm") });
                    // This is cast back to string[] in GetSelectedTest, so both values must stay
                    // strings, in this order.
                    item.Tag = new[] { test.Id, test.TestCode };
                    lvTests.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 选中的测量对应的量表对象，没有选中或量表未注册时提示并返回 null
        /// </summary>
        private ITest GetSelectedTest(out string patientTestId)
        {
            // Assigned first because the out parameter must be set on every return path.
            patientTestId = null;
            if (lvTests.SelectedItems.Count == 0)
            {
                MessageService.ShowWarning("请选择一次测量。");
                return null;
            }
            // MultiSelect is off, so the first selected item is the only one.
            var tag = (string[])lvTests.SelectedItems[0].Tag;
            patientTestId = tag[0];
            var test = TestHelper.GetTestObject(tag[1], false);
            if (test == null)
            {
                MessageService.ShowWarning("未找到可用的测量服务。");
            }
            return test;
        }

        /// <summary>
        /// Also wired to the list's DoubleClick.
        /// </summary>
        private void BtnPreviewClick(object sender, EventArgs e)
        {
            string id;
            var test = GetSelectedTest(out id);
            if (test == null) return;
            test.PreviewReport(id);
        }

        private void BtnPrintClick(object sender, EventArgs e)
        {
            string id;
            var test = GetSelectedTest(out id);
            if (test == null) return;
            // If the print dialog is cancelled, nothing is printed; otherwise the chosen printer's
            // name is passed on.
            using (var dlg = new PrintDialog { UseEXDialog = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                test.PrintReport(id, dlg.PrinterSettings.PrinterName);
            }
        }

        private void BtnCloseClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
