using SystemKernel.Plugins.Implement;

namespace WinForms.Commands
{
    /// <summary>
    /// 选项：打开各插件选项页的设置窗口
    /// </summary>
    public class OptionCommand : AbstractCommand
    {
        protected override void OnRun()
        {
            Ower.MainForm.ShowOptions();
        }
    }
}
