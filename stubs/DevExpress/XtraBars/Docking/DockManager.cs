// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Docking.DockManager, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// 停靠管理器：窗体每一边一个区域（带分隔条），停在同一边的可见面板叠成选项卡；浮动面板放在工具窗口里。
    /// 布局（每个面板的 ID、标题、位置、显示与大小）可存为 XML 再恢复。
    /// </summary>
    public class DockManager : Component, ISupportInitialize
    {
        private static readonly DockingStyle[] Sides = { DockingStyle.Left, DockingStyle.Right, DockingStyle.Top, DockingStyle.Bottom, DockingStyle.Fill };
        private readonly List<DockPanel> panels = new List<DockPanel>();
        private readonly Dictionary<DockingStyle, Panel> zones = new Dictionary<DockingStyle, Panel>();
        private readonly Dictionary<DockingStyle, Splitter> splitters = new Dictionary<DockingStyle, Splitter>();
        private readonly Dictionary<DockPanel, Form> floatForms = new Dictionary<DockPanel, Form>();
        private readonly Dictionary<DockingStyle, DockPanel> active = new Dictionary<DockingStyle, DockPanel>();
        private readonly Dictionary<DockingStyle, List<DockPanel>> lastShown = new Dictionary<DockingStyle, List<DockPanel>>();
        private ContainerControl form;
        private int initCount;
        private bool layingOut;

        public DockManager()
        {
            Panels = new DockPanelCollection(panels);
            TopZIndexControls = new List<string>();
        }

        public DockManager(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public DockPanelCollection Panels { get; private set; }

        /// <summary>
        /// In this stub RootPanels is the same collection as Panels, while in DevExpress it lists
        /// only the panels that are not placed inside another panel.
        /// </summary>
        public DockPanelCollection RootPanels
        {
            get { return Panels; }
        }

        /// <summary>
        /// This list is only stored here, and layout never reads it, while DevExpress keeps
        /// controls of the listed types above the dock panels.
        /// </summary>
        public List<string> TopZIndexControls { get; private set; }

        public object Images { get; set; }

        public ContainerControl Form
        {
            get { return form; }
            set
            {
                form = value;
                // Floating panels are shown once the form itself is.
                if (value != null) value.VisibleChanged += (s, e) => UpdateLayout();
                UpdateLayout();
            }
        }

        public DockPanel AddPanel(DockingStyle dock)
        {
            var panel = new DockPanel { DockManager = this };
            panel.Dock = dock;
            panels.Add(panel);
            UpdateLayout();
            return panel;
        }

        public void RemovePanel(DockPanel panel)
        {
            panels.Remove(panel);
            panel.DockManager = null;
            if (panel.Parent != null) panel.Parent.Controls.Remove(panel);
            UpdateLayout();
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            UpdateLayout();
        }

        public void ForceInitialize()
        {
            UpdateLayout();
        }

        internal void MoveToEnd(DockPanel panel)
        {
            if (panels.Remove(panel)) panels.Add(panel);
        }

        internal void Activate(DockPanel panel)
        {
            active[panel.Dock] = panel;
            var tabs = panel.Parent as TabPage;
            if (tabs != null && tabs.Parent is TabControl) ((TabControl)tabs.Parent).SelectedTab = tabs;
            Form floatForm;
            if (floatForms.TryGetValue(panel, out floatForm) && floatForm.Visible) floatForm.Activate();
        }

        /// <summary>按各面板的位置与显示状态重新摆放。</summary>
        internal void UpdateLayout()
        {
            if (initCount > 0 || form == null || layingOut) return;
            layingOut = true;
            form.SuspendLayout();
            try
            {
                foreach (var side in Sides) LayoutSide(side);
                LayoutFloating();
                ArrangeDocking(form);
            }
            finally
            {
                form.ResumeLayout(true);
                layingOut = false;
            }
        }

        private void LayoutSide(DockingStyle side)
        {
            var shown = panels.FindAll(p => p.Dock == side && p.Visibility != DockVisibility.Hidden);
            Panel zone;
            if (!zones.TryGetValue(side, out zone))
            {
                if (shown.Count == 0) return;
                zone = new Panel { Dock = ToDockStyle(side), Width = shown[0].OriginalSize.Width, Height = shown[0].OriginalSize.Height, Tag = this };
                zones[side] = zone;
                form.Controls.Add(zone);
                if (side != DockingStyle.Fill)
                {
                    var splitter = new Splitter { Dock = ToDockStyle(side), Tag = this };
                    splitter.SplitterMoved += (s, e) => SaveZoneSize(side);
                    splitters[side] = splitter;
                    form.Controls.Add(splitter);
                }
            }
            List<DockPanel> last;
            if (lastShown.TryGetValue(side, out last) && last.Count == shown.Count && last.TrueForAll(shown.Contains) && shown.TrueForAll(p => p.Parent != null))
            {
                // Same panels as before: only the tab captions may have changed.
                var tabControl = zone.Controls.Count == 1 ? zone.Controls[0] as TabControl : null;
                if (tabControl != null)
                {
                    foreach (TabPage page in tabControl.TabPages)
                    {
                        var panel = page.Controls.Count > 0 ? page.Controls[0] as DockPanel : null;
                        if (panel != null)
                        {
                            page.Text = panel.Text;
                            page.ImageIndex = panel.ImageIndex;
                        }
                    }
                }
                return;
            }
            lastShown[side] = shown;
            var oldTabs = zone.Controls.Count == 1 ? zone.Controls[0] as TabControl : null;
            foreach (var panel in panels)
            {
                if (panel.Dock == side && panel.Parent != null && panel.Parent != zone) panel.Parent.Controls.Remove(panel);
            }
            zone.Controls.Clear();
            if (oldTabs != null) oldTabs.Dispose();
            zone.Visible = shown.Count > 0;
            if (splitters.ContainsKey(side)) splitters[side].Visible = shown.Count > 0;
            if (shown.Count == 1)
            {
                shown[0].Visible = true;
                shown[0].SetDockFill();
                zone.Controls.Add(shown[0]);
            }
            else if (shown.Count > 1)
            {
                // Only an ImageList gives tab icons in this stub, so any other image source leaves
                // the tabs without images, unlike DevExpress, which also takes an ImageCollection.
                var tabs = new TabControl { Dock = System.Windows.Forms.DockStyle.Fill, Alignment = TabAlignment.Bottom, ImageList = Images as ImageList };
                DockPanel current;
                active.TryGetValue(side, out current);
                foreach (var panel in shown)
                {
                    var page = new TabPage(panel.Text) { ImageIndex = panel.ImageIndex };
                    panel.Visible = true;
                    panel.SetDockFill();
                    page.Controls.Add(panel);
                    tabs.TabPages.Add(page);
                    if (panel == current) tabs.SelectedTab = page;
                }
                zone.Controls.Add(tabs);
            }
            foreach (var panel in panels)
            {
                if (panel.Dock == side && panel.Visibility == DockVisibility.Hidden && panel.Parent != null) panel.Parent.Controls.Remove(panel);
            }
        }

        private void SaveZoneSize(DockingStyle side)
        {
            var zone = zones[side];
            foreach (var panel in panels)
            {
                if (panel.Dock == side) panel.OriginalSize = zone.Size;
            }
        }

        private void LayoutFloating()
        {
            foreach (var panel in panels)
            {
                Form floatForm;
                floatForms.TryGetValue(panel, out floatForm);
                bool show = panel.Dock == DockingStyle.Float && panel.Visibility != DockVisibility.Hidden;
                if (!show)
                {
                    if (floatForm != null)
                    {
                        if (panel.Parent == floatForm) floatForm.Controls.Remove(panel);
                        floatForm.Hide();
                    }
                    continue;
                }
                if (floatForm == null)
                {
                    var target = panel;
                    floatForm = new Form
                                    {
                                        FormBorderStyle = FormBorderStyle.SizableToolWindow,
                                        ShowInTaskbar = false,
                                        StartPosition = FormStartPosition.Manual,
                                        Size = panel.FloatSize,
                                        Location = panel.FloatLocation
                                    };
                    floatForm.FormClosing += (s, e) =>
                                             {
                                                 if (e.CloseReason != CloseReason.UserClosing) return;
                                                 e.Cancel = true;
                                                 target.Hide();
                                             };
                    floatForms[panel] = floatForm;
                }
                floatForm.Text = panel.Text;
                if (panel.Parent != floatForm)
                {
                    if (panel.Parent != null) panel.Parent.Controls.Remove(panel);
                    panel.Visible = true;
                    panel.SetDockFill();
                    floatForm.Controls.Add(panel);
                }
                var owner = form as Form;
                if (owner != null && owner.Visible && !floatForm.Visible)
                {
                    floatForm.Owner = owner;
                    floatForm.Show();
                }
            }
        }

        private static System.Windows.Forms.DockStyle ToDockStyle(DockingStyle side)
        {
            switch (side)
            {
                case DockingStyle.Left:
                    return System.Windows.Forms.DockStyle.Left;
                case DockingStyle.Right:
                    return System.Windows.Forms.DockStyle.Right;
                case DockingStyle.Top:
                    return System.Windows.Forms.DockStyle.Top;
                case DockingStyle.Bottom:
                    return System.Windows.Forms.DockStyle.Bottom;
                default:
                    return System.Windows.Forms.DockStyle.Fill;
            }
        }

        /// <summary>
        /// 排好窗体上停靠控件的先后：停靠区域排在功能区、工具栏之后，MDI 选项卡栏再其后，
        /// 填满的控件（MDI 客户区、内容面板）最后，这样各停靠区域都在功能区之下、MDI 区之外。
        /// </summary>
        internal static void ArrangeDocking(Control form)
        {
            var zonesAndSplitters = new List<Control>();
            var headers = new List<Control>();
            var fills = new List<Control>();
            foreach (Control control in form.Controls)
            {
                if (control.Tag is DockManager && control.Dock != System.Windows.Forms.DockStyle.Fill) zonesAndSplitters.Add(control);
                else if (control.Tag is DockManager || control.Dock == System.Windows.Forms.DockStyle.Fill) fills.Add(control);
                else if (control.Tag is XtraTabbedMdiHeaderMarker) headers.Add(control);
            }
            // A splitter has to come after its zone in the docking order, i.e. in front of it.
            zonesAndSplitters.Sort((a, b) => (a is Splitter ? 1 : 0).CompareTo(b is Splitter ? 1 : 0));
            foreach (var control in zonesAndSplitters) control.BringToFront();
            foreach (var control in headers) control.BringToFront();
            foreach (var control in fills) control.BringToFront();
        }

        /// <summary>把布局存为 XML 文件。</summary>
        public void SaveLayoutToXml(string path)
        {
            using (var stream = File.Create(path))
            {
                SaveLayoutToStream(stream);
            }
        }

        /// <summary>把布局写入流。</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            // Each panel keeps only its ID, caption, side, visibility and docked size, so
            // FloatLocation and FloatSize are not saved. DevExpress layouts also hold the floating
            // position and use DevExpress's own serializer format, so its files do not load here.
            var doc = new XmlDocument();
            var root = doc.CreateElement("DockLayout");
            doc.AppendChild(root);
            foreach (var panel in panels)
            {
                var element = doc.CreateElement("Panel");
                element.SetAttribute("ID", panel.ID.ToString());
                element.SetAttribute("Text", panel.Text);
                element.SetAttribute("Dock", panel.Dock.ToString());
                element.SetAttribute("Visibility", panel.Visibility.ToString());
                element.SetAttribute("Width", panel.OriginalSize.Width.ToString(CultureInfo.InvariantCulture));
                element.SetAttribute("Height", panel.OriginalSize.Height.ToString(CultureInfo.InvariantCulture));
                root.AppendChild(element);
            }
            doc.Save(stream);
        }

        /// <summary>从 XML 文件恢复布局。</summary>
        public void RestoreLayoutFromXml(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                RestoreLayoutFromStream(stream);
            }
        }

        /// <summary>
        /// 从流恢复布局：按 ID 找到面板并设回位置、大小与显示状态，次序也按布局；
        /// 布局中有而现在没有的面板按其 ID 与标题新建（内容为空）。
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            var doc = new XmlDocument();
            doc.Load(stream);
            if (doc.DocumentElement == null) return;
            initCount++;
            var ordered = new List<DockPanel>();
            var changes = new List<KeyValuePair<DockPanel, DockVisibility>>();
            try
            {
                foreach (XmlElement element in doc.DocumentElement.SelectNodes("Panel"))
                {
                    var id = new Guid(element.GetAttribute("ID"));
                    var panel = panels.Find(p => p.ID == id);
                    if (panel == null)
                    {
                        panel = new DockPanel { DockManager = this, ID = id };
                        panels.Add(panel);
                        panel.Text = element.GetAttribute("Text");
                    }
                    panel.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), element.GetAttribute("Dock"));
                    panel.OriginalSize = new Size(int.Parse(element.GetAttribute("Width"), CultureInfo.InvariantCulture),
                                                  int.Parse(element.GetAttribute("Height"), CultureInfo.InvariantCulture));
                    changes.Add(new KeyValuePair<DockPanel, DockVisibility>(panel, (DockVisibility)Enum.Parse(typeof(DockVisibility), element.GetAttribute("Visibility"))));
                    ordered.Add(panel);
                }
                foreach (var panel in panels)
                {
                    if (!ordered.Contains(panel)) ordered.Add(panel);
                }
                panels.Clear();
                panels.AddRange(ordered);
                foreach (var zone in zones)
                {
                    var first = panels.Find(p => p.Dock == zone.Key);
                    if (first != null) zone.Value.Size = first.OriginalSize;
                }
                foreach (var change in changes) change.Key.Visibility = change.Value;
            }
            finally
            {
                initCount--;
            }
            UpdateLayout();
        }
    }
}
