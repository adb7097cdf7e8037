// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.Nodes.TreeListNode, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>树列表的节点：每列一个值，显示第一个可见列的值。</summary>
    public class TreeListNode
    {
        private readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();
        private int imageIndex = -1;
        private int selectImageIndex = -1;

        internal TreeListNode(TreeList treeList, TreeListNode parent, object data)
        {
            TreeList = treeList;
            ParentNode = parent;
            Data = data;
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(treeList, this, TreeNode.Nodes);
            var array = data as object[];
            int i = 0;
            foreach (TreeListColumn column in treeList.Columns)
            {
                object value = null;
                if (array != null)
                {
                    if (i < array.Length) value = array[i];
                }
                else if (data != null)
                {
                    var property = string.IsNullOrEmpty(column.FieldName) ? null : TypeDescriptor.GetProperties(data).Find(column.FieldName, true);
                    value = property != null ? property.GetValue(data) : null;
                }
                values[column] = value;
                i++;
            }
            UpdateText();
        }

        internal TreeNode TreeNode { get; private set; }

        public TreeList TreeList { get; private set; }

        public TreeListNode ParentNode { get; private set; }

        /// <summary>加入节点时给的数据。</summary>
        public object Data { get; private set; }

        public TreeListNodes Nodes { get; private set; }

        public object Tag { get; set; }

        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                imageIndex = value;
                TreeNode.ImageIndex = value;
                if (selectImageIndex < 0) TreeNode.SelectedImageIndex = value;
            }
        }

        public int SelectImageIndex
        {
            get { return selectImageIndex; }
            set
            {
                selectImageIndex = value;
                TreeNode.SelectedImageIndex = value;
            }
        }

        /// <summary>
        /// Read-only here and worked out from the child count, whereas in DevExpress it can also be
        /// set, to show an expand button before any children are loaded.
        /// </summary>
        public bool HasChildren
        {
            get { return Nodes.Count > 0; }
        }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value) TreeNode.Expand();
                else TreeNode.Collapse();
            }
        }

        public bool Checked
        {
            get { return TreeNode.Checked; }
            set { TreeNode.Checked = value; }
        }

        public int Level
        {
            get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
        }

        public object this[TreeListColumn column]
        {
            get { return GetValue(column); }
            set { SetValue(column, value); }
        }

        public object GetValue(TreeListColumn column)
        {
            object value;
            return column != null && values.TryGetValue(column, out value) ? value : null;
        }

        public void SetValue(TreeListColumn column, object value)
        {
            values[column] = value;
            UpdateText();
        }

        public string GetDisplayText(TreeListColumn column)
        {
            var value = GetValue(column);
            return value == null ? string.Empty : value.ToString();
        }

        private void UpdateText()
        {
            // Only one column's text reaches the screen, as the TreeView label, while DevExpress
            // draws a cell for every visible column.
            TreeNode.Text = GetDisplayText(TreeList.DisplayColumn);
        }
    }
}
