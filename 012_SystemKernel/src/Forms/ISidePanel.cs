/*
 * Contract for a panel the main form initializes, notifies and checks for enablement.
 */
using SystemKernel.Services;

namespace SystemKernel.Forms
{
    public interface ISidePanel
    {
        void InitSidePanel();
        void Notify();
        bool PanelEnabled { get ;}
    }
}
