// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Controls.EditorButtonCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>编辑框的按钮集合；增删时通知所属的 RepositoryItem。</summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        /// <summary>集合改变时触发。</summary>
        public event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (var button in buttons) Items.Add(button);
            OnCollectionChanged();
        }

        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            OnCollectionChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnCollectionChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnCollectionChanged();
        }

        private void OnCollectionChanged()
        {
            if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty);
        }
    }
}
