using System;
using System.IO;

namespace SystemKernel.Services
{
    /// <summary>
    /// 把日志写入 TextWriter
    /// </summary>
    public class TextWriterLoggingService : ILoggingService
    {
        private readonly TextWriter writer;

        public TextWriterLoggingService(TextWriter writer)
        {
            // Rejected here so that Error never has to check for null.
            if (writer == null)
                throw new ArgumentNullException("writer");
            this.writer = writer;
        }

        public void Error(object message)
        {
            Error(message, null);
        }

        public void Error(object message, Exception exception)
        {
            // Locks the writer so entries from different threads don't interleave. Code that
            // writes to the same writer without this lock can still interleave.
            lock (writer)
            {
                // Local time, e.g. 2-digit month, day, hour, minute and second after a 4-digit
                // year.
                writer.WriteLine("{0:yyyy-MM-dd HH:mm:ss} [ERROR] {1}", DateTime.Now, message);
                if (exception != null)
                    writer.WriteLine(exception);
                // Flushes after every entry so the text reaches the writer even if the process
                // ends right after.
                writer.Flush();
            }
        }
    }
}
