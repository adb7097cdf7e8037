/*
 * Defines a TestMMPI177 subclass, linked by its attribute to an XML resource, that reports the
 * test code MMPI-177.
 */
using Common.Questions.Attributes;
using System.Windows.Forms;
using Common;
using Symptom.Reports;


namespace Symptom.Tests
{
    [TestAttribute(typeof(TestMMPI17), "Symptom.Resources.TestMMPI177.xml")]
    public class TestMMPI17 : TestMMPI177
    {
        public override string TestCode
        {
            get
            {
                return "MMPI-177";
            }
        }

        /// <summary>
        /// Each call returns a new MMPI177Report instance.
        /// </summary>
        public override IReport NewReport()
        {
            return new MMPI177Report();
        }
    }
}
