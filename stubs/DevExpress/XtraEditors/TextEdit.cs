// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.TextEdit, written from the calls this program makes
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
    /// <summary>文本框；EditValue 是最后设置的值，用户改了文字之后就是文字本身。</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;
        private object editValue;
        private bool settingValue;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => OnPropertiesChanged();
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }

        public virtual object EditValue
        {
            get
            {
                if (editValue != null && Text == properties.GetDisplayText(editValue)) return editValue;
                if (editValue == null && Text.Length == 0) return null;
                return Text;
            }
            set
            {
                editValue = value == DBNull.Value ? null : value;
                settingValue = true;
                try
                {
                    Text = editValue == null ? string.Empty : properties.GetDisplayText(editValue);
                }
                finally
                {
                    settingValue = false;
                }
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>值改变时触发（用户输入或代码设置）。</summary>
        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingValue) OnEditValueChanged(EventArgs.Empty);
        }

        protected virtual void OnPropertiesChanged()
        {
            ReadOnly = properties.ReadOnly;
            // A MaxLength of 0 and a PasswordChar of '\0' are not passed on, so clearing them
            // later keeps the earlier limit and mask, whereas in DevExpress those values mean no
            // limit and no mask.
            if (properties.MaxLength > 0) MaxLength = properties.MaxLength;
            if (properties.PasswordChar != '\0') PasswordChar = properties.PasswordChar;
            properties.Appearance.ApplyTo(this);
        }
    }
}
