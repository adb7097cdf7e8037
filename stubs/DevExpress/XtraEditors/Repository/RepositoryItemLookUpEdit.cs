// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit, written from the calls this program makes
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
    /// <summary>下拉查找框的属性：DataSource 按 DisplayMember 显示，值取 ValueMember。</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            ShowHeader = true;
            ShowLines = true;
            ShowFooter = true;
            DropDownRows = 7;
        }

        /// <summary>
        /// Columns, ShowHeader, ShowLines, ShowFooter, DropDownRows and the popup size settings are
        /// only stored here; in DevExpress they shape the popup grid (its columns, header, grid
        /// lines, footer and visible row count), while the LookUpEdit stub lists only DisplayMember
        /// text.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                var old = dataSource as IBindingList;
                if (old != null) old.ListChanged -= DataSourceListChanged;
                dataSource = value;
                var list = dataSource as IBindingList;
                if (list != null) list.ListChanged += DataSourceListChanged;
                OnChanged();
            }
        }

        private void DataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            OnChanged();
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; OnChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; OnChanged(); }
        }

        public bool ShowHeader { get; set; }

        public bool ShowLines { get; set; }

        public bool ShowFooter { get; set; }

        public int DropDownRows { get; set; }

        public Size PopupFormMinSize { get; set; }

        public bool PopupSizeable { get; set; }

        public ResizeMode PopupResizeMode { get; set; }

        public int PopupWidth { get; set; }

        /// <summary>数据源的各行。</summary>
        public IEnumerable GetRows()
        {
            object source = dataSource;
            var listSource = source as IListSource;
            if (listSource != null) source = listSource.GetList();
            return source as IEnumerable ?? new object[0];
        }

        /// <summary>取一行某成员的值；成员为空时取行本身。</summary>
        public static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? null : property.GetValue(row);
        }

        /// <summary>值相等：先比对象，再比文字。</summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            return Equals(a, b) || string.Equals(a.ToString(), b.ToString());
        }

        /// <summary>ValueMember 等于 value 的那一行。</summary>
        public object GetRowByKeyValue(object value)
        {
            foreach (var row in GetRows())
            {
                if (ValuesEqual(GetMemberValue(row, valueMember), value)) return row;
            }
            return null;
        }

        public override string GetDisplayText(object value)
        {
            var row = GetRowByKeyValue(value);
            if (row == null) return base.GetDisplayText(value);
            var display = GetMemberValue(row, displayMember);
            return display == null ? string.Empty : display.ToString();
        }
    }
}
