/*
 * Defines the main window that hosts child forms and side panels, registers plugin elements, shows
 * status text and progress, applies skins, merges menus and stores window layout. Side panels are
 * looked up either by caption or by control type, so each query and show or hide action comes in
 * both forms. Login is split into a check (NeedLogin), an attempt (OnLogin) and follow-up
 * callbacks for success (OnLogined) and failure (OnLoginFail).
 */
using System;
using SystemKernel.Delegates;
using SystemKernel.Plugins.Interface;

namespace SystemKernel.Forms
{
    public interface IWinForm
    {
        IntPtr Handle { get; }

        void RegistAddinElements(IPlugin plugin);

        #region SidePanel
        bool IsSidePanelShow(string caption);
        void ShowSidePanel(string caption);
        void HideSidePanel(string caption);

        bool IsSidePanelShow(Type controlType);
        void ShowSidePanel(Type controlType);
        void HideSidePanel(Type controlType);

        ISidePanel GetControlInSidePanel(string caption);
        ISidePanel GetControlInSidePanel(Type controlType);
        ISidePanel[] GetControlsInSidePanel();
        #endregion

        void UpdateStateText(int index,string text,string hint);

        void UpdateStateProcess(int length,int index);

        IChildForm ActiveChildForm 
        { 
            get; 
        }

        IChildForm[] MdiChildrenForm
        {
            get;
        }

        void UpdateMenuState();

        void ApplySkin();

        bool NeedLogin 
        { 
            get; 
        }

        bool OnLogin();

        void OnLogined();

        /// <summary>
        /// Runs a command located by assembly name and full type name, passing the parameter along,
        /// and reports the outcome as a bool.
        /// </summary>
        bool ExecteCommand(string assemblyName, string fullTypeName, object parameter);

        void OnLoginFail();

        void LoadWindowStatus();

        void NotifySidePanel();

        void NotifySidePanel(Type padType);

        void LoadShortcutPages();

        void LoadShortcutBar();

        void LoadExecutableProgramPage();

        void OnPluginLoaded();

        void ApplySkin(string skinName);

        void MergeMenu(object childMenu);

        void InitMainWindow();

        void ShowOptions();

        void SetErrorMessage(string message, Exception exception);

        /// <summary>
        /// Opens the file as the given FileType and returns the child form showing it.
        /// </summary>
        IChildForm OpenFile(string fileName, FileType fileType);

        /// <summary>
        /// Layout can be read from a file path or a stream; SaveLayout offers the same two forms.
        /// </summary>
        void LoadLayout(string layoutFile);
        void LoadLayout(System.IO.Stream layoutContent);

        void SaveLayout(string layoutFile);
        void SaveLayout(System.IO.Stream layoutContent);
    }
}
