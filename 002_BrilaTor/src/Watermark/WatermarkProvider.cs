/*
 * Loads text and image watermarks from an XML configuration file, draws them onto an image, and
 * saves a set of watermarks back to such a file. Each Get method scans the file for Watermark
 * elements of one type and hands the subtree of each match to a fresh instance. AddWatermark with
 * a file path combines both loads and disposes the instances after drawing. SaveWatermark wraps
 * each watermark's own output in a WatermarkGroup root.
 */
using System;
using BrilaTor.Xml;
using System.Drawing;
using System.Drawing.Imaging;
using BrilaTor.Util;
using System.Xml;

namespace BrilaTor.Watermark {
    /// <summary>
    /// 水印服务
    /// </summary>
    public sealed class WatermarkProvider {
        /// <summary>
        /// 添加水印
        /// </summary>
        /// <param name="backImage">背景图像</param>
        /// <param name="configFile">配置文件，指示图片的产生方法</param>
        public static void AddWatermark(System.Drawing.Image backImage, string configFile) {
            // The file is read twice, once for each watermark type. Both instances are disposed
            // when drawing ends, even if it throws.
            using (WatermarkBase textWatermark = GetTextWatermark(configFile)) {
                using (WatermarkBase imgWatermark = GetImageWatermark(configFile)) {
                    // The image watermark is drawn first, so the text lands on top of it.
                    WatermarkProvider.AddWatermark(backImage, imgWatermark);
                    WatermarkProvider.AddWatermark(backImage, textWatermark);
                }
            }
        }

        /// <summary>
        /// 添加水印
        /// </summary>
        /// <param name="backImage">背景图像，水印添加在此图像上,此图像将被更改</param>
        /// <param name="watermark">水印</param>
        public static void AddWatermark(System.Drawing.Image backImage, WatermarkBase watermark) {
            watermark.AddWatermarkForImage(backImage);
        }

        public static TextWatermark GetTextWatermark(string configFile) {
            // This instance is returned even when no element matches, so callers get an
            // unconfigured instance rather than null.
            TextWatermark watermark = new TextWatermark();
            BrilaTor.Xml.XmlHelper xmlHelper = new XmlHelper();
            xmlHelper.ReadXml(configFile, delegate(XmlReader reader) {
                while (reader.Read()) {
                    if (reader.NodeType != System.Xml.XmlNodeType.Element) continue;

                    // Every matching element is applied to the same instance. Each Watermark
                    // element needs a type attribute, because GetAttribute returns null when it is
                    // absent.
                    if (reader.LocalName.Equals("Watermark", StringComparison.OrdinalIgnoreCase)
                        && reader.GetAttribute("type").Equals("Text", StringComparison.OrdinalIgnoreCase)) {
                        // ReadSubtree limits the callee to this element and its children.
                        watermark.OpenWatermarkInfo(reader.ReadSubtree());
                    }
                }
            });

            return watermark;
        }

        public static ImageWatermark GetImageWatermark(string configFile) {
            ImageWatermark watermark = new ImageWatermark();
            BrilaTor.Xml.XmlHelper xmlHelper = new XmlHelper();
            xmlHelper.ReadXml(configFile, delegate(XmlReader reader) {
                while (reader.Read()) {
                    if (reader.NodeType != System.Xml.XmlNodeType.Element) continue;

                    if (reader.LocalName.Equals("Watermark", StringComparison.OrdinalIgnoreCase)
                        && reader.GetAttribute("type").Equals("Image", StringComparison.OrdinalIgnoreCase)) {
                        watermark.OpenWatermarkInfo(reader.ReadSubtree());
                    }
                }
            });

            return watermark;
        }

        /// <summary>
        /// An empty watermarks array still produces a file that holds an empty WatermarkGroup.
        /// </summary>
        public static void SaveWatermark(string configFile, params WatermarkBase[] watermarks) {
            BrilaTor.Xml.XmlHelper xmlHelper = new XmlHelper();
            xmlHelper.WriteXml(configFile, delegate(XmlWriter writer) {
                writer.WriteStartDocument();
                writer.WriteStartElement("WatermarkGroup");
                foreach (WatermarkBase watermark in watermarks) {
                    watermark.SaveWatermarkInfo(writer);
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            });
        }
    }
}
