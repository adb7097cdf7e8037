// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.ImageCollectionStreamer, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>资源中保存的一组图片。</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer()
        {
            Images = new List<Image>();
        }

        public List<Image> Images { get; private set; }
    }
}
