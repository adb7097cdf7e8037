// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.LookUpEdit, written from the calls this program makes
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
    /// <summary>下拉查找框：列出 DataSource 各行的 DisplayMember，EditValue 是所选行的 ValueMember。</summary>
    public class LookUpEdit : ComboBox
    {
        private readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        private object editValue;
        private bool filling;

        public LookUpEdit()
        {
            // A plain drop-down list of DisplayMember text stands in for the DevExpress popup
            // grid, so the column, header and footer settings in Properties have no effect here.
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties.Changed += (s, e) => OnPropertiesChanged();
        }

        public RepositoryItemLookUpEdit Properties
        {
            get { return properties; }
        }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value == DBNull.Value ? null : value;
                SelectByValue();
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        /// <summary>所选行，没有选择时为 null。</summary>
        public object GetSelectedDataRow()
        {
            var item = SelectedItem as LookUpItem;
            return item == null ? null : item.Row;
        }

        /// <summary>值改变时触发。</summary>
        public event EventHandler EditValueChanged;

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (EditValueChanged != null) EditValueChanged(this, e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (properties.ReadOnly) DroppedDown = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling) return;
            if (properties.ReadOnly)
            {
                // A read-only editor keeps its value.
                SelectByValue();
                return;
            }
            var item = SelectedItem as LookUpItem;
            editValue = item == null ? null : item.Value;
            OnEditValueChanged(EventArgs.Empty);
        }

        private void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(this);
            filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (var row in properties.GetRows())
                {
                    Items.Add(new LookUpItem(row,
                                             RepositoryItemLookUpEdit.GetMemberValue(row, properties.ValueMember),
                                             RepositoryItemLookUpEdit.GetMemberValue(row, properties.DisplayMember)));
                }
                EndUpdate();
                SelectByValue();
            }
            finally
            {
                filling = false;
            }
        }

        private void SelectByValue()
        {
            bool old = filling;
            filling = true;
            try
            {
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    if (RepositoryItemLookUpEdit.ValuesEqual(((LookUpItem)Items[i]).Value, editValue))
                    {
                        index = i;
                        break;
                    }
                }
                // With no match the index is -1 and the box is blank; DevExpress shows
                // Properties.NullText in that case, which this stub never displays.
                SelectedIndex = index;
            }
            finally
            {
                filling = old;
            }
        }

        private class LookUpItem
        {
            public LookUpItem(object row, object value, object display)
            {
                Row = row;
                Value = value;
                Display = display == null ? string.Empty : display.ToString();
            }

            public object Row { get; private set; }

            public object Value { get; private set; }

            public string Display { get; private set; }

            public override string ToString()
            {
                return Display;
            }
        }
    }
}
