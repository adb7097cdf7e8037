/*
 * Reuses the inherited TestMMPI566 behaviour, supplying a fixed test code and the report type used
 * for its results.
 */
using Common.Questions.Attributes;
using Symptom.Reports;
using Common;

namespace Symptom.Tests
{
    [Test(typeof(TestMMPI56), "Symptom.Resources.TestMMPI566.xml")]
    public class TestMMPI56 : TestMMPI566
    {
        public override string TestCode
        {
            get
            {
                return "MMPI-566";
            }
        }
        /// <summary>
        /// Each call returns a fresh MMPI566Report instance.
        /// </summary>
        public override IReport NewReport()
        {
            return new MMPI566Report();
        }
    }
}
