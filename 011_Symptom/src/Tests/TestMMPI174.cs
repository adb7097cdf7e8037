/*
 * Reuses TestMMPI1774 and its question resource, changing only the test code to "MMPI-177j" and
 * the report created.
 */
namespace Symptom.Tests
{
    using Common.Questions.Attributes;

    [TestAttribute(typeof(TestMMPI174), "Symptom.Resources.TestMMPI1774.xml")]
    public class TestMMPI174 : TestMMPI1774
    {

        public override string TestCode { get { return "MMPI-177j"; } }

        public override Common.IReport NewReport()
        {
            return new Reports.MMPI1774Report();
        }
    }
}
