/*
 * Holds a bitmap together with the length of one pixel in micrometres and a magnification, and
 * produces a resized copy whose pixel size follows those two values.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Reports.Controls
{
    public class PhysicsImageInfo
    {
        private double m_UmPerPix;
        private int m_ScaleRate;
        private Bitmap m_Image;
        public PhysicsImageInfo(double umPerPix, int scaleRate, Bitmap image)
        {
            this.UmPerPix = umPerPix;
            this.ScaleRate = scaleRate;
            this.Image = image;
        }
        [DisplayName("像素长度(微米)")]
        public double UmPerPix
        {
            get { return m_UmPerPix; }
            set { m_UmPerPix = value; }
        }
        [DisplayName("放大倍数")]
        public int ScaleRate
        {
            get { return m_ScaleRate; }
            set { m_ScaleRate = value; }
        }
        [DisplayName("图像")]
        public Bitmap Image
        {
            get { return m_Image; }
            set { m_Image = value; }
        }

        [DisplayName("物理图像")]
        public Bitmap RealImage
        {
            get
            {
                // A null image gives null, and a zero pixel length or zero magnification returns
                // the original bitmap rather than a copy.
                if (this.Image == null)
                {
                    return null;
                }
                else if (this.UmPerPix == 0 || this.ScaleRate == 0)
                    return this.Image;
                else
                {
                    // Each side is pixel length × pixel count × magnification × 3.78, divided by
                    // 1000, truncated and kept at 1 or more: 2 µm, 500 px and magnification 1 give
                    // 3780, so the side is 3 px.
                    double w =this.UmPerPix * Image.Width  * this.ScaleRate * 3.78;
                    double h = this.UmPerPix * Image.Height * this.ScaleRate * 3.78;
                    Bitmap image = new Bitmap(Math.Max(1, (int)(w/1000d)), Math.Max(1, (int)(h/1000d)));
                    Graphics g = Graphics.FromImage(image);
                    try
                    {                     
                        // The source is stretched over the whole new bitmap, and the caller
                        // receives a fresh bitmap on every read of this property.
                        g.DrawImage(this.Image, new Rectangle(0, 0, image.Width, image.Height));
                    }
                    finally
                    {
                        if (g != null) g.Dispose();
                    }
                    return image;
                }
            }
        }
    }
    
}
