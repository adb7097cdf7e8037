// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraBars.NotifyingCollection, written from the calls this program makes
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
    /// <summary>增删元素或元素改变时触发 Changed 的集合。</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        /// <summary>集合或其中元素改变时触发。</summary>
        public event EventHandler Changed;

        public void AddRange(T[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        private void ElementChanged(object sender, EventArgs e)
        {
            OnChanged();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            var source = item as IChangeSource;
            if (source != null) source.Changed += ElementChanged;
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            var source = this[index] as IChangeSource;
            if (source != null) source.Changed -= ElementChanged;
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                var source = item as IChangeSource;
                if (source != null) source.Changed -= ElementChanged;
            }
            base.ClearItems();
            OnChanged();
        }
    }
}
