using System;
using System.IO;

namespace SystemKernel.Services
{
    /// <summary>
    /// 把消息写入 TextWriter；没有用户可问，AskQuestion 总是回答“否”
    /// </summary>
    public class TextWriterMessageService : IMessageService
    {
        private readonly TextWriter writer;

        public TextWriterMessageService(TextWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");
            this.writer = writer;
        }

        public void ShowError(Exception ex)
        {
            // Writes the full exception, stack trace included. There is no lock, unlike
            // TextWriterLoggingService.
            writer.WriteLine("错误: " + ex);
        }

        public void ShowError(string message)
        {
            writer.WriteLine("错误: " + message);
        }

        public void ShowWarning(string message)
        {
            writer.WriteLine("警告: " + message);
        }

        public void ShowMessage(string message)
        {
            writer.WriteLine(message);
        }

        public bool AskQuestion(string question)
        {
            // Always false, so a prompt guarded by AskQuestion takes the "no" path. The question
            // is still written out.
            writer.WriteLine(question + " (否)");
            return false;
        }

        public void InformSaveError(string fileName, string message, string dialogName, Exception exceptionGot)
        {
            // The order is dialog name, message, then file name; a null file name leaves that slot
            // empty.
            writer.WriteLine("{0}: {1} {2}", dialogName, message, fileName);
            if (exceptionGot != null)
                writer.WriteLine(exceptionGot);
        }
    }
}
