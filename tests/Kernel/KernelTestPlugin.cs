using SystemKernel.Plugins.Attributes;
using SystemKernel.Plugins.Implement;

namespace Tests.Kernel
{
    /// <summary>A plug-in inside the test assembly, found by PluginManager in the test folder.</summary>
    [MenuInfo(typeof(KernelTestConnect), "Tests.Kernel.Menu.xml")]
    public class KernelTestConnect : ConnectBase
    {
    }

    public class KernelTestCommand : AbstractCommand
    {
        public static object LastParameter;

        protected override void OnRun()
        {
            LastParameter = Parameter ?? MenuInfo.Text;
        }
    }
}
