// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.SpinEdit, written from the calls this program makes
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
    /// <summary>数字框。</summary>
    public class SpinEdit : NumericUpDown
    {
        private readonly RepositoryItemSpinEdit properties = new RepositoryItemSpinEdit();

        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            properties.Changed += (s, e) => OnPropertiesChanged();
        }

        public RepositoryItemSpinEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return Value; }
            // Null or DBNull becomes 0 here, so the box is never empty and the getter always gives
            // a decimal, unlike DevExpress SpinEdit, which can hold null.
            set { Value = value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value); }
        }

        /// <summary>值改变时触发。</summary>
        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, e);
        }

        private void OnPropertiesChanged()
        {
            ReadOnly = properties.ReadOnly;
            Increment = properties.Increment;
            if (properties.MinValue != 0 || properties.MaxValue != 0)
            {
                Minimum = properties.MinValue;
                Maximum = properties.MaxValue;
            }
            properties.Appearance.ApplyTo(this);
        }
    }
}
