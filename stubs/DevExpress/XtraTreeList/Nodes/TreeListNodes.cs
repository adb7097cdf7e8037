// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.Nodes.TreeListNodes, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>节点集合。</summary>
    public class TreeListNodes : IEnumerable
    {
        private readonly TreeList treeList;
        private readonly TreeListNode parent;
        private readonly TreeNodeCollection treeNodes;
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parent, TreeNodeCollection treeNodes)
        {
            this.treeList = treeList;
            this.parent = parent;
            this.treeNodes = treeNodes;
        }

        public int Count
        {
            get { return nodes.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return nodes[index]; }
        }

        public TreeListNode ParentNode
        {
            get { return parent; }
        }

        /// <summary>加入一个节点；data 是各列值的数组，或按列的 FieldName 取值的对象。</summary>
        public TreeListNode Add(object data)
        {
            var node = new TreeListNode(treeList, parent, data);
            nodes.Add(node);
            treeNodes.Add(node.TreeNode);
            return node;
        }

        public void Remove(TreeListNode node)
        {
            if (nodes.Remove(node)) treeNodes.Remove(node.TreeNode);
        }

        public void Clear()
        {
            nodes.Clear();
            treeNodes.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return nodes.GetEnumerator();
        }
    }
}
