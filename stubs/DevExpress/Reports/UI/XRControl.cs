// Stand-in for DevExpress XtraReports (not the vendor's code): the base of every report element. Positions and sizes
// are report units (1/100 inch) relative to the parent; Font, TextAlignment, Padding, Borders and BorderWidth not set on
// a control come from its parent, as the designers leave them on bands and tables.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControl : Component, ISupportInitialize
    {
        private static readonly Font defaultFont = new Font(FontFamily.GenericSerif, 9.75F);
        private readonly StylePriority stylePriority = new StylePriority();
        private XRControlCollection controls;
        private string text;
        private Font font;
        private TextAlignment? textAlignment;
        private PaddingInfo? padding;
        private BorderSide? borders;
        private float? borderWidth;

        public XRControl()
        {
            Visible = true;
            Name = string.Empty;
        }

        public string Name { get; set; }

        /// <summary>The text as last set (an empty string when none was).</summary>
        public virtual string Text
        {
            get { return text ?? string.Empty; }
            set { text = value; }
        }

        public bool Visible { get; set; }

        public XRControl Parent { get; internal set; }

        public virtual XRControlCollection Controls
        {
            get { return controls ?? (controls = new XRControlCollection(this)); }
        }

        public StylePriority StylePriority { get { return stylePriority; } }

        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : defaultFont); }
            set { font = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
            set { textAlignment = value; }
        }

        public PaddingInfo Padding
        {
            get { return padding ?? (Parent != null ? Parent.Padding : new PaddingInfo(0, 0, 0, 0)); }
            set { padding = value; }
        }

        public BorderSide Borders
        {
            get { return borders ?? (Parent != null ? Parent.Borders : BorderSide.None); }
            set { borders = value; }
        }

        public float BorderWidth
        {
            get { return borderWidth ?? (Parent != null ? Parent.BorderWidth : 1F); }
            set { borderWidth = value; }
        }

        public BorderDashStyle BorderDashStyle { get; set; }

        public PointFloat LocationFloat { get; set; }

        public PointF LocationF
        {
            get { return new PointF(LocationFloat.X, LocationFloat.Y); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }

        public virtual SizeF SizeF { get; set; }

        public float LeftF
        {
            get { return LocationFloat.X; }
            set { LocationFloat = new PointFloat(value, LocationFloat.Y); }
        }

        public float TopF
        {
            get { return LocationFloat.Y; }
            set { LocationFloat = new PointFloat(LocationFloat.X, value); }
        }

        public float WidthF
        {
            get { return SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public virtual float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public float BottomF { get { return TopF + HeightF; } }

        /// <summary>Raised when the control is laid out for output; Cancel leaves it out.</summary>
        public event PrintEventHandler BeforePrint;

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        /// <summary>Takes the settings the other control has of its own (not those it takes from its parent).</summary>
        internal void CopySettingsFrom(XRControl other)
        {
            font = other.font;
            textAlignment = other.textAlignment;
            padding = other.padding;
            borders = other.borders;
            borderWidth = other.borderWidth;
            BorderDashStyle = other.BorderDashStyle;
        }

        /// <summary>Raises BeforePrint and tells whether the control is printed.</summary>
        internal bool RaiseBeforePrint()
        {
            if (!Visible)
                return false;
            PrintEventArgs e = new PrintEventArgs();
            if (BeforePrint != null)
                BeforePrint(this, e);
            return !e.Cancel;
        }

        /// <summary>The height the control needs at this width (at least HeightF): text that wraps further grows it.</summary>
        internal virtual float GetLayoutHeight(Graphics g, float width)
        {
            return HeightF;
        }

        /// <summary>Draws the control into bounds (report units), then its child controls.</summary>
        internal virtual void Draw(ReportDrawContext context, RectangleF bounds)
        {
            DrawContent(context, bounds);
            DrawBorders(context.Graphics, bounds, Borders, BorderWidth);
            if (controls == null)
                return;
            foreach (XRControl child in controls)
            {
                if (child.RaiseBeforePrint())
                    child.Draw(context, new RectangleF(bounds.X + child.LeftF, bounds.Y + child.TopF, child.WidthF, child.GetLayoutHeight(context.Graphics, child.WidthF)));
            }
        }

        internal virtual void DrawContent(ReportDrawContext context, RectangleF bounds)
        {
        }

        internal RectangleF Deflate(RectangleF bounds)
        {
            PaddingInfo p = Padding;
            float scale = p.Scale;
            return new RectangleF(bounds.X + p.Left * scale, bounds.Y + p.Top * scale,
                Math.Max(1F, bounds.Width - (p.Left + p.Right) * scale), Math.Max(1F, bounds.Height - (p.Top + p.Bottom) * scale));
        }

        internal float PaddingHeight
        {
            get { PaddingInfo p = Padding; return (p.Top + p.Bottom) * p.Scale; }
        }

        internal static void DrawBorders(Graphics g, RectangleF r, BorderSide sides, float width)
        {
            if (sides == BorderSide.None || width <= 0)
                return;
            using (Pen pen = new Pen(Color.Black, width))
            {
                if ((sides & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((sides & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((sides & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                if ((sides & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }
    }
}
