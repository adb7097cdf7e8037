/*
 * A fixed progress dialog that runs a save on the UI thread as soon as it is shown. The caller
 * sets SaveHandle and calls Start before showing it. OnShown then passes the stored finish flag
 * and ReportProgress to SaveHandle, keeps the returned id in PatientTest, and closes with OK.
 */
using System;
using System.Windows.Forms;
using Data.DataModel;
using DevExpress.XtraEditors;

namespace Common.TestQuestion
{
    /// <summary>
    /// 保存测量结果时显示进度的对话框：显示后即调用 SaveHandle 保存，保存完关闭
    /// </summary>
    public class WaitDialog : XtraForm
    {
        private readonly ITest test;
        private readonly Label labelCaption;
        private readonly ProgressBar progressSave;
        private bool finish;

        public WaitDialog(ITest test)
        {
            this.test = test;
            labelCaption = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            progressSave = new ProgressBar { Dock = DockStyle.Top, Height = 24 };
            Controls.Add(progressSave);
            Controls.Add(labelCaption);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(360, 80);
            Text = "正在保存";
        }

        /// <summary>
        /// 保存结果的方法：参数为是否完成和进度回调，返回测量标识
        /// </summary>
        public Func<bool, ReportProgressHandler, string> SaveHandle { get; set; }

        /// <summary>
        /// 保存后得到的测量标识
        /// </summary>
        public string PatientTest { get; private set; }

        /// <summary>
        /// 设置保存方式（完成或暂停）和显示的量表名称
        /// </summary>
        public void Start(bool isFinished, string categoryName)
        {
            finish = isFinished;
            labelCaption.Text = string.Format(isFinished ? "正在保存《{0}》的测量结果……" : "正在暂存《{0}》的测量结果……", categoryName);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the dialog paint before the blocking save starts on the same thread.
            Application.DoEvents();
            if (SaveHandle != null)
            {
                PatientTest = SaveHandle(finish, ReportProgress);
            }
            // Closes with OK even when no SaveHandle was set, in which case PatientTest stays
            // null.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ReportProgress(int length, int index)
        {
            // Maximum is kept at least 1 and Value is clamped to it; length 0 gives maximum 1, and
            // index 7 of length 5 shows 5.
            progressSave.Maximum = Math.Max(length, 1);
            progressSave.Value = Math.Min(index, progressSave.Maximum);
        }
    }
}
