// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.Docking.DockPanel, written from the calls this program makes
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
    /// <summary>停靠面板：标题栏（带关闭按钮）加 ControlContainer；位置与显示由 DockManager 安排。</summary>
    public class DockPanel : Panel
    {
        private readonly Label caption;
        private DockingStyle dock = DockingStyle.Float;
        private DockVisibility visibility = DockVisibility.Visible;
        private int imageIndex = -1;

        public DockPanel()
        {
            ID = Guid.NewGuid();
            ControlContainer = new ControlContainer { Dock = System.Windows.Forms.DockStyle.Fill };
            caption = new Label
                          {
                              Dock = System.Windows.Forms.DockStyle.Fill,
                              TextAlign = ContentAlignment.MiddleLeft,
                              BackColor = SystemColors.ActiveCaption,
                              ForeColor = SystemColors.ActiveCaptionText
                          };
            var close = new Label
                            {
                                Text = "×",
                                Dock = System.Windows.Forms.DockStyle.Right,
                                Width = 20,
                                TextAlign = ContentAlignment.MiddleCenter,
                                BackColor = SystemColors.ActiveCaption,
                                ForeColor = SystemColors.ActiveCaptionText,
                                Cursor = Cursors.Hand
                            };
            close.Click += (s, e) => Close();
            var captionBar = new Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 20 };
            captionBar.Controls.Add(caption);
            captionBar.Controls.Add(close);
            Controls.Add(ControlContainer);
            Controls.Add(captionBar);
            OriginalSize = new Size(200, 200);
            FloatSize = new Size(250, 300);
        }

        public Guid ID { get; set; }

        public DockManager DockManager { get; internal set; }

        public ControlContainer ControlContainer { get; private set; }

        public Size OriginalSize { get; set; }

        public Size FloatSize { get; set; }

        public Point FloatLocation { get; set; }

        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                if (DockManager != null) DockManager.UpdateLayout();
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                caption.Text = value;
                if (DockManager != null) DockManager.UpdateLayout();
            }
        }

        /// <summary>停靠的位置（不是 Control.Dock）。</summary>
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                if (DockManager != null) DockManager.UpdateLayout();
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (visibility == value) return;
                var old = visibility;
                visibility = value;
                if (value != DockVisibility.Hidden && DockManager != null) DockManager.Activate(this);
                if (DockManager != null) DockManager.UpdateLayout();
                OnVisibilityChanged(new VisibilityChangedEventArgs(this, old));
            }
        }

        /// <summary>显示状态改变时触发。</summary>
        public event VisibilityChangedEventHandler VisibilityChanged;

        /// <summary>被关闭（隐藏）时触发。</summary>
        public event EventHandler ClosedPanel;

        protected virtual void OnVisibilityChanged(VisibilityChangedEventArgs e)
        {
            if (VisibilityChanged != null) VisibilityChanged(this, e);
        }

        /// <summary>放进停靠区域时填满它。</summary>
        internal void SetDockFill()
        {
            base.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public new void Show()
        {
            Visibility = DockVisibility.Visible;
            if (DockManager != null) DockManager.Activate(this);
        }

        public new void Hide()
        {
            Visibility = DockVisibility.Hidden;
        }

        public void Close()
        {
            Hide();
            if (ClosedPanel != null) ClosedPanel(this, EventArgs.Empty);
        }

        /// <summary>停靠到窗体的一边（或浮动）。</summary>
        public void DockTo(DockingStyle style)
        {
            if (DockManager != null) DockManager.MoveToEnd(this);
            Dock = style;
        }

        /// <summary>与另一个面板叠成选项卡。</summary>
        public void DockAsTab(DockPanel panel)
        {
            if (DockManager != null) DockManager.MoveToEnd(this);
            // Only takes the target panel's docking side and moves this panel to the end of the
            // manager's order, so the two panels share one area. DevExpress instead puts both
            // panels into a single tab container.
            Dock = panel.Dock;
        }
    }
}
