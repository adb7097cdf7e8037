// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.AppearanceObject, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>控件外观：字体、颜色与文字选项。设置后通过 Changed 通知所属控件。</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;

        public AppearanceObject()
        {
            TextOptions = new TextOptions(this);
            Options = new AppearanceOptions();
        }

        /// <summary>任一设置改变时触发。</summary>
        public event EventHandler Changed;

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; Options.UseFont = value != null; OnChanged(); }
        }

        /// <summary>是否设置过字体。</summary>
        public bool HasFont
        {
            get { return font != null; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public Color BackColor2 { get; set; }

        public Color BorderColor { get; set; }

        public Image Image { get; set; }

        public TextOptions TextOptions { get; private set; }

        public AppearanceOptions Options { get; private set; }

        public Brush GetForeBrush(Utils.Drawing.GraphicsCache cache)
        {
            return cache.GetSolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor);
        }

        public void DrawBackground(Utils.Drawing.GraphicsCache cache, Rectangle bounds)
        {
            // Always a plain fill: BackColor2 is never used, unlike DevExpress, which draws a
            // gradient from BackColor to BackColor2 when it is set.
            cache.Graphics.FillRectangle(cache.GetSolidBrush(backColor.IsEmpty ? SystemColors.Window : backColor), bounds);
        }

        public void DrawString(Utils.Drawing.GraphicsCache cache, string text, Rectangle bounds, Font font, Brush foreBrush, StringFormat format)
        {
            cache.Graphics.DrawString(text, font, foreBrush, bounds, format);
        }

        /// <summary>把字体与颜色套到一个 WinForms 控件上。</summary>
        internal void ApplyTo(Control control)
        {
            if (font != null) control.Font = font;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (!backColor.IsEmpty)
            {
                try { control.BackColor = backColor; }
                catch (ArgumentException) { }
            }
        }
    }
}
