// Stand-in for DevExpress XtraReports (not the vendor's code): an image. Normal draws it at its own size from the top
// left corner, AutoSize makes the control as big as the image, StretchImage fills the bounds, ZoomImage fits it in
// them keeping its shape.
using System;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public ImageSizeMode Sizing { get; set; }

        /// <summary>The image's own size in report units (1/100 inch), from its resolution.</summary>
        private SizeF ImageSize
        {
            get
            {
                float dpiX = Image.HorizontalResolution > 0 ? Image.HorizontalResolution : 96F;
                float dpiY = Image.VerticalResolution > 0 ? Image.VerticalResolution : 96F;
                return new SizeF(Image.Width * 100F / dpiX, Image.Height * 100F / dpiY);
            }
        }

        internal override float GetLayoutHeight(Graphics g, float width)
        {
            return Image != null && Sizing == ImageSizeMode.AutoSize ? ImageSize.Height : HeightF;
        }

        internal override void DrawContent(ReportDrawContext context, RectangleF bounds)
        {
            if (Image == null)
                return;
            SizeF size = ImageSize;
            RectangleF target;
            switch (Sizing)
            {
                case ImageSizeMode.StretchImage:
                    target = bounds;
                    break;
                case ImageSizeMode.ZoomImage:
                    float scale = Math.Min(bounds.Width / size.Width, bounds.Height / size.Height);
                    target = new RectangleF(bounds.X + (bounds.Width - size.Width * scale) / 2F, bounds.Y + (bounds.Height - size.Height * scale) / 2F, size.Width * scale, size.Height * scale);
                    break;
                default:
                    target = new RectangleF(bounds.Location, size);
                    break;
            }
            Graphics g = context.Graphics;
            Region clip = g.Clip;
            if (Sizing == ImageSizeMode.Normal)
                g.SetClip(bounds);
            g.DrawImage(Image, target);
            g.Clip = clip;
        }
    }
}
