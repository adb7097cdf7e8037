/*
 * Builds the main form and loads the plugin menus into its ribbon, then checks the result. The
 * workflow item must arrive with its caption, the last ribbon page must be titled 系统, and clicking
 * the item must show and then hide the workflow side panel.
 */
using System.Linq;
using DevExpress.XtraBars;
using Psychological;
using WinForms.Forms;
using WinForms.Forms.SidePanels;
using Xunit;

namespace Tests.Shell
{
    public class MenuTests
    {
        [Fact]
        public void EmbeddedMenuXmlReachesTheRibbonAndItsCommandRunsOnClick()
        {
            using (var form = new MainForm())
            {
                // The workbench is static and must wrap this form before plugins load, and it
                // stays set after this form is disposed.
                StartupForm.workbench = new Workbench(form);
                form.OnPluginLoaded();

                BarItem item = form.RibbonMenu.Items.Cast<BarItem>().Single(i => i.Name == "WinForms.Workflow");
                Assert.Equal("工作流程", item.Caption);
                Assert.Equal("系统", form.RibbonMenu.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>().Last().Text);
                Assert.False(form.IsSidePanelShow(typeof(WorkflowSidePanel)));

                // The same command runs on each click, so the first click shows the panel and the
                // second hides it.
                item.PerformClick();
                Assert.True(form.IsSidePanelShow(typeof(WorkflowSidePanel)));
                item.PerformClick();
                Assert.False(form.IsSidePanelShow(typeof(WorkflowSidePanel)));
            }
        }
    }
}
