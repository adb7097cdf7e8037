// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTabbedMdi.XtraTabbedMdiManager, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// 选项卡式 MDI：MDI 主窗体的每个子窗体一个选项卡（无边框、最大化），选项卡栏停在 MDI 区上方，
    /// 右侧的 × 关闭当前子窗体。子窗体加入、关闭时触发 PageAdded、PageRemoved。
    /// </summary>
    public class XtraTabbedMdiManager : Component, IXtraTab, ISupportInitialize
    {
        private readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        private readonly Panel header;
        private readonly TabControl tabs;
        private Form mdiParent;
        private MdiClient client;
        private bool syncing;

        public XtraTabbedMdiManager()
        {
            Pages = new XtraMdiTabPageCollection(pages);
            tabs = new TabControl { Dock = DockStyle.Fill, ShowToolTips = true };
            tabs.SelectedIndexChanged += (s, e) =>
                                         {
                                             if (syncing || tabs.SelectedIndex < 0 || tabs.SelectedIndex >= pages.Count) return;
                                             pages[tabs.SelectedIndex].MdiChild.Activate();
                                         };
            tabs.MouseUp += (s, e) => OnMouseUp(e);
            tabs.MouseDown += (s, e) => OnMouseDown(e);
            var close = new Button { Text = "×", Dock = DockStyle.Right, Width = 24, FlatStyle = FlatStyle.Flat, TabStop = false };
            close.FlatAppearance.BorderSize = 0;
            close.Click += (s, e) =>
                           {
                               var page = SelectedPage;
                               if (page != null) page.MdiChild.Close();
                           };
            header = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false, Tag = new XtraTabbedMdiHeaderMarker() };
            header.Controls.Add(tabs);
            header.Controls.Add(close);
        }

        public XtraTabbedMdiManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public XtraMdiTabPageCollection Pages { get; private set; }

        /// <summary>
        /// The value is stored but never read: the single × button at the right of the strip always
        /// closes the active child, whereas in DevExpress this setting chooses on which tab headers
        /// close buttons appear.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent == value) return;
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnMdiChildActivate;
                if (client != null)
                {
                    client.ControlAdded -= OnChildAdded;
                    client.ControlRemoved -= OnChildRemoved;
                }
                mdiParent = value;
                client = null;
                if (value == null) return;
                if (!value.IsMdiContainer) value.IsMdiContainer = true;
                client = DevExpress.Utils.Mdi.MdiClientSubclasser.GetMdiClient(value);
                value.MdiChildActivate += OnMdiChildActivate;
                value.Controls.Add(header);
                DockManager.ArrangeDocking(value);
                if (client == null) return;
                client.ControlAdded += OnChildAdded;
                client.ControlRemoved += OnChildRemoved;
                foreach (Control control in client.Controls)
                {
                    var form = control as Form;
                    if (form != null) AddPage(form);
                }
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get
            {
                if (mdiParent == null || mdiParent.ActiveMdiChild == null) return pages.Count > 0 && tabs.SelectedIndex >= 0 ? pages[tabs.SelectedIndex] : null;
                return Pages[mdiParent.ActiveMdiChild];
            }
            set
            {
                if (value != null) value.MdiChild.Activate();
            }
        }

        /// <summary>选项卡加入时触发。</summary>
        public event MdiTabPageEventHandler PageAdded;

        /// <summary>选项卡移除时触发。</summary>
        public event MdiTabPageEventHandler PageRemoved;

        /// <summary>所选选项卡改变时触发。</summary>
        public event EventHandler SelectedPageChanged;

        /// <summary>在选项卡栏上松开鼠标时触发（坐标相对选项卡栏）。</summary>
        public event MouseEventHandler MouseUp;

        /// <summary>在选项卡栏上按下鼠标时触发。</summary>
        public event MouseEventHandler MouseDown;

        protected virtual void OnMouseUp(MouseEventArgs e)
        {
            if (MouseUp != null) MouseUp(this, e);
        }

        protected virtual void OnMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null) MouseDown(this, e);
        }

        public BaseTabControlViewInfo ViewInfo
        {
            get { return new BaseTabControlViewInfo(new Rectangle(Point.Empty, header.Size)); }
        }

        /// <summary>选项卡栏上一点（相对选项卡栏）是什么。</summary>
        public BaseTabHitInfo CalcHitInfo(Point point)
        {
            for (int i = 0; i < tabs.TabCount && i < pages.Count; i++)
            {
                // Only PageHeader or None comes back from this stub; the DevExpress hit test also
                // reports other parts of the tab control, such as its header buttons and the page
                // client area.
                if (tabs.GetTabRect(i).Contains(point)) return new BaseTabHitInfo(XtraTabHitTest.PageHeader, pages[i]);
            }
            return new BaseTabHitInfo(XtraTabHitTest.None, null);
        }

        private void OnChildAdded(object sender, ControlEventArgs e)
        {
            var form = e.Control as Form;
            if (form != null) AddPage(form);
        }

        private void OnChildRemoved(object sender, ControlEventArgs e)
        {
            var form = e.Control as Form;
            if (form != null) RemovePage(form);
        }

        private void AddPage(Form child)
        {
            if (Pages[child] != null) return;
            var page = new XtraMdiTabPage(child);
            pages.Add(page);
            child.FormBorderStyle = FormBorderStyle.None;
            child.WindowState = FormWindowState.Maximized;
            var tab = new TabPage(child.Text) { ToolTipText = child.Text };
            child.TextChanged += ChildTextChanged;
            child.FormClosed += ChildFormClosed;
            syncing = true;
            tabs.TabPages.Add(tab);
            syncing = false;
            header.Visible = true;
            DockManager.ArrangeDocking(mdiParent);
            if (PageAdded != null) PageAdded(this, new MdiTabPageEventArgs(page));
            // The page's Tooltip is read only here, once PageAdded handlers have run, so later
            // changes to it never reach the tab, while in DevExpress the tab follows the page's
            // current Tooltip.
            tab.ToolTipText = string.IsNullOrEmpty(page.Tooltip) ? child.Text : page.Tooltip;
        }

        private void ChildTextChanged(object sender, EventArgs e)
        {
            int index = pages.FindIndex(p => p.MdiChild == sender);
            if (index >= 0) tabs.TabPages[index].Text = ((Form)sender).Text;
        }

        private void ChildFormClosed(object sender, FormClosedEventArgs e)
        {
            RemovePage((Form)sender);
        }

        private void RemovePage(Form child)
        {
            int index = pages.FindIndex(p => p.MdiChild == child);
            if (index < 0) return;
            var page = pages[index];
            pages.RemoveAt(index);
            child.TextChanged -= ChildTextChanged;
            child.FormClosed -= ChildFormClosed;
            syncing = true;
            tabs.TabPages.RemoveAt(index);
            syncing = false;
            header.Visible = pages.Count > 0;
            if (PageRemoved != null) PageRemoved(this, new MdiTabPageEventArgs(page));
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            int index = child == null ? -1 : pages.FindIndex(p => p.MdiChild == child);
            if (index >= 0 && tabs.SelectedIndex != index)
            {
                syncing = true;
                tabs.SelectedIndex = index;
                syncing = false;
            }
            if (SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) MdiParent = null;
            base.Dispose(disposing);
        }
    }
}
