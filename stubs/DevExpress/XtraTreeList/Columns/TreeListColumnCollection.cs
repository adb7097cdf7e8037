// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.Columns.TreeListColumnCollection, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>树列表的列集合。</summary>
    public class TreeListColumnCollection : IEnumerable
    {
        private readonly List<TreeListColumn> columns = new List<TreeListColumn>();

        /// <summary>
        /// The owner is ignored, so columns get no link back to their tree list, unlike DevExpress
        /// columns, which expose it through their TreeList property.
        /// </summary>
        internal TreeListColumnCollection(TreeList owner)
        {
        }

        public int Count
        {
            get { return columns.Count; }
        }

        public TreeListColumn this[int index]
        {
            get { return columns[index]; }
        }

        public TreeListColumn this[string fieldName]
        {
            get { return columns.Find(c => c.FieldName == fieldName); }
        }

        public void Add(TreeListColumn column)
        {
            column.AbsoluteIndex = columns.Count;
            columns.Add(column);
        }

        public void AddRange(TreeListColumn[] items)
        {
            foreach (var column in items) Add(column);
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }
}
