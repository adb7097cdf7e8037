using System.Linq;
using Xunit;

namespace Tests.Scales
{
    /// <summary>
    /// Reports of scales A to F: the patient's age as their norms read it.
    /// </summary>
    public class ReportsAToFTests : ScaleTests
    {
        private const string Number = "AF";

        public ReportsAToFTests() : base(Number)
        {
        }

        [Fact]
        public void CrtReportIsFilledForAPatientWithNoAge()
        {
            // a patient from an answer card has no age
            var patient = AddPatient();
            patient.Address = null;
            Query("update Patient set Address = null");

            int n = 0;
            TakeAndReport("CRT", q => n++ % 3, patient);

            // filled, with the age cell left empty
            Assert.Contains("岁", Texts(report.Controls));
        }

        [Fact]
        public void BmReportRatesAChildUnderOneYear()
        {
            // ten "no" in a row end the test: total 0, in the band of 6 months to 1 year standard score 9, 边缘
            TakeAndReport("BM", q => 1, AddPatient("1", 0));

            var texts = Texts(report.Controls).ToList();
            Assert.Contains("评定结果: 边缘 ", texts);
        }
    }
}
