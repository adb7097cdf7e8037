using System;
using System.Windows.Forms;

namespace SystemKernel.Services
{
    /// <summary>
    /// 以对话框显示消息；程序启动时设为 ServiceManager.MessageService
    /// </summary>
    public class WinFormsMessageService : IMessageService
    {
        /// <summary>
        /// Only Message is shown; the stack trace and inner exceptions are not. A null ex throws.
        /// </summary>
        public void ShowError(Exception ex)
        {
            ShowError(ex.Message);
        }

        public void ShowError(string message)
        {
            // Blocks until the user closes the box. No owner window is passed.
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ShowWarning(string message)
        {
            MessageBox.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowMessage(string message)
        {
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public bool AskQuestion(string question)
        {
            // Only the Yes button returns true.
            return MessageBox.Show(question, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void InformSaveError(string fileName, string message, string dialogName, Exception exceptionGot)
        {
            // The file name goes on the first line and the message below it. A null or empty file
            // name shows just the message. exceptionGot is not shown.
            string text = string.IsNullOrEmpty(fileName) ? message : string.Format("{0}{1}{2}", fileName, Environment.NewLine, message);
            MessageBox.Show(text, dialogName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
