// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Ribbon.RibbonControl, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// 功能区：上方是快速访问工具栏与页标题（ToolStrip），下方是所选页的各组菜单项（ToolStrip）。
    /// 页、组、链接的任何改变都会登记新的菜单项到 Items 并重画。MergeRibbon 把子窗体的功能区的页接到后面。
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip quickBar;
        private readonly ToolStrip headerBar;
        private readonly FlowLayoutPanel contentBar;
        private readonly HashSet<BarItem> itemSet = new HashSet<BarItem>();
        private RibbonPage selectedPage;
        private RibbonControl mergedChild;
        private RibbonControl mergeOwner;
        private bool dirty = true;
        private bool rebuildPosted;
        private object applicationButtonDropDownControl;

        public RibbonControl()
        {
            Items = new BarItems();
            Items.Changed += (s, e) =>
                             {
                                 foreach (var item in Items) itemSet.Add(item);
                             };
            Pages = new RibbonPageCollection();
            Pages.Changed += (s, e) => OnStructureChanged();
            PageCategories = new RibbonPageCategoryCollection();
            PageCategories.Changed += (s, e) => OnStructureChanged();
            Toolbar = new RibbonQuickAccessToolbar();
            Toolbar.ItemLinks.Changed += (s, e) => OnStructureChanged();
            RepositoryItems = new RepositoryItemCollection();
            ExpandCollapseItem = new BarButtonItem();

            quickBar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
            headerBar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            contentBar = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = false, Padding = new Padding(2) };
            Controls.Add(contentBar);
            Controls.Add(headerBar);
            Controls.Add(quickBar);
            Dock = DockStyle.Top;
            Height = 120;
        }

        public BarItems Items { get; private set; }

        public RibbonPageCollection Pages { get; private set; }

        public RibbonPageCategoryCollection PageCategories { get; private set; }

        public RibbonQuickAccessToolbar Toolbar { get; private set; }

        public RepositoryItemCollection RepositoryItems { get; private set; }

        public BarItem ExpandCollapseItem { get; private set; }

        public int MaxItemId { get; set; }

        public object Images { get; set; }

        public object LargeImages { get; set; }

        public Image ApplicationIcon { get; set; }

        public string ApplicationButtonText { get; set; }

        /// <summary>
        /// Only stored here, and no customize drop-down is added to the quick access toolbar;
        /// DevExpress uses this value to show or hide that drop-down at the toolbar's end.
        /// </summary>
        public bool ShowToolbarCustomizeItem { get; set; }

        /// <summary>
        /// Only stored here, so the selected page's groups stay shown whatever the value. In
        /// DevExpress, true collapses the ribbon to its page headers.
        /// </summary>
        public bool Minimized { get; set; }

        /// <summary>应用程序按钮弹出的菜单（ApplicationMenu 或 PopupMenu）。</summary>
        public object ApplicationButtonDropDownControl
        {
            get { return applicationButtonDropDownControl; }
            set
            {
                applicationButtonDropDownControl = value;
                var menu = value as PopupMenu;
                if (menu != null) menu.Ribbon = this;
                OnStructureChanged();
            }
        }

        /// <summary>合并进来的子功能区。</summary>
        public RibbonControl MergedRibbon
        {
            get { return mergedChild; }
        }

        /// <summary>所选页改变时触发。</summary>
        public event EventHandler SelectedPageChanged;

        /// <summary>合并子功能区之后触发。</summary>
        public event RibbonMergeEventHandler Merge;

        /// <summary>拆分子功能区之后触发。</summary>
        public event RibbonMergeEventHandler UnMerge;

        /// <summary>显示出来的页：自己的页、可见页类中的页，再接上合并进来的页。</summary>
        public List<RibbonPage> GetVisiblePages()
        {
            var result = new List<RibbonPage>();
            CollectPages(result);
            if (mergedChild != null) mergedChild.CollectPages(result);
            return result;
        }

        private void CollectPages(List<RibbonPage> result)
        {
            foreach (var page in Pages)
            {
                if (page.Visible) result.Add(page);
            }
            foreach (var category in PageCategories)
            {
                if (!category.Visible) continue;
                foreach (var page in category.Pages)
                {
                    if (page.Visible) result.Add(page);
                }
            }
        }

        public RibbonPage SelectedPage
        {
            get
            {
                var pages = GetVisiblePages();
                if (selectedPage == null || !pages.Contains(selectedPage)) selectedPage = pages.Count > 0 ? pages[0] : null;
                return selectedPage;
            }
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                InvalidateRibbon();
                if (SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>把子窗体的功能区接进来；子功能区本身隐藏。</summary>
        public void MergeRibbon(RibbonControl child)
        {
            if (child == null || child == this) return;
            if (mergedChild != null) UnMergeRibbon();
            mergedChild = child;
            child.mergeOwner = this;
            child.Visible = false;
            InvalidateRibbon();
            if (Merge != null) Merge(this, new RibbonMergeEventArgs(this, child));
        }

        /// <summary>拆下合并进来的功能区。</summary>
        public void UnMergeRibbon()
        {
            if (mergedChild == null) return;
            var child = mergedChild;
            mergedChild = null;
            child.mergeOwner = null;
            var form = child.FindForm();
            if (form != null && !form.IsMdiChild) child.Visible = true;
            var pages = GetVisiblePages();
            if (selectedPage != null && !pages.Contains(selectedPage))
            {
                selectedPage = null;
                if (SelectedPageChanged != null) SelectedPageChanged(this, EventArgs.Empty);
            }
            InvalidateRibbon();
            if (UnMerge != null) UnMerge(this, new RibbonMergeEventArgs(this, child));
        }

        /// <summary>
        /// Empty here, so each change made before EndInit still registers its items and marks the
        /// ribbon for rebuilding. After the handle exists, it also posts a rebuild. DevExpress
        /// holds such updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnStructureChanged();
        }

        /// <summary>立即按当前的页、组与链接重建显示。</summary>
        public void ForceInitialize()
        {
            RegisterAll();
            // Once shown, a pending rebuild is left to the posted one: ForceInitialize may be called
            // from the click of a ribbon button that a rebuild would dispose.
            if (dirty && !IsHandleCreated) Rebuild();
        }

        /// <summary>把链接用到的菜单项登记到 Items。</summary>
        internal void RegisterItems(IEnumerable<BarItemLink> links)
        {
            foreach (var link in links)
            {
                if (itemSet.Add(link.Item)) Items.Add(link.Item);
            }
        }

        private void RegisterAll()
        {
            foreach (var page in Pages) RegisterPage(page);
            foreach (var category in PageCategories)
            {
                foreach (var page in category.Pages) RegisterPage(page);
            }
            RegisterItems(Toolbar.ItemLinks);
            var menu = applicationButtonDropDownControl as PopupMenu;
            if (menu != null) RegisterItems(menu.ItemLinks);
        }

        private void RegisterPage(RibbonPage page)
        {
            foreach (var group in page.Groups) RegisterItems(group.ItemLinks);
        }

        private void OnStructureChanged()
        {
            RegisterAll();
            InvalidateRibbon();
        }

        private void InvalidateRibbon()
        {
            dirty = true;
            if (mergeOwner != null) mergeOwner.InvalidateRibbon();
            if (!IsHandleCreated || rebuildPosted) return;
            rebuildPosted = true;
            BeginInvoke(new MethodInvoker(() =>
                                          {
                                              rebuildPosted = false;
                                              // Disposed meanwhile (its form closed): a rebuild would make new strips whose
                                              // drop-downs reach for the closed main form.
                                              if (dirty && !IsDisposed) Rebuild();
                                          }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (dirty) Rebuild();
        }

        private void Rebuild()
        {
            dirty = false;
            SuspendLayout();
            ClearStrip(quickBar);
            ClearStrip(headerBar);
            var oldGroups = new List<Control>();
            foreach (Control control in contentBar.Controls) oldGroups.Add(control);
            contentBar.Controls.Clear();
            foreach (var control in oldGroups) control.Dispose();

            var menu = applicationButtonDropDownControl as PopupMenu;
            if (menu != null)
            {
                var appButton = new ToolStripButton(string.IsNullOrEmpty(ApplicationButtonText) ? "文件" : ApplicationButtonText) { Image = ApplicationIcon };
                appButton.Click += (s, e) => menu.ShowPopup(headerBar.PointToScreen(new Point(appButton.Bounds.Left, appButton.Bounds.Bottom)));
                headerBar.Items.Add(appButton);
                headerBar.Items.Add(new ToolStripSeparator());
            }
            var current = SelectedPage;
            foreach (var page in GetVisiblePages())
            {
                var target = page;
                var header = new ToolStripButton(page.Text) { Checked = page == current, Image = page.Image };
                header.Click += (s, e) => SelectedPage = target;
                headerBar.Items.Add(header);
            }

            var quickLinks = new List<BarItemLink>(Toolbar.ItemLinks);
            BarItemPresenter.AddLinks(quickBar.Items, quickLinks, false, Images, LargeImages);
            quickBar.Visible = quickLinks.Count > 0;

            if (current != null)
            {
                foreach (var group in current.Groups)
                {
                    contentBar.Controls.Add(CreateGroupPanel(group));
                }
            }
            Height = (quickBar.Visible ? quickBar.GetPreferredSize(Size.Empty).Height : 0)
                     + headerBar.GetPreferredSize(Size.Empty).Height
                     + GroupHeight + 6;
            ResumeLayout(true);
            Invalidate(true);
        }

        private const int GroupHeight = 78;

        /// <summary>一组：上面是菜单项，下面是组的标题。</summary>
        private Control CreateGroupPanel(RibbonPageGroup group)
        {
            // Laid out first on a wide strip, then cut to the items' width: Mono keeps a layout made
            // at a narrower width and wraps the items.
            var strip = new ToolStrip
                            {
                                Dock = DockStyle.None,
                                AutoSize = false,
                                Location = Point.Empty,
                                Size = new Size(2000, GroupHeight - 18),
                                GripStyle = ToolStripGripStyle.Hidden,
                                ImageScalingSize = new Size(32, 32)
                            };
            BarItemPresenter.AddLinks(strip.Items, group.ItemLinks, true, Images, LargeImages);
            var caption = new Label
                              {
                                  Text = group.Text,
                                  Dock = DockStyle.Bottom,
                                  Height = 16,
                                  TextAlign = ContentAlignment.MiddleCenter,
                                  ForeColor = SystemColors.GrayText
                              };
            var panel = new Panel { Height = GroupHeight, Margin = new Padding(0, 0, 4, 0), BorderStyle = BorderStyle.FixedSingle };
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            int itemsWidth = strip.Padding.Horizontal + 4;
            foreach (ToolStripItem item in strip.Items)
            {
                if (item.Available) itemsWidth += item.GetPreferredSize(Size.Empty).Width + item.Margin.Horizontal;
            }
            int width = Math.Max(itemsWidth, TextRenderer.MeasureText(group.Text, caption.Font).Width + 8);
            panel.Width = width + 4;
            strip.Width = width;
            strip.PerformLayout();
            return panel;
        }

        private static void ClearStrip(ToolStrip strip)
        {
            var old = new List<ToolStripItem>();
            foreach (ToolStripItem item in strip.Items) old.Add(item);
            strip.Items.Clear();
            foreach (var item in old) item.Dispose();
        }

        /// <summary>按快捷键点击菜单项；找到时为 true。</summary>
        internal bool ProcessShortcut(Keys keyData)
        {
            var items = new List<BarItem>(Items);
            if (mergedChild != null) items.AddRange(mergedChild.Items);
            foreach (var item in items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.IsExist && item.ItemShortcut.Key == keyData && item.Enabled)
                {
                    item.PerformClick();
                    return true;
                }
            }
            return false;
        }
    }
}
