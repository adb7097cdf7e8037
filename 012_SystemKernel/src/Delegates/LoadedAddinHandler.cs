/*
 * Signature for announcing a loaded add-in through AddinEventArgs.
 */
using SystemKernel.Plugins.Interface;

namespace SystemKernel.Delegates
{
    public delegate void LoadedAddinHandler(object sender, AddinEventArgs e);
}
