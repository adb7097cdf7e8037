/*
 * Sends text written through a TextWriter to Debug output, which is compiled only in DEBUG builds
 * of this assembly.
 */
using System.Diagnostics;
using System.IO;
using System.Text;

namespace SystemKernel.Services
{
    /// <summary>
    /// 写到调试输出的 TextWriter
    /// </summary>
    public class DebugTextWriter : TextWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.Unicode; }
        }

        public override void Write(char value)
        {
            // TextWriter's other overloads end up here or in the two string overloads, so all
            // written text reaches Debug.
            Debug.Write(value.ToString());
        }

        public override void Write(string value)
        {
            Debug.Write(value);
        }

        public override void WriteLine(string value)
        {
            Debug.WriteLine(value);
        }
    }
}
