/*
 * Registers the CBCL test together with its embedded XML resource, its test code, its report and
 * its answer window. Assessment XML is turned into a CBCLAssessment. The editor window is opened
 * as an MDI child titled CategoryName, or an existing one is brought to the front.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Common;
using Common.Questions.Attributes;
using Common.TestQuestion;

namespace Symptom.Tests
{
    /// <summary>
    /// 父母 - 儿童行为核对表（CBCL）测试
    /// </summary>
    [TestAttribute(typeof(TestCBCL), @"Symptom.Resources.TestCBCL.xml")]
    public partial class TestCBCL : TestBase
    {
        /// <summary>
        /// 测试代码
        /// </summary>
        public override string TestCode
        {
            get { return "CBCL"; }
        }

        /// <summary>
        /// 创建 报表
        /// </summary>
        /// <returns></returns>
        public override IReport NewReport()
        {
            return new Reports.CbclReport();
        }

        /// <summary>
        /// 获取 评估结果
        /// </summary>
        /// <param name="xmlReader"></param>
        /// <returns></returns>
        public override AssessmentInfo GetAssessment(XmlReader xmlReader)
        {
            // A new assessment is built on each call and filled from the given reader.
            var cbclAssessment = new CBCLAssessment();

            cbclAssessment.ReadFromXml(xmlReader);

            return cbclAssessment;
        }

        /// <summary>
        /// 显示评估编辑器
        /// </summary>
        public override void ShowAssessmentEditor(Form mdiParent)
        {
            // Open editors are found by window title, which works because a new editor's Text is
            // set to CategoryName below; the method activates the first match and returns, so each
            // category gets only one editor.
            foreach (var window in mdiParent.MdiChildren)
            {
                if (window.Text.Equals(
                        CategoryName))
                {
                    window.Activate();
                    return;
                }
            }

            var proxy = new Views.Scales.EditAssessmentFactor
            {
                Text = CategoryName,
                MdiParent = mdiParent
            };

            proxy.Show();
        }

        /// <summary>
        /// 获取 测试窗口
        /// </summary>
        public override ITestWindow TestWindow
        {
            // Each read of this property creates a new answer window.
            get { return new Views.DefaultAnswer(); }
        }
    }
}
