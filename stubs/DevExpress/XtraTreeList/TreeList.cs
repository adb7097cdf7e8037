// Stand-in for DevExpress WinForms 11.2: DevExpress.XtraTreeList.TreeList, written from the calls this program makes
// (not from the vendor's code), on System.Windows.Forms and System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>树列表，显示在 TreeView 上：每个节点显示第一个可见列的值。</summary>
    public class TreeList : TreeView, System.ComponentModel.ISupportInitialize
    {
        private object selectImageList;
        private TreeListNode focused;

        public TreeList()
        {
            HideSelection = false;
            FullRowSelect = true;
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null, base.Nodes);
            Appearance = new TreeListAppearanceCollection(this);
            OptionsBehavior = new TreeListOptionsBehavior { Editable = true };
            OptionsFilter = new TreeListOptionsFilter();
            OptionsSelection = new TreeListOptionsSelection();
            // These option objects only hold values that nothing in this stub reads, so for
            // example no column headers appear whatever ShowColumns says, unlike DevExpress.
            OptionsView = new TreeListOptionsView { ShowColumns = true, ShowRoot = true };
        }

        public TreeListColumnCollection Columns { get; private set; }

        public new TreeListNodes Nodes { get; private set; }

        public TreeListAppearanceCollection Appearance { get; private set; }

        public TreeListOptionsBehavior OptionsBehavior { get; private set; }

        public TreeListOptionsFilter OptionsFilter { get; private set; }

        public TreeListOptionsSelection OptionsSelection { get; private set; }

        public TreeListOptionsView OptionsView { get; private set; }

        public string KeyFieldName { get; set; }

        public string ParentFieldName { get; set; }

        public int CustomizationRowCount { get; set; }

        public ScrollVisibility VertScrollVisibility { get; set; }

        /// <summary>
        /// Stored but never applied to the view, so no state images appear here, while DevExpress
        /// draws node state images from this list.
        /// </summary>
        public object StateImageList { get; set; }

        /// <summary>节点图片（ImageCollection 或 ImageList）。</summary>
        public object SelectImageList
        {
            get { return selectImageList; }
            set
            {
                selectImageList = value;
                ImageList = ImageCollection.ToImageList(value);
            }
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as TreeListNode; }
            set { SelectedNode = value == null ? null : value.TreeNode; }
        }

        /// <summary>焦点节点改变时触发。</summary>
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var old = focused;
            focused = e.Node == null ? null : e.Node.Tag as TreeListNode;
            if (old != focused && FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, focused));
        }

        /// <summary>点 point（控件坐标）处的节点与位置。</summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            // This stub builds the hit from TreeView.HitTest, so it carries only a node and a
            // type, whereas a DevExpress hit can also name the column under the point.
            var hit = HitTest(point);
            var node = hit.Node == null ? null : hit.Node.Tag as TreeListNode;
            HitInfoType type;
            switch (hit.Location)
            {
                case TreeViewHitTestLocations.PlusMinus:
                    type = HitInfoType.Button;
                    break;
                case TreeViewHitTestLocations.Image:
                    type = HitInfoType.SelectImage;
                    break;
                case TreeViewHitTestLocations.StateImage:
                    type = HitInfoType.StateImage;
                    break;
                case TreeViewHitTestLocations.Label:
                    type = HitInfoType.Cell;
                    break;
                case TreeViewHitTestLocations.Indent:
                    type = HitInfoType.RowIndent;
                    break;
                default:
                    type = node == null ? HitInfoType.Empty : HitInfoType.Row;
                    break;
            }
            return new TreeListHitInfo(node, type);
        }

        /// <summary>显示文字所用的列：第一个可见列。</summary>
        internal TreeListColumn DisplayColumn
        {
            get
            {
                TreeListColumn result = null;
                foreach (TreeListColumn column in Columns)
                {
                    if (!column.Visible) continue;
                    if (result == null || column.VisibleIndex < result.VisibleIndex) result = column;
                }
                return result ?? (Columns.Count > 0 ? Columns[0] : null);
            }
        }

        public void ExpandAll()
        {
            base.ExpandAll();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
