// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.ColorEdit, written from the calls this program makes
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
    /// <summary>颜色框：按钮打开颜色对话框。</summary>
    public class ColorEdit : ButtonEdit
    {
        private Color color = Color.Empty;

        public ColorEdit()
        {
            ReadOnly = true;
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemColorEdit();
        }

        public new RepositoryItemColorEdit Properties
        {
            get { return (RepositoryItemColorEdit)base.Properties; }
        }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                base.EditValue = value.IsEmpty ? string.Empty : value.Name;
                BackColor = value.IsEmpty ? SystemColors.Window : value;
            }
        }

        public override object EditValue
        {
            get { return color; }
            set { Color = value is Color ? (Color)value : Color.Empty; }
        }

        /// <summary>
        /// This stub opens the Windows ColorDialog, unlike the DevExpress ColorEdit, which drops
        /// down its own colour palette under the box.
        /// </summary>
        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            base.OnButtonClick(e);
            using (var dialog = new ColorDialog { Color = color })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            ReadOnly = true;
        }
    }
}
