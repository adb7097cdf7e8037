// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTab.XtraTabControl, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    /// <summary>选项卡控件。</summary>
    public class XtraTabControl : TabControl, IXtraTab, System.ComponentModel.ISupportInitialize
    {
        /// <summary>
        /// Maps the DevExpress tab API onto a WinForms TabControl. It remembers the last selected
        /// page so SelectedPageChanged can report the previous one, and it defers selecting a page
        /// until that page is added. ShowTabHeader is stored but never hides the headers, unlike
        /// DevExpress.
        /// </summary>
        private XtraTabPage previous;
        private XtraTabPage pendingPage;

        public XtraTabControl()
        {
            ShowTabHeader = DefaultBoolean.Default;
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                // The designer may select a page before adding it; it is selected once it is added.
                pendingPage = value != null && !TabPages.Contains(value) ? value : null;
                if (pendingPage == null) SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingPage != null && e.Control == pendingPage)
            {
                pendingPage = null;
                SelectedTab = (TabPage)e.Control;
            }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return (TabHeaderLocation)Alignment; }
            set { Alignment = (TabAlignment)value; }
        }

        public DefaultBoolean ShowTabHeader { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public BaseTabControlViewInfo ViewInfo
        {
            get
            {
                var header = TabCount > 0 ? GetTabRect(0) : Rectangle.Empty;
                return new BaseTabControlViewInfo(new Rectangle(0, 0, Width, header.Bottom));
            }
        }

        /// <summary>所选页改变时触发。</summary>
        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(previous, page));
            previous = page;
        }

        /// <summary>点 point 处是什么。</summary>
        public BaseTabHitInfo CalcHitInfo(Point point)
        {
            for (int i = 0; i < TabCount; i++)
            {
                if (GetTabRect(i).Contains(point)) return new BaseTabHitInfo(XtraTabHitTest.PageHeader, TabPages[i]);
            }
            return new BaseTabHitInfo(ClientRectangle.Contains(point) ? XtraTabHitTest.PageClient : XtraTabHitTest.None, null);
        }
    }
}
