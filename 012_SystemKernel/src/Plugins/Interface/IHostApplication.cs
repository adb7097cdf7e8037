/*
 * Name and version of a host application, both settable.
 */
using System;

namespace SystemKernel.Plugins.Interface
{
    public interface IHostApplication
    {
        string Name { get; set; }
        Version Version { get; set; }
    }
}
