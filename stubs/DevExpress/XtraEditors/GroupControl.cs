// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.GroupControl, written from the calls this program makes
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
    /// <summary>带标题的分组框。</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => Appearance.ApplyTo(this);
            ShowCaption = true;
        }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceCaption { get; private set; }

        /// <summary>
        /// ShowCaption and BorderStyle are only stored in this stub, so GroupBox still draws its
        /// caption, unlike DevExpress, which hides the caption when ShowCaption is false.
        /// </summary>
        public bool ShowCaption { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
