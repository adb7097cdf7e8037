// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.DateEdit, written from the calls this program makes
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
    /// <summary>日期框；EditValue 为 DateTime，没有日期时为 null。</summary>
    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();
        private bool hasValue;
        private DateTime shownValue;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
        }

        public RepositoryItemDateEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return hasValue ? (object)Value : null; }
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    // Clearing only resets hasValue in this stub, so the picker keeps showing its
                    // last date, unlike the DevExpress DateEdit, which shows an empty box for a
                    // null value.
                    hasValue = false;
                    OnEditValueChanged();
                    return;
                }
                DateTime date = Convert.ToDateTime(value);
                if (date < MinDate) date = MinDate;
                if (date > MaxDate) date = MaxDate;
                hasValue = true;
                shownValue = date;
                Value = date;
            }
        }

        public DateTime DateTime
        {
            get { return Value; }
            set { EditValue = value; }
        }

        /// <summary>值改变时触发。</summary>
        public event EventHandler EditValueChanged;

        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (properties.ReadOnly && hasValue && Value != shownValue)
            {
                // A read-only editor takes back what the user picked.
                Value = shownValue;
                return;
            }
            shownValue = Value;
            hasValue = true;
            base.OnValueChanged(eventargs);
            OnEditValueChanged();
        }

        private void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }
}
