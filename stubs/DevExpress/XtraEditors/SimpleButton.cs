// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.SimpleButton, written from the calls this program makes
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
    /// <summary>按钮。</summary>
    public class SimpleButton : Button
    {
        private bool allowFocus = true;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; private set; }

        public bool AllowFocus
        {
            get { return allowFocus; }
            set
            {
                allowFocus = value;
                SetStyle(ControlStyles.Selectable, value);
            }
        }

        /// <summary>
        /// ImageLocation is only stored and never moves the image, unlike DevExpress, where it
        /// places the image beside the text.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }
    }
}
