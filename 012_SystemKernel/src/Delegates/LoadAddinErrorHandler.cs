/*
 * Signature for reporting an add-in load failure through LoadAddErrorEventArgs.
 */
using SystemKernel.Plugins.Interface;

namespace SystemKernel.Delegates
{
    public delegate void LoadAddinErrorHandler(object sender, LoadAddErrorEventArgs e);
}
