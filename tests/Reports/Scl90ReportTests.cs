using System.IO;
using System.Text;
using Xunit;

namespace Tests.Reports
{
    /// <summary>
    /// The SCL90 scale taken in its answer window; its report runs to two pages, the interpretation on the second, and
    /// the PDF it exports keeps both.
    /// </summary>
    public class Scl90ReportTests : Tests.Scales.ScaleTests
    {
        public Scl90ReportTests() : base("S90")
        {
        }

        [Fact]
        public void Scl90PdfKeepsItsSecondPage()
        {
            int n = 0;
            TakeAndReport("SCL90", q => n++ % 2 * 2);

            string pdf = Assert.Single(Directory.GetFiles(Path.Combine(resources, "webdata"), "S90_*.pdf"));
            string content = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(pdf));
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(content, @"/Type /Page\b").Count);
        }
    }
}
