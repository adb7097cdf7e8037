/*
 * Registers the CMS-I test, tying it to its embedded XML resource, and provides its report, its
 * assessment parser, its answer window and an editor window. The editor is opened at most once per
 * MDI parent by reusing any child window that already has the same title.
 */
using System;
using Common;
using Common.Questions.Attributes;
using SystemKernel.Collection;
using Symptom.Reports;
using System.Xml;
using Symptom.Views;
using Symptom.Views.Scales;
using Common.TestQuestion;
using System.Windows.Forms;

namespace Symptom.Tests
{
    [Test(typeof(TestCms_I), "Symptom.Resources.TestCMS_I.xml")]
    public partial class TestCms_I: TestBase
    {
  
        public override string TestCode
        {
            get { return "CMS-I"; }
        }
        public override IReport NewReport()
        {
            return new CMS_IReport();
        }
        public override AssessmentInfo GetAssessment(System.Xml.XmlReader xmlReader)
        {
            // The Assessment reads itself from the given reader.
            Assessment a = new Assessment();
            a.ReadFromXml(xmlReader);
            return a;
        }

        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // If a window with this title is already open, it is brought to the front instead of
            // opening a second editor.
            foreach (Form item in mdiParent.MdiChildren)
            {
                if (item.Text.Equals(CategoryName))
                {
                    item.Activate();
                    return;
                }
            }

            EditAssessmentFactor f = new EditAssessmentFactor();
            f.Text = CategoryName;
            f.MdiParent = mdiParent;
            f.Show();

        }

        public override ITestWindow TestWindow
        {
            // Each read of this property creates a new window.
            get { return new CmsAnswer(); }
        }

    }
}
