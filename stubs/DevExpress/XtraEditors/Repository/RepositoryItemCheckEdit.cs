// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>复选框的属性。</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "Check";
        private int radioGroupIndex = -1;
        private CheckStyles checkStyle;
        private object images;
        private int imageIndexChecked = -1;
        private int imageIndexUnchecked = -1;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        /// <summary>同一容器中 RadioGroupIndex 相同（且不小于 0）的复选框互斥。</summary>
        public int RadioGroupIndex
        {
            get { return radioGroupIndex; }
            set { radioGroupIndex = value; OnChanged(); }
        }

        public CheckStyles CheckStyle
        {
            get { return checkStyle; }
            set { checkStyle = value; OnChanged(); }
        }

        public object Images
        {
            get { return images; }
            set { images = value; OnChanged(); }
        }

        public int ImageIndexChecked
        {
            get { return imageIndexChecked; }
            set { imageIndexChecked = value; OnChanged(); }
        }

        public int ImageIndexUnchecked
        {
            get { return imageIndexUnchecked; }
            set { imageIndexUnchecked = value; OnChanged(); }
        }

        public int ImageIndexGrayed { get; set; }

        public HorzAlignment GlyphAlignment { get; set; }
    }
}
