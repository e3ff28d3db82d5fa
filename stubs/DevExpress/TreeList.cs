// Stands in for DevExpress.XtraTreeList (DevExpress is not served here); written from the project's callers, with
// only the members they use. The tree list is a TreeView: each node keeps its values by column field name and
// shows the value of the first visible column; bound to a table it builds the tree from KeyFieldName/ParentFieldName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// A tree list built on a TreeView, with one TreeNode per TreeListNode. Each node keeps its
    /// values by field name, or reads them from its data row, and its text is the value of the
    /// first visible column. Values can come from AppendNode or from a bound list, which is linked
    /// into a tree by KeyFieldName and ParentFieldName. The list is walked depth-first from the
    /// rows that have no parent in it, and each key is used only once. Focus follows the TreeView
    /// selection. A flag keeps the control's own selection changes from raising FocusedNodeChanged
    /// a second time.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode Node { get; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// Editable and EnableFiltering are stored but never read, and this control offers no cell
        /// editing or filtering. In DevExpress they turn those features on and off.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        internal Action Changed;
        bool multi;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; }
        public bool MultiSelect { get { return multi; } set { multi = value; Changed?.Invoke(); } }
    }
    public class TreeListOptionsView
    {
        /// <summary>
        /// None of these view flags is ever read here, so they change nothing on screen. In
        /// DevExpress they control parts of the drawn grid, such as the indicator, the grid lines
        /// and the column widths.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeListMultiSelection : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int i] { get { return i >= 0 && i < nodes.Count ? nodes[i] : null; } }
        public void Add(TreeListNode n) { if (n != null && !nodes.Contains(n)) nodes.Add(n); }
        public void Clear() { nodes.Clear(); }
        public bool Contains(TreeListNode n) { return nodes.Contains(n); }
        internal void Set(TreeListNode n) { nodes.Clear(); Add(n); }
        public IEnumerator<TreeListNode> GetEnumerator() { return nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return nodes.GetEnumerator(); }
    }

    /// <summary>
    /// Each node shows only the value of the first visible column as its text. DevExpress TreeList
    /// draws a cell for every visible column.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource; int nextId; bool loading;
        TreeListNode focused;
        readonly Dictionary<TreeNode, TreeListNode> byView = new Dictionary<TreeNode, TreeListNode>();

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            HideSelection = false;
            FullRowSelect = true;
        }
        public TreeListColumnCollection Columns { get; }
        public new TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public XtraGrid.RepositoryItemCollection RepositoryItems { get; } = new XtraGrid.RepositoryItemCollection();
        public Rectangle CustomizationFormBounds { get; set; }
        public object SelectImageList { get { return ImageList; } set { ImageList = value as ImageList; } }
        public object ColumnsImageList { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; LoadFromSource(); }
        }
        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { SetFocusedNode(value); }
        }
        public void SetFocusedNode(TreeListNode node)
        {
            if (node == focused) return;
            TreeListNode old = focused;
            focused = node;
            Selection.Set(node);
            if (node != null)
            {
                for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode) p.Expanded = true;
                if (SelectedNode != node.View) { loading = true; try { SelectedNode = node.View; } finally { loading = false; } }
            }
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode n;
            if (!loading && e.Node != null && byView.TryGetValue(e.Node, out n)) SetFocusedNode(n);
        }

        /// <summary>Adds a node under parent (null: a root node); nodeData holds the values in column order.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var n = new TreeListNode(this, nextId++);
            object[] values = nodeData as object[];
            if (values != null)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) n.SetValue(Columns[i], values[i]);
            else if (nodeData is DataRow row) n.Row = row;
            (parentNode != null ? parentNode.Nodes : Nodes).AddNode(n);
            if (!loading && focused == null && parentNode == null) SetFocusedNode(n);
            return n;
        }
        internal void Register(TreeListNode n) { byView[n.View] = n; }
        public void ClearNodes() { Nodes.Clear(); byView.Clear(); nextId = 0; focused = null; Selection.Clear(); }
        public void CollapseAll() { base.CollapseAll(); }
        public IEnumerable<TreeListNode> AllNodes() { foreach (TreeListNode n in Nodes) foreach (TreeListNode d in n.SelfAndDescendants()) yield return d; }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return AllNodes().FirstOrDefault(n => XtraEditors.Controls.EditorUtil.ValuesEqual(n.GetValue(fieldName), value));
        }

        void LoadFromSource()
        {
            ClearNodes();
            IList rows = XtraEditors.Repository.ListHelper.GetList(dataSource);
            if (rows == null) return;
            loading = true;
            BeginUpdate();
            try
            {
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns)
                    foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(rows))
                        if (pd.Name != KeyFieldName && pd.Name != ParentFieldName) Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, Visible = true });
                var children = new Dictionary<string, List<object>>();
                var keys = new HashSet<string>();
                foreach (object r in rows)
                {
                    string k = Convert.ToString(XtraEditors.Repository.ListHelper.GetValue(r, KeyFieldName));
                    keys.Add(k);
                    string p = Convert.ToString(XtraEditors.Repository.ListHelper.GetValue(r, ParentFieldName));
                    List<object> l;
                    if (!children.TryGetValue(p, out l)) children[p] = l = new List<object>();
                    l.Add(r);
                }
                string root = Convert.ToString(RootValue);
                // Roots: rows whose parent is the root value, or whose parent is no key of the table.
                var roots = rows.Cast<object>().Where(r =>
                {
                    object pv = XtraEditors.Repository.ListHelper.GetValue(r, ParentFieldName);
                    string p = Convert.ToString(pv);
                    return p == root || pv == null || pv == DBNull.Value || !keys.Contains(p);
                }).ToList();
                var stack = new Stack<KeyValuePair<object, TreeListNode>>();
                foreach (object r in Enumerable.Reverse(roots)) stack.Push(new KeyValuePair<object, TreeListNode>(r, null));
                var done = new HashSet<string>();
                while (stack.Count > 0)
                {
                    var item = stack.Pop();
                    string k = Convert.ToString(XtraEditors.Repository.ListHelper.GetValue(item.Key, KeyFieldName));
                    if (!done.Add(k)) continue;
                    var n = new TreeListNode(this, nextId++) { DataRow = item.Key };
                    (item.Value != null ? item.Value.Nodes : Nodes).AddNode(n);
                    List<object> l;
                    if (children.TryGetValue(k, out l))
                        for (int i = l.Count - 1; i >= 0; i--) stack.Push(new KeyValuePair<object, TreeListNode>(l[i], n));
                }
            }
            finally { EndUpdate(); loading = false; }
            if (Nodes.Count > 0) SetFocusedNode(Nodes[0]);
        }
        internal string DisplayText(TreeListNode n)
        {
            TreeListColumn c = Columns.Cast<TreeListColumn>().Where(x => x.Visible).OrderBy(x => x.VisibleIndex).FirstOrDefault() ?? (Columns.Count > 0 ? Columns[0] : null);
            return c == null ? "" : Convert.ToString(n.GetValue(c));
        }
        internal void ColumnsChanged() { foreach (TreeListNode n in AllNodes()) n.RefreshText(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
    }
    public class TreeListColumn : Component
    {
        bool visible; int visibleIndex = -1;
        internal TreeList Tree;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; Tree?.ColumnsChanged(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; Tree?.ColumnsChanged(); } }
        /// <summary>
        /// Width, MinWidth, ColumnEdit, the appearance and the format are stored but never applied,
        /// because no column is drawn as a cell here. In DevExpress they size the column and choose
        /// its editor and look.
        /// </summary>
        public int Width { get; set; } = 50;
        public int MinWidth { get; set; }
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public Utils.AppearanceObject AppearanceCell { get; } = new Utils.AppearanceObject();
        public Utils.FormatInfo Format { get; } = new Utils.FormatInfo();
    }
    public class TreeListColumnCollection : CollectionBase
    {
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[int i] { get { return (TreeListColumn)List[i]; } }
        public TreeListColumn this[string fieldName] { get { return List.Cast<TreeListColumn>().FirstOrDefault(c => c.FieldName == fieldName); } }
        public TreeListColumn ColumnByName(string name) { return List.Cast<TreeListColumn>().FirstOrDefault(c => c.Name == name); }
        public int Add(TreeListColumn c) { return List.Add(c); }
        public TreeListColumn Add() { var c = new TreeListColumn(); List.Add(c); return c; }
        public void AddRange(TreeListColumn[] cols) { foreach (var c in cols) List.Add(c); }
        public int IndexOf(TreeListColumn c) { return List.IndexOf(c); }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).Tree = tree; tree.ColumnsChanged(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal TreeListNode(TreeList tree, int id)
        {
            TreeList = tree; Id = id;
            View = new TreeNode();
            Nodes = new TreeListNodes(tree, this);
        }
        internal readonly TreeNode View;
        internal object DataRow;
        internal DataRow Row { set { DataRow = value; } }
        public TreeList TreeList { get; }
        public int Id { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public object Tag { get; set; }
        public bool Expanded { get { return View.IsExpanded; } set { if (value) View.Expand(); else View.Collapse(); } }
        public bool Checked { get { return View.Checked; } set { View.Checked = value; } }
        /// <summary>
        /// Setting Selected to false does nothing here. In DevExpress it takes the node out of the
        /// selection.
        /// </summary>
        public bool Selected { get { return TreeList.Selection.Contains(this); } set { if (value) TreeList.Selection.Add(this); } }
        public int ImageIndex { get { return View.ImageIndex; } set { View.ImageIndex = value; } }
        public int SelectImageIndex { get { return View.SelectedImageIndex; } set { View.SelectedImageIndex = value; } }
        /// <summary>
        /// Visible is stored but never read, so a node with Visible false is still shown. In
        /// DevExpress that node is hidden.
        /// </summary>
        public bool Visible { get; set; } = true;
        public object GetValue(object column)
        {
            string f = FieldOf(column);
            object v;
            if (f != null && values.TryGetValue(f, out v)) return v;
            if (DataRow != null && f != null) return XtraEditors.Repository.ListHelper.GetValue(DataRow, f);
            return null;
        }
        public void SetValue(object column, object value)
        {
            string f = FieldOf(column);
            if (f == null) return;
            if (DataRow != null && XtraEditors.Repository.ListHelper.GetValue(DataRow, f) != null) XtraEditors.Repository.ListHelper.SetValue(DataRow is DataRowView v ? v.Row : DataRow, f, value);
            else values[f] = value;
            RefreshText();
        }
        public string GetDisplayText(object column) { return Convert.ToString(GetValue(column)); }
        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }
        string FieldOf(object column)
        {
            if (column is TreeListColumn c) return c.FieldName;
            if (column is int i) return i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i].FieldName : null;
            return column as string;
        }
        internal void RefreshText() { View.Text = TreeList.DisplayText(this); }
        internal IEnumerable<TreeListNode> SelfAndDescendants()
        {
            yield return this;
            foreach (TreeListNode c in Nodes) foreach (TreeListNode d in c.SelfAndDescendants()) yield return d;
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree; readonly TreeListNode owner;
        readonly List<TreeListNode> list = new List<TreeListNode>();
        internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int i] { get { return list[i]; } }
        public TreeListNode ParentNode { get { return owner; } }
        internal void AddNode(TreeListNode n)
        {
            n.ParentNode = owner;
            list.Add(n);
            n.RefreshText();
            if (owner != null) owner.View.Nodes.Add(n.View); else ((TreeView)tree).Nodes.Add(n.View);
            tree.Register(n);
        }
        public void Remove(TreeListNode n) { if (list.Remove(n)) n.View.Remove(); }
        public void Clear() { list.Clear(); if (owner != null) owner.View.Nodes.Clear(); else ((TreeView)tree).Nodes.Clear(); }
        public int IndexOf(TreeListNode n) { return list.IndexOf(n); }
        public IEnumerator<TreeListNode> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}

