/*
 * Binds a DevExpress grid to a list stored in one attribute of a database object, so the list can
 * be shown and edited. Setting Object reads the list under AttributeName and passes it to
 * RefreshList. RefreshList runs Init2 once, which adds three hidden colour columns and hooks row
 * styling and the Delete key. It then binds a shared VirtualList set up from the grid's columns.
 * The grid's columns and sort are reported back as required attributes and an ordering. Layouts
 * are saved to and restored from XML files beside the executable, named from a hash of the
 * control's parent chain, the view name and a configured version string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using File = System.IO.File;
using Path = System.IO.Path;

using Torbetra;
using CyraTia;
using CyraTia.DataBase;


using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.Drawing;


using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;



namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Класс, реализующий управление для таблиц данных
    /// </summary>
    public class XtraDbGridControl : GridControl, CyraTia.IDbBaseControl, CyraTia.IRequiredAttributes
    {
        #region Constructors
        public XtraDbGridControl() : base()
        {
           
        }
        #endregion

       
        /// <summary>
        /// One list instance shared by RefreshList and MoveFirst. Each call reconfigures it from
        /// the grid and swaps its data source, and SaveAsFile reads its rows back by column index.
        /// </summary>
        private VirtualList vlist = new VirtualList();


        #region Protected methods
        /// <summary>
        /// Called first by RefreshList and MoveFirst, so the hidden columns exist before any list
        /// is bound. Banded views and non-grid views get no columns or handlers.
        /// </summary>
        protected void Init2()
        {
            // The flag is set whether or not the view qualifies, so the setup is attempted at most
            // once per instance and never in the designer.
            if (is_Init || DesignMode) return;
            is_Init = true;
            GridView gview = (MainView as GridView);
            if (gview != null && !(gview is BandedGridView))
            {
                gview.RowStyle += new RowStyleEventHandler(view_RowStyle);

                // Zero-width hidden column; a row's value here sets its back colour in
                // view_RowStyle. The '#' in the field name keeps it out of RequiredAttributes and
                // OrderBy.
                GridColumn gcol = new GridColumn();
                gcol.FieldName = "#BackColor#";
                gcol.Visible = false;
                gcol.Name = "";
                gcol.OptionsColumn.AllowEdit = false;
                gcol.OptionsColumn.AllowShowHide = false;
                gcol.OptionsColumn.FixedWidth = true;
                gcol.OptionsColumn.ShowCaption = false;
                gcol.OptionsColumn.ShowInCustomizationForm = false;
                gcol.Width = 0;
                gview.Columns.Add(gcol);

                // Second back colour for the row, applied as Appearance.BackColor2 in
                // view_RowStyle.
                gcol = new GridColumn();
                gcol.FieldName = "#BackColor2#";
                gcol.Visible = false;
                gcol.OptionsColumn.AllowEdit = false;
                gcol.OptionsColumn.AllowShowHide = false;
                gcol.OptionsColumn.FixedWidth = true;
                gcol.OptionsColumn.ShowCaption = false;
                gcol.OptionsColumn.ShowInCustomizationForm = false;
                gcol.Width = 0;
                gview.Columns.Add(gcol);

                // Foreground colour for the row; it also decides the italic font in view_RowStyle.
                gcol = new GridColumn();
                gcol.FieldName = "#ForeColor#";
                gcol.Visible = false;
                gcol.OptionsColumn.AllowEdit = false;
                gcol.OptionsColumn.AllowShowHide = false;
                gcol.OptionsColumn.FixedWidth = true;
                gcol.OptionsColumn.ShowCaption = false;
                gcol.OptionsColumn.ShowInCustomizationForm = false;
                gcol.Width = 0;
                gview.Columns.Add(gcol);

                gview.KeyUp += new KeyEventHandler(view_KeyUp);
            }
        }

        /// <summary>
        /// Runs only when the control and view are editable and an attribute name is known;
        /// otherwise the keystroke is ignored. After the early returns, any key refreshes the
        /// view's data, not only Delete.
        /// </summary>
        private void view_KeyUp(object sender, KeyEventArgs e)
        {
            GridView gview = (MainView as GridView);
            if (gview != null)
            {
                if (ReadOnly || !gview.OptionsBehavior.Editable) return;
                if (AttributeName == null) return;

                if (e.KeyCode == Keys.Delete && gview.SelectedRowsCount > 0)
                {
                    // The selected handles are read once up front and then deleted from the
                    // highest handle to the lowest.
                    int[] rows = gview.GetSelectedRows();
                    // Sorting ascending lets the loop walk downward, so each deletion only affects
                    // handles above ones still pending. For a selection of {5, 2}, row 5 is
                    // deleted before row 2.
                    Array.Sort(rows);
                    for (int i = rows.Length - 1; i >= 0; i--)
                    {
                        gview.DeleteRow(rows[i]);
                    }
                    // Raised once per Delete keystroke, not once per row, and with null event
                    // args.
                    if (rows.Length > 0 && _AfterRowsDelete != null) _AfterRowsDelete(this, null);
                }

                gview.RefreshData();
            }
        }

        /// <summary>
        /// Backing delegate for AfterRowsDelete; the public accessors only forward to it, and
        /// view_KeyUp invokes it.
        /// </summary>
        event EventHandler _AfterRowsDelete;
        public event EventHandler AfterRowsDelete
        {
            add
            {
                _AfterRowsDelete += value;
            }
            remove
            {
                _AfterRowsDelete -= value;
            }
        }
        

        /// <summary>
        /// Styles each data row from the three hidden columns; a null cell leaves that part of the
        /// appearance unchanged. Negative handles, such as group rows, carry no cell values and are
        /// skipped.
        /// </summary>
        void view_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            GridView gview = (MainView as GridView);
            object oBackColor = gview.GetRowCellValue(e.RowHandle, gview.Columns["#BackColor#"]);
            if (oBackColor != null)
            {
                // Any value that is not a Color is unboxed as an int ARGB value, so these columns
                // must hold one of those two types.
                if (oBackColor is System.Drawing.Color)
                    e.Appearance.BackColor = (System.Drawing.Color)oBackColor;
                else
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb((int)oBackColor);
            }
            object oBackColor2 = gview.GetRowCellValue(e.RowHandle, gview.Columns["#BackColor2#"]);
            if (oBackColor2 != null)
            {
                if (oBackColor2 is System.Drawing.Color)
                    e.Appearance.BackColor2 = (System.Drawing.Color)oBackColor2;
                else
                    e.Appearance.BackColor2 = System.Drawing.Color.FromArgb((int)oBackColor2);
            }
             
            object oForeColor = gview.GetRowCellValue(e.RowHandle, gview.Columns["#ForeColor#"]);
            if (oForeColor != null)
            {
                if (oForeColor is System.Drawing.Color)
                    e.Appearance.ForeColor = (System.Drawing.Color)oForeColor;
                else
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb((int)oForeColor);

                // Compares the colour's Name string; only when it matches this literal does the
                // row font become italic, keeping the current font family and size.
                if (e.Appearance.ForeColor.Name == "ff808080")
                {
                    e.Appearance.Options.UseFont = true;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                }
            }
        }

        #endregion


        #region IDbBaseControl Members

        private string _AttributeName;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public string AttributeName
        {
            // An empty or null stored name falls back to the control's Tag when that is a string,
            // so the binding can also be set through Tag.
            get
            {
                if (!string.IsNullOrEmpty(_AttributeName))
                    return _AttributeName;
                else
                    return base.Tag as string;
            }
            set
            {
                _AttributeName = value;
            }
        }
        bool is_Init = false;

        CyraTia.DataBase.BaseObject _Object;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public CyraTia.DataBase.BaseObject Object
        {
            get
            {
                return _Object;
            }
            // The list is null when Object is null or the attribute value is not an IList. Either
            // way the grid is rebound and the modified flag cleared.
            set
            {
                _Object = value;
                IList objects = _Object == null ? null : _Object[AttributeName] as IList;
                this.RefreshList(objects);
                WasModified = false;
            }
        }


        private bool _ReadOnly;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            // Mirrors the flag into the view's Editable option; view_KeyUp checks both, so either
            // one blocks deleting rows.
            set
            {
                _ReadOnly = value;
                GridView gview = (MainView as GridView);
                if (gview != null)
                {
                    gview.OptionsBehavior.Editable = !ReadOnly;
                }
            }
        }

        bool _WasModified;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public bool WasModified
        {
            // Reports false whenever no Object is bound, whatever the stored flag holds.
            get
            {
                if (Object == null) return false;
                return _WasModified;
            }
            private set
            {
                _WasModified = value;
            }
        }

        /// <summary>
        /// Does no persistence of its own. When the control is editable, bound and modified, it
        /// only clears the modified flag.
        /// </summary>
        public void SaveState()
        {
            if (ReadOnly) return;
            if (Object == null) return;
            if (!WasModified) return;
            WasModified = false;
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public CyraTia.DataBase.AttributesCollection RequiredAttributes
        {
            // Builds a fresh collection on each read from every column with a field name that
            // contains no '#', which excludes the hidden colour columns. With an attribute name
            // set, each column gets its own parent entry. For example, columns Name and Code under
            // "Items" give two "Items" attributes, each holding one child.
            get
            {
                    CyraTia.DataBase.AttributesCollection attributes = new CyraTia.DataBase.AttributesCollection();
                    GridView gview = MainView as GridView;
                    if (gview == null) return attributes;
                    for (int i = 0; i < gview.Columns.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(gview.Columns[i].FieldName) && !gview.Columns[i].FieldName.Contains("#"))
                        {
                            CyraTia.DataBase.Attribute at = new CyraTia.DataBase.Attribute(gview.Columns[i].FieldName);
                            if (at != null)
                            {
                                if (string.IsNullOrEmpty(AttributeName))
                                    attributes.Add(at);
                                else
                                {
                                    CyraTia.DataBase.Attribute pattr = new CyraTia.DataBase.Attribute(AttributeName);
                                    pattr.AttributesCollection = new CyraTia.DataBase.AttributesCollection();
                                    pattr.AttributesCollection.Add(at);
                                    attributes.Add(pattr);
                                }
                            }
                        }
                    }
                    return attributes;

            }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public virtual CyraTia.DataBase.OrderByCollection OrderBy
        {
            // Returns at most one sort field: the last sorted column that is really sorted and
            // whose name does not begin with '#'.
            get
            {
                CyraTia.DataBase.OrderByCollection order_by = new CyraTia.DataBase.OrderByCollection();
                GridView gview = MainView as GridView;
                if (gview == null) return order_by;
                while (gview.SortInfo.Count > 1) gview.SortInfo.RemoveAt(0);
                for (int i = gview.SortedColumns.Count - 1; i >= 0; i--)
                {
                    if (gview.SortedColumns[i].SortOrder != DevExpress.Data.ColumnSortOrder.None &&
                        !string.IsNullOrEmpty(gview.SortedColumns[i].FieldName) &&
                        !gview.SortedColumns[i].FieldName.StartsWith("#"))
                    {
                        order_by.Add(gview.SortedColumns[i].FieldName, gview.SortedColumns[i].SortOrder == DevExpress.Data.ColumnSortOrder.Descending);
                        break;
                    }
                }
                return order_by;
            }
        }
        /// <summary>
        /// All errors are swallowed, so a failed call leaves the previous binding in place.
        /// </summary>
        public void RefreshList(IList objects)
        {
            Init2();
            try
            {
                GridView gview = (MainView as GridView);
                if (gview == null) return;
                if(!string.IsNullOrEmpty(AttributeName))
                {
                    try
                    {
                       // When Object is null or lacks a description for the attribute, this
                       // throws. The error is only written to the console, and binding goes ahead
                       // with the list's previous entity name.
                       vlist.EntityName = Object.ObjectDescription[AttributeName].ChildTypeName;
                    }
                    catch(Exception err)
                    {
                        Console.WriteLine(err.ToString());
                    }
                }
                vlist.InitFromGrid(gview);
                // Any IList that is not a BaseObjectList becomes null here.
                vlist.DataSource = (objects as BaseObjectList);
                this.DataSource = vlist;
                this.MainView.RefreshData();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same binding steps as RefreshList, but without setting the entity name or catching
        /// exceptions. It then focuses the first row.
        /// </summary>
        public void MoveFirst(IList objects)
        {
            this.Init2();
            GridView gview = (MainView as GridView);
            if (gview == null) return;
            vlist.InitFromGrid(gview);
            vlist.DataSource = (objects as BaseObjectList);
            this.DataSource = vlist;
            this.MainView.RefreshData();
            gview.MoveFirst();
        }

        public GridView MainGridView
        {
            get 
            {
                return (MainView as GridView);
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public CyraTia.DataBase.BaseObjectList SelectedObjects
        {
            get
            {
                // Returns a new list on each read, so adding to it does not change the grid's
                // selection.
                BaseObjectList objects = new BaseObjectList();
                GridView gview = (MainView as GridView);
                if (gview == null) return objects;

                    int[] rows = gview.GetSelectedRows();
                    if (rows == null || rows.Length == 0)
                    {
                        // With nothing selected, focus moves to the first row and an empty list is
                        // returned.
                        gview.MoveFirst();
                        return objects;
                    }
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // Each selected row object is cast to BaseObject, so the bound list must
                        // hold only BaseObject rows.
                        objects.Add((BaseObject)gview.GetRow(rows[i]));
                    }
                    return objects;
            }
        }

        #endregion


        /// <summary>
        /// Recurses up the parent chain; the topmost call returns null, which concatenates as
        /// empty. A grid "g" in panel "p" on form "F" gives "_F_p_g".
        /// </summary>
        public static string GetControlPath(Control ctrl)
        {
            if (ctrl == null || ctrl == null) return null;
            else return GetControlPath(ctrl.Parent) + "_" + ctrl.Name;
        }
        string _SaveStatePath = null;
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public string SaveStatePath
        {
            get
            {
                // Unlike DefSaveStatePath, a computed path is not cached but rebuilt on every
                // read. A missing CurrentVersion setting adds nothing to the hashed string.
                if ((_SaveStatePath) != null) return _SaveStatePath;
                string version = "";
                try
                {
                    version = ConfigurationManager.AppSettings["CurrentVersion"];
                }
                catch { }
                
                return Path.Combine(
                    Path.GetDirectoryName(Application.ExecutablePath),
                    FastString.GetStringHash(GetControlPath(this) + MainView.Name + version) + ".xml");
            }
            set
            {
                _SaveStatePath = value;
            }
        }

        string _DefSaveStatePath = null;
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public string DefSaveStatePath
        {
            get
            {
                // Computed once and cached, so a later change to the parent chain or view name
                // does not move the default file.
                if ((_DefSaveStatePath) != null) return _DefSaveStatePath;
                string version = "";
                try
                {
                    version = ConfigurationManager.AppSettings["CurrentVersion"];
                }
                catch { }
                _DefSaveStatePath = Path.Combine(
                    Path.GetDirectoryName(Application.ExecutablePath),
                    FastString.GetStringHash(GetControlPath(this) + MainView.Name + version) + "_default_state.xml");

                return _DefSaveStatePath;
            }
            set
            {
                _DefSaveStatePath = value;
            }
        }
        bool is_SaveDefaultViewState = false;
        /// <summary>
        /// Writes the file at most once per instance. LoadViewState calls it before restoring the
        /// user layout, so the default file holds the layout as designed.
        /// </summary>
        public void SaveDefaultViewState()
        {
            if (MainView == null || is_SaveDefaultViewState) return;
            is_SaveDefaultViewState = true;
            MainView.SaveLayoutToXml(DefSaveStatePath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        /// <summary>
        /// Does nothing when no default file exists yet.
        /// </summary>
        public void LoadDefaultViewState()
        {
            if (MainView == null) return;
            if (File.Exists(DefSaveStatePath))
            {
                MainView.RestoreLayoutFromXml(DefSaveStatePath);
            }
        }
        /// <summary>
        /// Overwrites the user layout file with the full current layout of the view.
        /// </summary>
        public void SaveViewState()
        {
            if(MainView == null)return;
            MainView.SaveLayoutToXml(SaveStatePath, DevExpress.Utils.OptionsLayoutBase.FullLayout);
           
        }

        /// <summary>
        /// The ordering is needed: the default layout is captured first, and only then is the saved
        /// user layout applied over it.
        /// </summary>
        public void LoadViewState()
        {
            if (MainView == null) return;
            if (!is_SaveDefaultViewState) SaveDefaultViewState();
            if (File.Exists(SaveStatePath))
            {
                MainView.RestoreLayoutFromXml(SaveStatePath);
            }
        }


        #region IRequiredAttributes Members

        /// <summary>
        /// Writes an HTML table with one header per column, including the hidden colour columns,
        /// then one row per item in vlist. Cells come from vlist by column index, and a null value
        /// becomes a non-breaking space. Values are written as plain text without escaping.
        /// </summary>
        public void SaveAsFile(string file_name)
        {
            StreamWriter writer = new StreamWriter(file_name);
            writer.Write(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN""><html xmlns=""http://www.w3.org/1999/xhtml"" ><meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" /></head><body>");
            writer.Write("<table border='1px solid'>");
            writer.Write("<tr>");
            GridView gview = (MainView as GridView);
            for (int i = 0; i < gview.Columns.Count; i++)
            {
                string caption = gview.Columns[i].Caption;
                writer.Write("<th>" + caption + "</th>");
            }
            writer.Write("</tr>");
            foreach (object obj in this.vlist)
            {
                writer.Write("<tr>");
                for (int i = 0; i < gview.Columns.Count; i++)
                {
                    object val = vlist.GetRowValue(obj, i);
                    string cval = "&nbsp;";
                    if (val != null) cval = val.ToString();
                    writer.Write("<td>" + cval + "</td>");
                }
                writer.Write("</tr>");
            }

            writer.Write("</table>");
            writer.Write("</html></body>");
            writer.Close();
        }


        #endregion
        /// <summary>
        /// Raises DoubleClick only when the hit test lands on a grid row or a card. If the cast to
        /// MouseEventArgs or the hit test throws, the event is raised anyway.
        /// </summary>
        protected override void OnDoubleClick(EventArgs ev)
        {
            MouseEventArgs e = (MouseEventArgs)ev;
            try
            {
                DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo info = this.DefaultView.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (info is GridHitInfo)
                {
                    GridHitInfo ginfo = (GridHitInfo)info;
                    if (ginfo.InRow)
                        base.OnDoubleClick(ev);
                }
                else if (info is DevExpress.XtraGrid.Views.Card.ViewInfo.CardHitInfo)
                {
                    DevExpress.XtraGrid.Views.Card.ViewInfo.CardHitInfo cinfo = (DevExpress.XtraGrid.Views.Card.ViewInfo.CardHitInfo)info;
                    if (cinfo.InCard)
                        base.OnDoubleClick(ev);
                }
            }
            catch { base.OnDoubleClick(ev); }
        }
    }
}
