// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.PopupMenu, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>弹出菜单：ShowPopup 时用 ContextMenuStrip 显示各链接。</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ToolStripDropDown strip;
        private RibbonControl ribbon;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => RegisterItems();
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public string Name { get; set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public LinksInfo LinksPersistInfo { get; private set; }

        public BarManager Manager { get; set; }

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                RegisterItems();
            }
        }

        private void RegisterItems()
        {
            if (ribbon != null) ribbon.RegisterItems(ItemLinks);
        }

        /// <summary>显示的链接。</summary>
        internal IEnumerable<BarItemLink> ShownLinks
        {
            get
            {
                foreach (var link in ItemLinks)
                {
                    if (link.IsShown) yield return link;
                }
            }
        }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var item in items) ItemLinks.Add(item);
        }

        /// <summary>打开前触发，可取消。</summary>
        public event CancelEventHandler BeforePopup;

        /// <summary>关闭后触发。</summary>
        public event EventHandler CloseUp;

        /// <summary>在屏幕坐标 point 处弹出。</summary>
        public void ShowPopup(Point point)
        {
            var e = new CancelEventArgs();
            OnBeforePopup(e);
            if (e.Cancel) return;
            HidePopup();
            strip = CreateDropDown();
            strip.Closed += (s, args) =>
                            {
                                if (CloseUp != null) CloseUp(this, EventArgs.Empty);
                            };
            strip.Show(point);
        }

        protected virtual void OnBeforePopup(CancelEventArgs e)
        {
            if (BeforePopup != null) BeforePopup(this, e);
        }

        /// <summary>弹出的菜单：各链接的 ContextMenuStrip。</summary>
        internal virtual ToolStripDropDown CreateDropDown()
        {
            var menu = new ContextMenuStrip();
            BarItemPresenter.AddLinks(menu.Items, ShownLinks, false, Manager != null ? Manager.Images : null, null);
            return menu;
        }

        public void HidePopup()
        {
            if (strip == null) return;
            var old = strip;
            strip = null;
            old.Close();
        }

        /// <summary>菜单是否正显示。</summary>
        public bool Visible
        {
            get { return strip != null && strip.Visible; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
