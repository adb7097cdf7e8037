// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.ProgressBarControl, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>进度条；ShowTitle 时按 DisplayFormat 写出 Position。</summary>
    public class ProgressBarControl : Control
    {
        private readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();
        private int position;

        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            properties.Changed += (s, e) =>
                                  {
                                      if (properties.Appearance.HasFont) Font = properties.Appearance.Font;
                                      Invalidate();
                                  };
        }

        public RepositoryItemProgressBar Properties
        {
            get { return properties; }
        }

        public int Position
        {
            get { return position; }
            set
            {
                if (position == value) return;
                // Stored without clamping, so Increment and PerformStep can go past Maximum or
                // below Minimum, unlike DevExpress, which keeps Position between Minimum and
                // Maximum; only the painting clamps here.
                position = value;
                Invalidate();
                if (PositionChanged != null) PositionChanged(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return position; }
            set { Position = value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value); }
        }

        /// <summary>Position 改变时触发。</summary>
        public event EventHandler PositionChanged;

        public void Increment(int value)
        {
            Position += value;
        }

        public void PerformStep()
        {
            Position += properties.Step;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bounds = ClientRectangle;
            bounds.Width -= 1;
            bounds.Height -= 1;
            int range = Math.Max(1, properties.Maximum - properties.Minimum);
            int value = Math.Max(properties.Minimum, Math.Min(properties.Maximum, position)) - properties.Minimum;
            var filled = new Rectangle(bounds.X, bounds.Y, bounds.Width * value / range, bounds.Height);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, filled);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
            if (!properties.ShowTitle) return;
            string text = properties.PercentView
                              ? string.Format("{0}%", value * 100 / range)
                              : properties.DisplayFormat.GetDisplayText(position);
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
