/*
 * Lifecycle callbacks tying a plugin to the application, from connection to shutdown.
 */
namespace SystemKernel.Plugins.Interface
{
    public interface IConnect
    {
        void OnConnect(IApplication app);

        void OnDisconnection();

        void OnAddInsUpdate();

        void OnStartupComplete();

        void OnBeginShutdown();

        IPlugin Plugin { get; set; }
    }
}
