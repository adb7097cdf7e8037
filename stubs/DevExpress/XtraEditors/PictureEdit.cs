// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.PictureEdit, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>图片框；EditValue 为图片（或图片的字节）。</summary>
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();

        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            properties.Changed += (s, e) => OnPropertiesChanged();
        }

        public RepositoryItemPictureEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return Image; }
            set
            {
                var bytes = value as byte[];
                if (bytes != null)
                {
                    Image = bytes.Length == 0 ? null : Image.FromStream(new System.IO.MemoryStream(bytes));
                }
                else
                {
                    Image = value as Image;
                }
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>值改变时触发。</summary>
        public event EventHandler EditValueChanged;

        private void OnPropertiesChanged()
        {
            switch (properties.SizeMode)
            {
                case PictureSizeMode.Clip:
                    SizeMode = PictureBoxSizeMode.Normal;
                    break;
                case PictureSizeMode.Zoom:
                // Squeeze maps to Zoom here, which also enlarges small images; in DevExpress,
                // Squeeze shows an image that fits at its own size and only shrinks larger ones.
                case PictureSizeMode.Squeeze:
                    SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                default:
                    SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
            }
            BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (!properties.Appearance.BackColor.IsEmpty) BackColor = properties.Appearance.BackColor;
        }
    }
}
