// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.ImageCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>图片集合；可作 ImageList 使用。</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        private ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
            Images = new Images(imageList);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Images Images { get; private set; }

        public Size ImageSize
        {
            get { return imageList.ImageSize; }
            set { imageList.ImageSize = value; }
        }

        /// <summary>设计器从资源读出的图片流。</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                if (value == null) return;
                foreach (Image image in value.Images) imageList.Images.Add(image);
            }
        }

        /// <summary>供 WinForms 控件使用的 ImageList。</summary>
        internal ImageList ImageList
        {
            get { return imageList; }
        }

        /// <summary>把 ImageCollection 或 ImageList 变成 ImageList。</summary>
        public static ImageList ToImageList(object images)
        {
            var collection = images as ImageCollection;
            if (collection != null) return collection.ImageList;
            return images as ImageList;
        }

        /// <summary>取图片集合中第 index 张图，没有时为 null。</summary>
        public static Image GetImage(object images, int index)
        {
            var list = ToImageList(images);
            if (list == null || index < 0 || index >= list.Images.Count) return null;
            return list.Images[index];
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) imageList.Dispose();
            base.Dispose(disposing);
        }
    }
}
