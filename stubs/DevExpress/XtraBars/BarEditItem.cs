// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.BarEditItem, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>放在工具栏上的编辑器；Edit 决定它是哪种编辑器。</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private RepositoryItem edit;

        public BarEditItem()
        {
            Width = 100;
        }

        public RepositoryItem Edit
        {
            get { return edit; }
            set { edit = value; OnChanged(); }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                OnChanged();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        public int Width { get; set; }

        /// <summary>值改变时触发。</summary>
        public event EventHandler EditValueChanged;
    }
}
