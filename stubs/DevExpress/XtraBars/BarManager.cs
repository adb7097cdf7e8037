// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarManager, written from the calls this program makes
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
    /// <summary>工具栏管理器：把各 Bar 显示成 ToolStrip，放进对应的 BarDockControl（没有时直接放到 Form 上）。</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Bar, ToolStrip> strips = new Dictionary<Bar, ToolStrip>();
        private Control form;
        private bool largeIcons;
        private int initCount;
        private object images;
        private object largeImages;

        public BarManager()
        {
            Bars = new Bars();
            Bars.Changed += (s, e) => Rebuild();
            DockControls = new BarDockControls();
            DockControls.Changed += (s, e) =>
                                    {
                                        foreach (var dock in DockControls) dock.Manager = this;
                                        Rebuild();
                                    };
            Items = new BarItems();
            AllowCustomization = true;
        }

        public BarManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Bars Bars { get; private set; }

        public BarDockControls DockControls { get; private set; }

        public BarItems Items { get; private set; }

        public int MaxItemId { get; set; }

        /// <summary>
        /// These options are only stored, and no customization menu or quick-customization button
        /// is shown, whereas DevExpress offers them when the options are true.
        /// </summary>
        public bool AllowCustomization { get; set; }

        public bool AllowQuickCustomization { get; set; }

        /// <summary>
        /// MainMenu and StatusBar are only stored, and Rebuild draws those bars like any other bar,
        /// while DevExpress gives them main-menu and status-bar behavior.
        /// </summary>
        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public Control Form
        {
            get { return form; }
            set { form = value; Rebuild(); }
        }

        public object Images
        {
            get { return images; }
            set { images = value; Rebuild(); }
        }

        public object LargeImages
        {
            get { return largeImages; }
            set { largeImages = value; Rebuild(); }
        }

        public bool LargeIcons
        {
            get { return largeIcons; }
            set { largeIcons = value; Rebuild(); }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            Rebuild();
        }

        public void ForceInitialize()
        {
            Rebuild();
        }

        private BarDockControl FindDock(BarDockStyle style)
        {
            DockStyle dock = style == BarDockStyle.Bottom ? DockStyle.Bottom
                                 : style == BarDockStyle.Left ? DockStyle.Left
                                       : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            foreach (var control in DockControls)
            {
                if (control.Dock == dock) return control;
            }
            return null;
        }

        private void Rebuild()
        {
            if (initCount > 0 || form == null) return;
            foreach (var strip in strips.Values)
            {
                if (strip.Parent != null) strip.Parent.Controls.Remove(strip);
                strip.Dispose();
            }
            strips.Clear();
            foreach (var bar in Bars)
            {
                // Floating (None) and Standalone bars are never shown in this stub, while
                // DevExpress floats the former and places the latter in a
                // StandaloneBarDockControl.
                if (!bar.Visible || bar.DockStyle == BarDockStyle.None || bar.DockStyle == BarDockStyle.Standalone) continue;
                var strip = new ToolStrip
                                {
                                    GripStyle = ToolStripGripStyle.Hidden,
                                    Text = bar.Text,
                                    ImageScalingSize = largeIcons ? new Size(32, 32) : new Size(16, 16)
                                };
                if (bar.DockStyle == BarDockStyle.Left || bar.DockStyle == BarDockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                var links = new List<BarItemLink>();
                foreach (var link in bar.ItemLinks)
                {
                    if (!Items.Contains(link.Item)) Items.Add(link.Item);
                    links.Add(link);
                }
                BarItemPresenter.AddLinks(strip.Items, links, largeIcons, images, largeImages);
                var dock = FindDock(bar.DockStyle);
                if (dock != null)
                {
                    strip.Dock = DockStyle.Fill;
                    dock.Controls.Add(strip);
                    var size = strip.GetPreferredSize(Size.Empty);
                    if (dock.Dock == DockStyle.Top || dock.Dock == DockStyle.Bottom) dock.Height = size.Height;
                    else dock.Width = size.Width;
                }
                else
                {
                    strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                    form.Controls.Add(strip);
                }
                strips[bar] = strip;
            }
        }
    }
}
