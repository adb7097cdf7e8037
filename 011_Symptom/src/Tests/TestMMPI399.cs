/*
 * Registers the MMPI-399 test against its XML resource, reusing TestMMPI behaviour and supplying
 * its test code and an MMPIReport.
 */
using Common.Questions.Attributes;
using Data;
using System.Windows.Forms;

namespace Symptom.Tests
{
    [TestAttribute(typeof(TestMMPI399), "Symptom.Resources.TestMMPI399.xml")]
    public class TestMMPI399 : TestMMPI
    {
        public override string TestCode => "MMPI-399";
        public override Common.IReport NewReport()
        {
            return new Reports.MMPIReport();
        }
    }
}
