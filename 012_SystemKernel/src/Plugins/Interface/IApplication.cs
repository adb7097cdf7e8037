/*
 * The host application: it exposes its main form, runs, handles errors, supplies the menus allowed
 * for a role, holds the authorization provider and reports product name and version.
 */
using System;
using SystemKernel.Forms;
using SystemKernel.Authorization;
using SystemKernel.Authorization.Role;

namespace SystemKernel.Plugins.Interface
{
    public interface IApplication
    {
        IWinForm MainForm { get; }
        void Run();
        void ProcessError(Exception error);
        RoleMenuCollection GetMenuOfRole();
        AuthorizationProvider Authorization { get; set; }
        string ProductName { get; }
        Version ProductVersion { get; }
    }
}
