/*
 * Draws a bitmap as a tiled, semi-transparent watermark, and stores that bitmap in XML as base64.
 * Drawing scales only the alpha channel by Opacity and repeats the image in a grid that starts at
 * Left and Top. Reading decodes each Image element's content back into a bitmap. Writing always
 * emits that element, empty when there is no image. OnDispose releases the bitmap, after which
 * drawing does nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;
using System.IO;
using BrilaTor.Util;

namespace BrilaTor.Watermark {
    /// <summary>
    /// 图像水印
    /// </summary>
    public class ImageWatermark : WatermarkBase {
        private Image waterImage;
        /// <summary>
        /// 水印图像
        /// </summary>
        public Image WaterImage {
            get { return this.waterImage; }
            set { this.waterImage = value; }
        }
   
        /// <summary>
        /// 水印宽度
        /// </summary>
        public override int Width {
            // Reads through WaterImage, so an image must be set before the size is asked for;
            // drawing checks for null before it uses this.
            get { return this.WaterImage.Width; }
        }

        /// <summary>
        /// 水印高度
        /// </summary>
        public override int Height {
            get { return this.WaterImage.Height; }
        }

        protected override void OnDrawWatermark(System.Drawing.Graphics graphics) {
            if (this.WaterImage == null) return;

            // Opacity is taken on a 0–255 scale: 255 gives 1.0 and 128 gives about 0.5.
            float alpha = this.Opacity * 1.0f / 255.0f;
            //初始化颜色矩阵，为了制作透明图像
            float[][] floatField = {
                new float[]{1, 0, 0, 0, 0},
                new float[]{0, 1, 0, 0, 0 }, 
                new float[]{0, 0, 1, 0, 0 },
                new float[]{0, 0, 0, alpha, 0  },
                new float[]{0, 0, 0, 0, 1 },
            };

            ColorMatrix colorMatrix = new ColorMatrix(floatField);

            using (ImageAttributes imgAttribute = new ImageAttributes()) {
                // Applies to bitmap drawing only. The fourth row multiplies each pixel's alpha by
                // alpha and leaves the colours unchanged.
                imgAttribute.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                // xNumber counts rows and comes from DrawNumberY; yNumber counts columns and comes
                // from DrawNumberX.
                int xNumber = this.DrawNumberY, yNumber = this.DrawNumberX;
                int width = this.Width, height = this.Height;
                // Tiles sit edge to edge. With a 100x50 image, Left 10, Top 20, DrawNumberX 3 and
                // DrawNumberY 2, tiles start at x 10, 110 and 210, and at y 20 and 70.
                for (int y = 0; y < xNumber; y++) {
                    int posY = y * height + this.Top;
                    for (int x = 0; x < yNumber; x++) {
                        int posX = x * width + this.Left;
                        graphics.DrawImage(this.WaterImage, new Rectangle(posX, posY, width, height), 0, 0, width, height, GraphicsUnit.Pixel, imgAttribute);
                    }
                }
            }
        }

        protected override void OnReadWaterInfo(XmlReader reader) {
            while (reader.Read()) {
                if (reader.NodeType != XmlNodeType.Element) continue;

                // Every Image element is decoded, and a later non-empty one replaces the image
                // taken from an earlier one.
                if (reader.LocalName.Equals("Image", StringComparison.OrdinalIgnoreCase)) {
                    using (MemoryStream bmpStream = new MemoryStream()) {
                        byte[] buffer = new byte[1024];
                        int readBytes = 0;
                        do {
                            // Returns 0 once the element's content is used up, which ends the
                            // loop.
                            readBytes = reader.ReadElementContentAsBase64(buffer, 0, buffer.Length);
                            if (readBytes > 0) {
                                bmpStream.Write(buffer, 0, readBytes);
                            }
                        } while (readBytes > 0);
                        // An empty element, as written when there was no image, leaves WaterImage
                        // as it was.
                        if (bmpStream.Length > 0) {
                            // A Bitmap built from a stream needs that stream, which is disposed here, so a
                            // copy is kept.
                            using (Bitmap streamBitmap = new Bitmap(bmpStream)) {
                                this.WaterImage = new Bitmap(streamBitmap);
                            }
                        }
                    }

                }

            }
        }

        protected override void OnWriteWaterInfo(XmlWriter writer) {
            writer.WriteStartElement("Image");
            if (this.WaterImage != null) {
                byte[] bmpBuffer = ImageTextConverter.ConvertImageToBytes(this.WaterImage);
                writer.WriteBase64(bmpBuffer, 0, bmpBuffer.Length);
            }
            writer.WriteEndElement();
        }

        protected override void OnDispose() {
            if (this.WaterImage != null) {
                this.WaterImage.Dispose();
                this.WaterImage = null;
            }
        }
    }
}
