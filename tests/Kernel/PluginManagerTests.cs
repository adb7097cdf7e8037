/*
 * Loads plug-ins from the application root, where the test assembly's KernelTestConnect is found,
 * and checks what its menu XML gives. The checks cover the plug-in's name, menu tree, dock panel,
 * option page and the enabled state of items. The test then runs a menu command, reading
 * KernelTestCommand's static LastParameter after each run.
 */
using System.Linq;
using SystemKernel.Forms;
using SystemKernel.Plugins.Interface;
using SystemKernel.Plugins.Manager;
using SystemKernel.Plugins.Menu;
using SystemKernel.Services;
using Xunit;

namespace Tests.Kernel
{
    public class PluginManagerTests
    {
        [Fact]
        public void PluginInProgramFolderIsLoadedFromItsMenuXmlAndItsMenuCommandRuns()
        {
            PluginManager.LoadPlugins(null, FileUtility.ApplicationRootPath);

            IPlugin plugin = PluginManager.Plugins.Single(p => p is KernelTestConnect);
            Assert.True(plugin.Enabled);
            Assert.Equal("内核测试", plugin.FriendlyName);

            MenuItem run = PluginManager.GetPlugMenuById("Kernel.Test.Run");
            Assert.True(run.Enabled);
            Assert.Equal(1, run.Style);
            Assert.Equal("测试", run.ParentGroup.ParentPage.Category.Text);
            MenuItem more = plugin.MenuItems.FindMenuById("Kernel.Test.More");
            Assert.False(more.Enabled);
            Assert.Equal(MenuItemType.DropDown, more.ItemType);
            Assert.Equal("子项", more.Items.Single().Text);

            SidePanel panel = plugin.DockPanels.Single();
            Assert.Equal(SidePanelStyle.Right, panel.DockStyle);
            Assert.Equal("Kernel.Test.Run", panel.MenuId);
            Assert.Equal("测试选项", plugin.Options.Single().Text);
            Assert.Equal(typeof(System.Windows.Forms.UserControl), plugin.Options.Single().OptionType);

            ICommand command = run.GetRunCommand();
            // A second GetRunCommand must return the same command object, so commands are reused
            // and not rebuilt.
            Assert.Same(command, run.GetRunCommand());
            command.Run();
            // Run without a parameter leaves Parameter null, so KernelTestCommand records the
            // menu's text instead.
            Assert.Equal("运行", KernelTestCommand.LastParameter);
            command.Run(42);
            Assert.Equal(42, KernelTestCommand.LastParameter);
            Assert.Same(run, PluginManager.GetPlugMenuByMainRunObject(typeof(KernelTestCommand).FullName));
        }
    }
}
