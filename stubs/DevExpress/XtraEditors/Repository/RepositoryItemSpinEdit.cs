// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit, written from the calls this program makes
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
    /// <summary>数字框的属性。</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue;
        private decimal maxValue;
        private decimal increment = 1;

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnChanged(); }
        }

        public decimal Increment
        {
            get { return increment; }
            set { increment = value; OnChanged(); }
        }

        public bool IsFloatValue { get; set; }
    }
}
