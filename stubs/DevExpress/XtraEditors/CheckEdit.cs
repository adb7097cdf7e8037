// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.CheckEdit, written from the calls this program makes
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
    /// <summary>复选框；Properties.RadioGroupIndex 不小于 0 时与同组的复选框互斥。</summary>
    public class CheckEdit : CheckBox
    {
        /// <summary>
        /// This stub derives from the WinForms CheckBox, so CheckBox members such as AutoCheck and
        /// Image apply; DevExpress CheckEdit derives from its own BaseEdit instead.
        /// </summary>
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit()
        {
            base.Text = properties.Caption;
            properties.Changed += (s, e) => OnPropertiesChanged();
        }

        /// <summary>标题，与 Properties.Caption 是同一个值。</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (properties.Caption != value) properties.Caption = value;
                else base.Text = value;
            }
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        }

        /// <summary>值改变时触发。</summary>
        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    var other = control as CheckEdit;
                    if (other != null && other != this && other.Checked && other.Properties.RadioGroupIndex == properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            UpdateImage();
            base.OnCheckedChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            // A radio-style item is only ever checked by a click, never cleared.
            if (!AutoCheck && !properties.ReadOnly && !Checked) Checked = true;
            base.OnClick(e);
        }

        private void OnPropertiesChanged()
        {
            if (base.Text != properties.Caption) base.Text = properties.Caption;
            AutoCheck = properties.RadioGroupIndex < 0 && !properties.ReadOnly;
            if (properties.Appearance.HasFont) Font = properties.Appearance.Font;
            if (!properties.Appearance.ForeColor.IsEmpty) ForeColor = properties.Appearance.ForeColor;
            if (!properties.AllowFocused) SetStyle(ControlStyles.Selectable, false);
            UpdateImage();
        }

        private void UpdateImage()
        {
            if (properties.CheckStyle != CheckStyles.UserDefined) return;
            var image = ImageCollection.GetImage(properties.Images, Checked ? properties.ImageIndexChecked : properties.ImageIndexUnchecked);
            if (image == null) return;
            Image = image;
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }
    }
}
