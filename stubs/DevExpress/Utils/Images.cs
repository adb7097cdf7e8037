// Stand-in for DevExpress WinForms 11.2: DevExpress.Utils.Images, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>ImageCollection 的图片列表。</summary>
    public class Images : IEnumerable
    {
        private readonly ImageList list;

        internal Images(ImageList list)
        {
            this.list = list;
        }

        public int Count
        {
            get { return list.Images.Count; }
        }

        public Image this[int index]
        {
            get { return list.Images[index]; }
        }

        public Image this[string key]
        {
            get { return list.Images[key]; }
        }

        public void Add(Image image)
        {
            list.Images.Add(image);
        }

        public void Add(Image image, string key)
        {
            list.Images.Add(key, image);
        }

        /// <summary>给第 index 张图起名；图不存在时不做什么。</summary>
        public void SetKeyName(int index, string name)
        {
            if (index < list.Images.Count) list.Images.SetKeyName(index, name);
        }

        public IEnumerator GetEnumerator()
        {
            return list.Images.GetEnumerator();
        }
    }
}
