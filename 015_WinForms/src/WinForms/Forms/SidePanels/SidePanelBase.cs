using System.ComponentModel;
using DevExpress.XtraEditors;
using LicenseCentral.HaspLicense;
using SystemKernel.Forms;

namespace WinForms.Forms.SidePanels
{
    /// <summary>
    /// SidePanelBase
    /// </summary>
    [LicenseProvider(typeof(HPLicenseProvider))]
    public class SidePanelBase : XtraUserControl, ISidePanel
    {
        /// <summary>
        /// 初始化 SidePanel
        /// </summary>
        public virtual void InitSidePanel()
        {
            // The license hook runs before the subclass initialises, so Enabled is set before any
            // panel content is built.
            OnLicense();
            OnInitSidePanel();
        }

        /// <summary>
        /// 通知 SidePanel
        /// </summary>
        public virtual void Notify()
        {
            // The license hook runs again on every notification, so each notify resets Enabled
            // before the subclass updates.
            OnLicense();
            OnNotify();
        }

        /// <summary>
        /// 初始化 SidePanel
        /// </summary>
        protected virtual void OnInitSidePanel()
        {
        }

        /// <summary>
        /// 通知 SidePanel
        /// </summary>
        protected virtual void OnNotify()
        {
        }

        /// <summary>
        /// 授权回调函数
        /// </summary>
        protected virtual void OnLicense()
        {
            // The base hook always enables the panel; subclasses override it to apply their own
            // license result.
            Enabled = true;
        }

        /// <summary>
        /// 获取 ISidePanel 是否可见
        /// </summary>
        public virtual bool PanelEnabled
        {
            get
            {
                // The base panel always reports itself as available.
                return true;
            }
        }


    }
}
