// Stands in for DevExpress.XtraGrid (DevExpress is not served here); written from the project's callers, with
// only the members they use. A GridControl shows its MainView; each column view draws through a DataGridView in
// virtual mode, so row handles, sorting (also custom), selection and focus are kept by the view itself over the
// bound list (DataTable/DataView/DataSet table/IList). A level-tree node (or a DataSet relation) adds a detail
// view below the main one, filled with the child rows of the focused master row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Imitates the XtraGrid grid control, its columns, sort-info list, level tree and format
    /// conditions over WinForms controls. Unlike the library, it hosts a single detail pane, prints
    /// through a plain PrintDocument and writes XLSX files by hand, so behaviour seen here shows
    /// nothing certain about the real grid.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class StyleFormatCondition
    {
        public StyleFormatCondition() { }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1)
        { Condition = condition; Column = column; Tag = tag; Value1 = val1; }
        public StyleFormatCondition(FormatConditionEnum condition, GridColumn column, object tag, object val1, object val2, bool applyToRow)
        { Condition = condition; Column = column; Tag = tag; Value1 = val1; Value2 = val2; ApplyToRow = applyToRow; }
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Tag { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal bool Matches(object v)
        {
            int c;
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return DevExpress.XtraEditors.Controls.EditorUtil.ValuesEqual(v, Value1);
                case FormatConditionEnum.NotEqual: return !DevExpress.XtraEditors.Controls.EditorUtil.ValuesEqual(v, Value1);
                case FormatConditionEnum.Less: return Cmp(v, Value1, out c) && c < 0;
                case FormatConditionEnum.Greater: return Cmp(v, Value1, out c) && c > 0;
                case FormatConditionEnum.LessOrEqual: return Cmp(v, Value1, out c) && c <= 0;
                case FormatConditionEnum.GreaterOrEqual: return Cmp(v, Value1, out c) && c >= 0;
                case FormatConditionEnum.Between: return Cmp(v, Value1, out c) && c > 0 && Cmp(v, Value2, out c) && c < 0;
                // NotBetween and Expression fall through to here and never match in this stub. In
                // the library, NotBetween matches values outside the range and Expression matches
                // rows where the expression holds.
                default: return false;
            }
        }
        static bool Cmp(object a, object b, out int r)
        {
            r = 0;
            if (a == null || a == DBNull.Value || b == null) return false;
            try { r = Comparer.Default.Compare(a, Convert.ChangeType(b, a.GetType())); return true; } catch (Exception) { return false; }
        }
    }

    public class StyleFormatConditionCollection : CollectionBase
    {
        public StyleFormatCondition this[int i] { get { return (StyleFormatCondition)List[i]; } }
        public int Add(StyleFormatCondition c) { return List.Add(c); }
        public void AddRange(StyleFormatCondition[] items) { foreach (var c in items) List.Add(c); }
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelTree : GridLevelNode { }
    public class GridLevelNodeCollection : CollectionBase
    {
        public GridLevelNode this[int i] { get { return (GridLevelNode)List[i]; } }
        public int Add(GridLevelNode n) { return List.Add(n); }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) List.Add(n); }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        public BaseView this[int i] { get { return (BaseView)List[i]; } }
        public int Add(BaseView v) { return List.Add(v); }
        public void AddRange(BaseView[] views) { foreach (var v in views) List.Add(v); }
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int i] { get { return (RepositoryItem)List[i]; } }
        public int Add(RepositoryItem r) { return List.Add(r); }
        public void AddRange(RepositoryItem[] items) { foreach (var r in items) List.Add(r); }
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        BaseView mainView, focusedView, detailView;
        object dataSource; string dataMember = "";
        // The main view fills the control; a detail view, when there is one, sits under it behind a splitter.
        readonly Panel masterHost = new Panel { Dock = DockStyle.Fill };
        readonly Panel detailHost = new Panel { Dock = DockStyle.Bottom, Visible = false };
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };

        public GridControl()
        {
            Controls.Add(masterHost);
            Controls.Add(splitter);
            Controls.Add(detailHost);
            Size = new Size(400, 200);
        }
        // Kept apart from detailHost.Visible, which reads false while the grid's form or page is hidden.
        bool detailShown;
        bool DetailShown
        {
            get { return detailShown; }
            set
            {
                if (value && !detailShown) detailHost.Height = Math.Max(60, Height * 2 / 5);
                detailShown = detailHost.Visible = splitter.Visible = value;
            }
        }
        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                if (mainView != null) masterHost.Controls.Remove(mainView.ViewControl);
                mainView = value;
                if (mainView != null)
                {
                    mainView.GridControl = this;
                    masterHost.Controls.Add(mainView.ViewControl);
                    mainView.SetSource(dataSource, dataMember);
                    if (focusedView == null) focusedView = mainView;
                }
                UpdateDetail();
            }
        }
        public BaseView DefaultView { get { return mainView; } }
        public BaseView FocusedView
        {
            get { return focusedView ?? mainView; }
            set { focusedView = value; value?.ViewControl.Focus(); }
        }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object MenuManager { get; set; }
        public bool IsFocused { get { return ContainsFocus; } }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; RefreshDataSource(); }
        }
        public void RefreshDataSource()
        {
            mainView?.SetSource(dataSource, dataMember);
            UpdateDetail();
        }
        /// <summary>
        /// Both methods do nothing in this stub. In DevExpress they suspend the control's
        /// repainting and layout updates until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        // Designer code resizes the control while its layout is suspended and resumes it without a layout pass.
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }
        public void BeginInit() { }
        public void EndInit() { RefreshDataSource(); }

        internal void OnViewFocused(BaseView v) { focusedView = v; }

        /// <summary>The relation under the master rows: a level-tree node's, else the first of the data set.</summary>
        void UpdateDetail()
        {
            string relation = null; BaseView template = null;
            // Only the first top-level node is read, and its own Nodes are never looked at. The
            // library builds a detail level for each node and each nested node.
            foreach (GridLevelNode n in LevelTree.Nodes) { relation = n.RelationName; template = n.LevelTemplate; break; }
            DataTable master = MasterTable();
            if (master == null) relation = null;
            else if (relation == null && !ShowOnlyPredefinedDetails && master.ChildRelations.Count > 0) relation = master.ChildRelations[0].RelationName;
            if (relation != null && !master.ChildRelations.Contains(relation)) relation = null;
            if (relation == null)
            {
                DetailShown = false;
                return;
            }
            if (template == null) template = detailView ?? new GridView();
            if (detailView != template)
            {
                if (detailView != null) detailHost.Controls.Remove(detailView.ViewControl);
                detailView = template;
                detailView.GridControl = this;
                detailView.IsDetailView = true;
                detailHost.Controls.Add(detailView.ViewControl);
            }
            detailView.RelationName = relation;
            DetailShown = true;
            ShowDetailOf(mainView, mainView.FocusedRowHandle);
        }
        DataTable MasterTable()
        {
            if (dataSource is DataSet ds) return ds.Tables.Count == 0 ? null : (dataMember.Length > 0 && ds.Tables.Contains(dataMember) ? ds.Tables[dataMember] : ds.Tables[0]);
            if (dataSource is DataTable dt) return dt;
            if (dataSource is DataView dv) return dv.Table;
            return null;
        }
        /// <summary>
        /// Here a single detail pane follows the focused master row and is refilled whenever focus
        /// moves. DevExpress instead opens detail views inside the master rows the user expands.
        /// </summary>
        internal void ShowDetailOf(BaseView master, int handle)
        {
            if (master != mainView || detailView == null || !DetailShown) return;
            DataRowView drv = mainView.GetRow(handle) as DataRowView;
            detailView.SetSource(drv != null ? drv.CreateChildView(detailView.RelationName) : null, "");
        }
        internal int ChildRowCount(BaseView master, int handle)
        {
            DataRowView drv = master.GetRow(handle) as DataRowView;
            if (drv == null) return 0;
            DataTable t = drv.Row.Table;
            string rel = detailView != null && master == mainView ? detailView.RelationName : null;
            if (rel == null && t.ChildRelations.Count > 0) rel = t.ChildRelations[0].RelationName;
            return rel == null ? 0 : drv.CreateChildView(rel).Count;
        }
        internal void RaiseDoubleClick(MouseEventArgs e) { OnDoubleClick(e); }
        internal void RaiseClick(MouseEventArgs e) { OnClick(e); }

        /// <summary>Writes the rows of the main view (visible columns, shown text) as an Office Open XML workbook.</summary>
        public void ExportToXlsx(string path) { XlsxWriter.Write(path, (mainView as ColumnView)); }
        /// <summary>Print preview of the main view's rows.</summary>
        public void ShowPrintPreview()
        {
            ColumnView v = mainView as ColumnView;
            if (v == null) return;
            using (var doc = new GridPrintDocument(v))
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 })
                dlg.ShowDialog(FindForm());
        }
        public void Print() { ColumnView v = mainView as ColumnView; if (v != null) using (var doc = new GridPrintDocument(v)) doc.Print(); }
    }

    /// <summary>Prints the visible columns and rows of a view as a plain table.</summary>
    internal class GridPrintDocument : System.Drawing.Printing.PrintDocument
    {
        readonly ColumnView view; int next;
        public GridPrintDocument(ColumnView v) { view = v; }
        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e) { next = 0; base.OnBeginPrint(e); }
        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            List<GridColumn> cols = view.VisibleColumnsOrdered();
            Rectangle m = e.MarginBounds;
            using (Font f = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font b = new Font(f, FontStyle.Bold))
            {
                float w = cols.Count == 0 ? m.Width : (float)m.Width / cols.Count, h = f.GetHeight(e.Graphics) + 4, y = m.Top;
                for (int i = 0; i < cols.Count; i++) e.Graphics.DrawString(cols[i].GetCaption(), b, Brushes.Black, new RectangleF(m.Left + i * w, y, w, h));
                y += h;
                while (next < view.RowCount && y + h < m.Bottom)
                {
                    for (int i = 0; i < cols.Count; i++)
                        e.Graphics.DrawString(view.GetRowCellDisplayText(next, cols[i]), f, Brushes.Black, new RectangleF(m.Left + i * w, y, w, h));
                    y += h; next++;
                }
            }
            e.HasMorePages = next < view.RowCount;
        }
    }

    /// <summary>Minimal SpreadsheetML package: one sheet, inline strings.</summary>
    internal static class XlsxWriter
    {
        public static void Write(string path, ColumnView v)
        {
            var rows = new List<string[]>();
            if (v != null)
            {
                List<GridColumn> cols = v.VisibleColumnsOrdered();
                rows.Add(cols.Select(c => c.GetCaption()).ToArray());
                for (int h = 0; h < v.RowCount; h++) rows.Add(cols.Select(c => v.GetRowCellDisplayText(h, c)).ToArray());
            }
            var sb = new System.Text.StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Count; r++)
            {
                sb.Append("<row r=\"").Append(r + 1).Append("\">");
                // Every cell, captions included, is written as an inline string, so numbers and
                // dates reach the sheet as text. The library's XLSX export keeps typed cell
                // values.
                foreach (string cell in rows[r]) sb.Append("<c t=\"inlineStr\"><is><t>").Append(System.Security.SecurityElement.Escape(cell ?? "")).Append("</t></is></c>");
                sb.Append("</row>");
            }
            sb.Append("</sheetData></worksheet>");
            const string rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var parts = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = sb.ToString(),
            };
            if (System.IO.File.Exists(path)) System.IO.File.Delete(path);
            using (var zip = System.IO.Compression.ZipFile.Open(path, System.IO.Compression.ZipArchiveMode.Create))
                foreach (var p in parts)
                    using (var w = new System.IO.StreamWriter(zip.CreateEntry(p.Key).Open(), new System.Text.UTF8Encoding(false))) w.Write(p.Value);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption; bool visible; int visibleIndex = -1, width = 75; ColumnSortOrder sortOrder;
        internal ColumnView View;
        public GridColumn() { }
        public string Name { get; set; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View != null ? View.Columns.Cast<GridColumn>().Count(c => c.visible && c != this) : 0;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public UnboundColumnType UnboundType { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public int SortIndex { get; set; } = -1;
        /// <summary>
        /// SortIndex and GroupIndex only store the number here and trigger no re-sort or grouping.
        /// In the library, setting them reorders or groups the view's rows.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; View?.OnSortChanged(this); }
        }
        public Image Image { get; set; }
        void Changed() { View?.OnColumnsChanged(); }
        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        internal GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int i] { get { return (GridColumn)List[i]; } }
        public GridColumn this[string fieldName]
        {
            get { foreach (GridColumn c in List) if (c.FieldName == fieldName) return c; return null; }
        }
        public GridColumn ColumnByName(string name) { foreach (GridColumn c in List) if (c.Name == name) return c; return null; }
        public int Add(GridColumn c) { return List.Add(c); }
        public GridColumn Add() { var c = new GridColumn(); List.Add(c); return c; }
        public void AddRange(GridColumn[] cols) { view?.BeginUpdate(); try { foreach (var c in cols) List.Add(c); } finally { view?.EndUpdate(); } }
        public bool Contains(GridColumn c) { return List.Contains(c); }
        public int IndexOf(GridColumn c) { return List.IndexOf(c); }
        public void Remove(GridColumn c) { List.Remove(c); }
        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value; c.View = view;
            if (c.Visible && c.VisibleIndex < 0) c.VisibleIndex = this.Count(x => x.Visible) - 1;
            view?.OnColumnsChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).View = null; view?.OnColumnsChanged(); }
        protected override void OnClearComplete() { view?.OnColumnsChanged(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class GridColumnSortInfoCollection : CollectionBase
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public GridColumnSortInfo this[int i] { get { return (GridColumnSortInfo)List[i]; } }
        public int Add(GridColumnSortInfo s) { return List.Add(s); }
        public void AddRange(GridColumnSortInfo[] items) { foreach (var s in items) List.Add(s); }
        protected override void OnInsertComplete(int index, object value) { Apply(); }
        /// <summary>
        /// Removing a single entry is not handled, so the view keeps sorting by that column. In the
        /// library, removing a sort-info entry drops that column from the sort.
        /// </summary>
        protected override void OnClearComplete() { Apply(); }
        void Apply()
        {
            if (view == null) return;
            view.BeginUpdate();
            try
            {
                foreach (GridColumn c in view.Columns) c.SortOrder = ColumnSortOrder.None;
                int i = 0;
                foreach (GridColumnSortInfo s in List) { s.Column.SortIndex = i++; s.Column.SortOrder = s.SortOrder; }
            }
            finally { view.EndUpdate(); }
        }
    }
}
