using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Dictionary;
using Data;
using DevExpress.XtraEditors;
using SystemKernel.Services;

namespace Terminal.Views
{
    /// <summary>
    /// 分配终端：为终端选定被测者和测量量表，开始测量时按此分配
    /// </summary>
    public partial class AssignTerminal : XtraForm
    {
        private List<Data.DataModel.Terminal> terminals;

        public AssignTerminal()
        {
            InitializeComponent();
            using (var db = DataHelper.Database)
            {
                this.txtPatient.Properties.DataSource = db.Patients.OrderByDescending(p => p.RegistDate).ToList();
            }
            this.txtTest.Properties.DataSource = QuestionCategoryKeys.Instance.Properties;
        }

        /// <summary>
        /// 可分配的终端；确定时所选终端的当前被测者和量表被改写
        /// </summary>
        public List<Data.DataModel.Terminal> Terminals
        {
            get { return terminals; }
            set
            {
                terminals = value;
                this.txtTerminal.Properties.DataSource = terminals;
            }
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            var terminal = this.txtTerminal.GetSelectedDataRow() as Data.DataModel.Terminal;
            var patient = this.txtPatient.GetSelectedDataRow() as Data.DataModel.Patient;
            var testId = this.txtTest.EditValue as string;
            if (terminal == null || patient == null || string.IsNullOrEmpty(testId))
            {
                MessageService.ShowWarning("请选择终端、患者和测量量表。");
                return;
            }
            using (var db = DataHelper.Database)
            {
                terminal.CurrentTest = db.QuestionCategories.First(p => p.Id == testId);
            }
            terminal.CurrentPatient = patient;
            this.DialogResult = DialogResult.OK;
        }
    }
}
