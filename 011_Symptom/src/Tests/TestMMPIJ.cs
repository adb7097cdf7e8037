using System;
using Common.Questions.Attributes;
using Symptom.Reports;
using Common;

namespace Symptom.Tests
{
    [Test(typeof(TestMMPIJ), "Symptom.Resources.TestMMPI399j.xml")]
    // Most of the actual work is done in the base class, TestMMPI39J.  
    // But MMPIReport and Test MUST instantiate their own report because
    // each will have different resources.
    public class TestMMPIJ : TestMMPI39J
    {
        /// <summary>
        /// Overrides the base test code so this variant is identified separately.
        /// </summary>
        public override String TestCode
        {
            get
            {
                return "MMPI-399j";
            }
        }        
        /// <summary>
        /// Returns a new MMPIJReport so this variant gets its own report resources instead of the
        /// one the base class would build.
        /// </summary>
        public override IReport NewReport()
        {
            return new MMPIJReport();
        }
    }
}
