/*
 * Contract for an options page: it can be initialized, shown, hidden, applied or cancelled, raises
 * OptionChanged and holds the main form.
 */
using System;
using SystemKernel.Forms;

namespace SystemKernel.OptionCard
{
    public interface IOption
    {
        void ShowOption();

        void HideOption();

        void Apply();

        void Cancel();

        event EventHandler OptionChanged;

        IWinForm MainForm { get; set; }

        bool OptionEnabled { get; }

        void InitOption();
    }
}
