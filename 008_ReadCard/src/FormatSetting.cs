/*
 * Dialog that edits a question category's card format. Setting QuestionCagegory loads the stored
 * format text into the controls. OK validates the controls, writes them back into a
 * CardFormatDefine, serializes it into the category and saves the category to the database.
 */
using System;
using System.Windows.Forms;
using Data.DataModel;
using DevExpress.XtraEditors;
using SystemKernel.Services;

namespace ReadCard
{
    public partial class FormatSetting : XtraForm
    {
        QuestionCategory _questionCategpory;
        CardFormatDefine _define;

        public FormatSetting()
        {
            InitializeComponent();
        }

        public QuestionCategory QuestionCagegory
        {
            get { return _questionCategpory; }
            set 
            {
                // The field is set before SetFormatInfo because that method also reads IsBatch
                // from it.
                _questionCategpory = value;
                this.SetFormatInfo(_questionCategpory.FormatFile);
            }
        }

        private void SetFormatInfo(string formatText)
        {
            // Blank format text yields a new default definition, whose values then fill the
            // controls.
            _define = string.IsNullOrWhiteSpace(formatText) 
                ? new CardFormatDefine() 
                : CardFormatDefine.CreateFormat(formatText);

            this.txtFile.Text = _define.FormFile;
            this.txtNameLength.Value = _define.NameLength;
            this.txtNumberLength.Value = _define.NumberLength;
            this.txtQuestionCount.Value = _define.QuestionCount;
            this.chkHasSex.Checked = _define.HasSex;
            this.chkBatch.Checked = _questionCategpory.IsBatch;
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            // btnOk closes the dialog with OK by default; setting None keeps it open when a check
            // fails.
            if (!this.dxValidationProvider1.Validate())
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            // The validation rule only requires a value above 4. This check adds the multiple-of-4
            // rule that CodeToChinese depends on, so 8 passes and 6 fails.
            if (this.txtNameLength.Value % 4 != 0)
            {
                MessageService.ShowWarning("姓名长度必须大于4，并且必须是4的整数倍。");
                this.DialogResult = DialogResult.None;
                return;
            }

            _define.FormFile = this.txtFile.Text;
            _define.NameLength = (int)this.txtNameLength.Value;
            _define.NumberLength = (int)this.txtNumberLength.Value;
            _define.QuestionCount = (int)this.txtQuestionCount.Value;
            _define.HasSex = this.chkHasSex.Checked;

            _questionCategpory.FormatFile = _define.SaveToString();
            _questionCategpory.IsBatch = this.chkBatch.Checked;
            this.Save();
        }

        void Save()
        {
            using (var db = Data.DataHelper.Database)
            {
                // Attaching the category and marking it Modified makes SaveChanges update it
                // through this new context.
                db.Attach(_questionCategpory);
                db.ObjectStateManager.ChangeObjectState(_questionCategpory, System.Data.EntityState.Modified);
                db.SaveChanges();
            }
        }

        private void TxtFileButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var open = new OpenFileDialog() { Filter = "卡格式文件|*.fom|所有文件|*.*" })
            {
                if (open.ShowDialog() != DialogResult.OK)
                    return;
                // The application root path is removed from the chosen file name, so files under
                // it are stored as relative paths.
                this.txtFile.Text = open.FileName.Replace(FileUtility.ApplicationRootPath, "");
            }
        }
    }
}
