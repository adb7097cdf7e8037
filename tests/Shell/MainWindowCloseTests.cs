using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Psychological;
using SystemKernel.Services;
using Xunit;

namespace Tests.Shell
{
    // In the collection that runs alone: fontconfig crashes when two threads lay out text at once.
    [Collection("Database")]
    public class MainWindowCloseTests
    {
        [Fact]
        public void ClosingTheMainWindowWithAMergedChildOpenEndsTheMessageLoop()
        {
            string layout = Path.Combine(FileUtility.ApplicationRootPath, "layout.xml");
            File.Delete(layout);
            var form = new MainForm();
            // A page of the main ribbon, as the menus put there after login.
            var page = new RibbonPage("系统");
            page.Groups.Add(new RibbonPageGroup("工具"));
            form.RibbonMenu.Pages.Add(page);
            // Errors of the loop go where Program.Main sends them.
            System.Threading.ThreadExceptionEventHandler onError = (s, e) => form.SetErrorMessage(e.Exception.Message, e.Exception);
            Application.ThreadException += onError;

            // An MDI child with a ribbon of its own, as 终端管理 has.
            var child = new Form { MdiParent = form, Text = "终端管理" };
            var childRibbon = new RibbonControl();
            childRibbon.Pages.Add(new RibbonPage("终端控制"));
            child.Controls.Add(childRibbon);

            bool merged = false, timedOut = false;
            var context = new ApplicationContext(form);
            var watchdog = new Timer { Interval = 10000 };
            watchdog.Tick += (s, e) =>
                             {
                                 // Fails rather than hangs: closes what is left (an error box runs a loop of its own),
                                 // then quits by a WM_QUIT that Mono posts to the main form's window if the context
                                 // names one, else to a window of its own.
                                 timedOut = true;
                                 watchdog.Interval = 200;
                                 foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
                                 context.MainForm = null;
                                 context.ExitThread();
                             };
            form.Shown += (s, e) =>
                          {
                              child.Show();
                              merged = form.RibbonMenu.MergedRibbon == childRibbon;
                              // Close sends WM_CLOSE, as the window manager's close button does.
                              form.BeginInvoke(new MethodInvoker(form.Close));
                          };
            watchdog.Start();
            try
            {
                Application.Run(context);
            }
            finally
            {
                watchdog.Dispose();
                Application.ThreadException -= onError;
            }
            Assert.True(merged);
            Assert.False(timedOut, "the message loop did not return after the main window closed");
            Assert.True(File.Exists(layout));
        }
    }
}
