/*
 * Reads answer cards for one batch scale and saves each valid card as a test result for a patient.
 * The combo lists only scales flagged IsBatch. BtnReadClick checks that a scale is chosen, has a
 * format file and has a registered test, then passes SaveCard to A540Usdk.ReadData as the callback
 * for cards read. SaveCard shows each card in the grid, finds or registers the patient by card
 * number, and saves the answers. Progress and errors are appended to lstMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Common;
using Data.DataModel;
using DevExpress.XtraEditors;
using SystemKernel.Services;

namespace ReadCard
{
    /// <summary>
    /// 读卡：选择批量测量的量表，由 A540 读卡器读取答题卡，每张卡保存为被测者的一次测量
    /// </summary>
    public partial class ReadCardForm : XtraForm
    {
        /// <summary>
        /// A BindingList bound in the constructor, so each added card shows in the grid at once
        /// without rebinding.
        /// </summary>
        private readonly BindingList<CardInfo> cards = new BindingList<CardInfo>();
        private List<QuestionCategory> scales = new List<QuestionCategory>();

        public ReadCardForm()
        {
            InitializeComponent();
            this.gridControl1.DataSource = cards;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.RefreshScales();
        }

        /// <summary>
        /// 列出批量测量的量表（在“批量量表”中设置）
        /// </summary>
        private void RefreshScales()
        {
            using (var db = Data.DataHelper.Database)
            {
                scales = db.QuestionCategories.Where(p => p.IsChild && p.IsDisplay && p.IsBatch).OrderBy(p => p.CategoryName).ToList();
            }
            this.cmbScale.Properties.DataSource = scales;
        }

        private void BtnReadClick(object sender, EventArgs e)
        {
            // A null EditValue, meaning nothing is chosen, matches no Id, so category is null and
            // the warning is shown.
            var category = scales.FirstOrDefault(p => p.Id.Equals(this.cmbScale.EditValue));
            if (category == null)
            {
                MessageService.ShowWarning("请选择量表。");
                return;
            }
            if (string.IsNullOrWhiteSpace(category.FormatFile))
            {
                MessageService.ShowWarning("该量表还没有设置卡格式，请在“批量量表”中设置。");
                return;
            }
            var format = CardFormatDefine.CreateFormat(category.FormatFile);
            var test = TestHelper.GetTestObject(category.TestCode, true);
            if (test == null)
            {
                MessageService.ShowWarningFormatted("量表 {0} 不存在。", category.TestCode);
                return;
            }

            string error;
            // The wait cursor is restored in finally, so it is reset even if ReadData throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                var status = A540Usdk.ReadData(format, card => this.SaveCard(test, format, card), out error);
                // Any status other than Complated shows the error text that ReadData returned
                // through the out parameter.
                this.ShowMessage(status == A540Usdk.ReadStatus.Complated ? "读卡完成。" : error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 保存一张卡：答案 A 为第一个选项，B 为第二个，依此类推
        /// </summary>
        private void SaveCard(ITest test, CardFormatDefine format, CardInfo card)
        {
            // The card is added before validation, so incomplete cards still appear in the grid
            // even though they are not saved.
            cards.Add(card);
            if (!card.Validate(format.QuestionCount))
            {
                this.ShowMessage(string.Format("{0}（{1}）：答题不完整，未保存。", card.FullName, card.Number));
                return;
            }
            // This may insert a new patient before the answers are saved; only its Id is used
            // below.
            var patient = GetPatient(card);
            var results = new List<TestResult>();
            // Bounded by both counts, so extra answers on the card or extra questions in the test
            // are ignored rather than overrunning either array.
            for (int i = 0; i < test.Questions.Count && i < card.TestData.Length; i++)
            {
                var chooses = test.Questions[i].Chooses;
                // The letter is turned into a choice position. For example, 'C' - 'A' = 2 selects
                // the third choice. A character below 'A' or beyond the choice count gives an
                // out-of-range index, and that question gets no result.
                int index = card.TestData[i] - 'A';
                if (index >= 0 && index < chooses.Count)
                {
                    results.Add(new TestResult
                    {
                        QuestionChose = chooses[index].ChooseId,
                        Test = test.CategoryCode,
                        Patient = patient.Id
                    });
                }
            }
            // All answers of the card are saved in one call.
            QuestionCategory.SaveResult(null, 0, true, results.ToArray(), null);
            this.ShowMessage(string.Format("{0}（{1}）：已保存。", card.FullName, card.Number));
        }

        /// <summary>
        /// 卡上病案号的被测者，没有时按卡上的姓名、性别登记
        /// </summary>
        private static Patient GetPatient(CardInfo card)
        {
            using (var db = Data.DataHelper.Database)
            {
                // Patients are matched by number only; if several share the number, the first
                // found is used.
                var patient = db.Patients.FirstOrDefault(p => p.PatientNumber == card.Number);
                if (patient != null)
                    return patient;
                patient = new Patient
                {
                    Id = Sequence.GetSequence(typeof(Patient)),
                    PatientNumber = card.Number,
                    PatientName = card.FullName,
                    Sex = card.Sex,
                    RegistDate = DateTime.Now,
                    EvaluateDate = DateTime.Now
                };
                // Saved at once so that the new patient row exists before results that reference
                // its Id are saved.
                db.AddToPatients(patient);
                db.SaveChanges();
                return patient;
            }
        }

        private void ShowMessage(string message)
        {
            this.lstMessage.Items.Add(message);
            // Selecting the last item keeps the newest message highlighted.
            this.lstMessage.SelectedIndex = this.lstMessage.Items.Count - 1;
        }
    }
}
