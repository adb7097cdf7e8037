/*
 * Adds tabbed-MDI behavior to the startup form through the MdiManager property, which returns null
 * here; with null, no tab events are hooked and no context menu is attached. When a page is added,
 * ClientPanel is hidden, a tooltip is copied onto the tab, and the child is registered with the
 * shared MdiManager.Default. When no pages remain, ClientPanel is shown again. A right-click on a
 * tab header opens the supplied popup menu just above the click.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Mdi;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace WinForms.Forms
{
    /// <summary>
    /// TabMdi
    /// </summary>
    public class TabMdi:StartupForm
    {
        /// <summary>
        /// The property is read anew in each handler, so an override should return the same
        /// instance every time; the subscriptions made in InitStartup stay on the first instance.
        /// </summary>
        public virtual XtraTabbedMdiManager MdiManager
        {
            get
            {
                return null;
            }
        }

        protected override void InitStartup()
        {
            base.InitStartup();
            if (MdiManager != null)
            {
                MdiManager.PageAdded += MdiPageAdded;
                MdiManager.PageRemoved += MdiPageRemoved;
            }
        }

        protected void MdiPageAdded(object sender, MdiTabPageEventArgs e)
        {
            ClientPanel.Visible = false;
            // A ChildForm supplies its own Tooltip, while any other child is treated as a tool
            // whose Tag must be a string or null for the cast to succeed.
            if (e.Page.MdiChild is ChildForm)
            {
                e.Page.Tooltip = (e.Page.MdiChild as ChildForm).Tooltip;
            }
            else
            {
                //工具
                e.Page.Tooltip = (string)e.Page.MdiChild.Tag;
            }

            WinForms.Forms.MdiManager.Default.RegistMdiChild(e.Page.MdiChild);
        }

        protected void MdiPageRemoved(object sender, MdiTabPageEventArgs e)
        {
            if (this.MdiManager.Pages.Count == 0)
            {
                // BringToFront puts the panel back over the empty MDI area once the last tab is
                // gone.
                ClientPanel.Visible = true;
                ClientPanel.BringToFront();
            }
        }

        protected override void OnAddContextMenu(PopupMenu contentMenu)
        {
            if (this.MdiManager == null)
            {
                return;
            }
            // The handler captures contentMenu, so the same menu instance is shown for every
            // right-click on a header.
            this.MdiManager.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    BaseTabHitInfo hitInfo = MdiManager.CalcHitInfo(e.Location);
                    if (hitInfo.HitTest == XtraTabHitTest.PageHeader)
                    {

                        // The click location is converted to screen coordinates through the form's
                        // MDI client before the menu is placed.
                        Point p = MdiClientSubclasser.GetMdiClient(this).PointToScreen(e.Location);
                        IXtraTab xtabControl = MdiManager;
                        if (xtabControl != null)
                        {
                            int leftMarginSpace = 0;
                            Rectangle r = xtabControl.ViewInfo.HeaderInfo.Bounds;
                            // Shifts the point up by the header height, with no horizontal shift;
                            // for example, a click at screen y 300 with a 24-pixel header places
                            // the menu at y 276.
                            p.Offset(leftMarginSpace, -r.Height);
                        }

                        contentMenu.ShowPopup(p);
                    }
                }
            };
        }
    }
}
