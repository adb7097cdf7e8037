/*
 * Two load modes in the plugin interfaces: automatic and manual.
 */
namespace SystemKernel.Plugins.Interface
{
    public enum Behavior
    {
        AutoLoad,
        ManualLoad
    }
}
