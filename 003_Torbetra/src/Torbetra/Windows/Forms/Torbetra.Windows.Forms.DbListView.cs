/*
 * Shows a list of database objects in a ListView. Each column is mapped to a data path, either
 * through a DbColumnHeader or through the column's Tag. Each row is one BaseObject whose values
 * are read by that path and formatted. Setting Object reads the list stored under AttributeName
 * and rebuilds the rows through RefreshList. RequiredAttributes reports the attributes the columns
 * need, wrapped in AttributeName when one is set. Clicking a column only records a sort key, which
 * OrderBy then exposes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;

using CyraTia;
using CyraTia.DataBase;
using DataAttribute = CyraTia.DataBase.Attribute;

namespace Torbetra.Windows.Forms
{
    public class DbListView : ListView, IDbBaseControl, IRequiredAttributes
    {
        public DbListView()
            : base()
        {
            InitializeComponent();
            // Ctrl+A is handled by marking every current item as selected.
            this.KeyDown += new KeyEventHandler(DbListView_KeyDown);
        }

        void DbListView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                foreach (ListViewItem item in Items)
                {
                    item.Selected = true;
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DbListView
            // 
            this.FullRowSelect = true;
            this.GridLines = true;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// _OrderByName holds the first step of the last clicked column's path, or the name given
        /// to InitOrderBy. _OrderByDesk is its descending flag.
        /// </summary>
        private string _OrderByName;
        private bool   _OrderByDesk;

        public AttributesCollection RequiredAttributes
        {
            get
            {
                // Builds one attribute per column whose source can be resolved. DbColumnHeader
                // uses DataPath, an object-array Tag uses its first element's text, a string Tag
                // is taken as the name, a DataAttribute Tag is reused as is, and a Path Tag is
                // wrapped. Columns matching none of these are skipped.
                AttributesCollection attributes = new AttributesCollection();
                DataAttribute attr;
                foreach (ColumnHeader column in this.Columns)
                {
                    attr = null;
                    if (column is DbColumnHeader)
                    {
                        attr = new DataAttribute((column as DbColumnHeader).DataPath);
                    }
                    else if (column.Tag is Object[])
                    {
                        attr = new DataAttribute((column.Tag as Object[])[0].ToString());
                    }
                    else if (column.Tag is String)
                    {
                        attr = new DataAttribute(column.Tag as String);
                    }
                    else if (column.Tag is DataAttribute)
                    {
                        attr = column.Tag as DataAttribute;
                    }
                    else if (column.Tag is Path)
                    {
                        attr = new DataAttribute(column.Tag as Path);
                    }
                    if (attr == null)
                        continue;

                    // With no AttributeName, the attributes are added at top level. Otherwise each
                    // column gets its own wrapper named AttributeName holding only that column, so
                    // three columns give three wrappers rather than one with three children.
                    if (String.IsNullOrEmpty(this.AttributeName))
                    {
                        attributes.Add(attr);
                    }
                    else
                    {
                        DataAttribute list_attr = new DataAttribute(this.AttributeName);
                        list_attr.AttributesCollection = new AttributesCollection();
                        list_attr.AttributesCollection.Add(attr);

                        attributes.Add(list_attr);
                    }
                }
                return attributes;
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public virtual OrderByCollection OrderBy
        {
            get
            {
                // A new collection is built on each read and holds at most one entry; it stays
                // empty until a column is clicked or InitOrderBy sets a name.
                OrderByCollection obs = new OrderByCollection();

                if (!String.IsNullOrEmpty(_OrderByName))
                    obs.Add(_OrderByName, _OrderByDesk);

                return obs;
            }
        }

        /// <summary>
        /// Presets the sort key without touching the items. A later click on the column whose first
        /// path step equals this name then toggles the direction instead of resetting it.
        /// </summary>
        public void InitOrderBy(string column, bool desk)
        {
            _OrderByName = column;
            _OrderByDesk = desk;
        }
        
        public string GetColumnPath(int ind)
        {
            // Resolves the path text for column ind from the same Tag kinds as RequiredAttributes,
            // except that a DataAttribute Tag yields its AttributeAlias. Returns null for a
            // DbColumnHeader without DataPath or for an unrecognised Tag; ind must be a valid
            // column index.
            string res = null;

            ColumnHeader column = this.Columns[ind];

            if (column is DbColumnHeader)
            {
                if ((column as DbColumnHeader).DataPath != null)
                {
                    res = (column as DbColumnHeader).DataPath.ToString();
                }
            }
            else if (column.Tag is Object[])
            {
                res = (column.Tag as Object[])[0].ToString();
                (column.Tag as Object[])[1].ToString();
            }
            else if (column.Tag is string)
            {
                res = column.Tag as String;
            }
            else if (column.Tag is DataAttribute)
            {
                res = (column.Tag as DataAttribute).AttributeAlias;
            }
            else if (column.Tag is Path)
            {
                res = (column.Tag as Path).ToString();
            }

            return res;
        }

        public string GetColumnFormat(int ind)
        {
            // Only DbColumnHeader and object-array Tags carry a format; an array Tag must then
            // have at least two elements. The second element's text is used as a composite format
            // for String.Format, such as "{0:N2}". Every other column returns null.
            string format = null;

            ColumnHeader column = this.Columns[ind];

            if (column is DbColumnHeader)
            {
                format = (column as DbColumnHeader).DataFormat;
            }
            else if (column.Tag is Object[])
            {
                format = (column.Tag as Object[])[1].ToString();
            }

            return format;
        }

        public void RefreshList(IList objects)
        {
            // BeginUpdate and EndUpdate bracket the rebuild. The finally block keeps them paired
            // even on the early return for a null or empty list, which leaves the view empty. Each
            // element must be a BaseObject, or the foreach cast throws.
            try
            {
                BeginUpdate();
                Items.Clear();

                if (objects == null || objects.Count == 0)
                    return;

                ListViewItem item = null;

                foreach (BaseObject baseObject in objects)
                {
                    item = null;

                    for (int i = 0; i < Columns.Count; i++)
                    {
                        string path = GetColumnPath(i);
                        string text = "";

                        if (path != null && baseObject[path] != null)
                        {
                            string format = GetColumnFormat(i);
                            // Null values, unresolved paths and DateTime values whose year is 1970
                            // all show as blank text. Otherwise a column format wins, then a
                            // boolean shows as the Russian word for yes or no, and anything else
                            // uses ToString.
                            if (!(baseObject[path] is DateTime) || ((DateTime)baseObject[path]).Year != 1970)
                            {
                                if (format != null)
                                {
                                    text = String.Format(format, baseObject[path]);
                                }
                                else if (baseObject[path] is Boolean)
                                {
                                    text = ((bool)baseObject[path]) ? "Да" : "Нет";
                                }
                                else
                                {
                                    text = baseObject[path].ToString();
                                }
                            }
                        }

                        // The first column's text creates the item, which carries the BaseObject
                        // in Tag. Later columns are appended as subitems, so subitem positions
                        // line up with column indexes.
                        if (i == 0)
                        {
                            item = new ListViewItem(text);
                            item.Tag = baseObject;
                        }
                        else
                        {
                            item.SubItems.Add(text);
                        }
                    }

                    Items.Add(item);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            // Only the first step of the parsed column path becomes the sort key. Clicking the
            // same column twice gives ascending and then descending, while clicking another column
            // starts again at ascending.
            ColumnHeader column = Columns[e.Column];

            if (column == null || GetColumnPath(e.Column) == null)
                return;

            Path path = Path.Parse(GetColumnPath(e.Column));

            // A path with no steps is ignored, and the method returns before base.OnColumnClick,
            // so no ColumnClick event is raised either.
            if (path.Steps.Count == 0)
                return;

            if (_OrderByName == null || _OrderByName != path.Steps[0])
            {
                _OrderByDesk = false;
            }
            else
            {
                _OrderByDesk = !_OrderByDesk;
            }
            
            _OrderByName = path.Steps[0];
            base.OnColumnClick(e);
        }

        // IDbBaseControl Members

        private string _AttributeName;
        [Browsable(false)]
        [ReadOnly(true)]
        public string AttributeName
        {
            get
            {
                // An explicitly set name takes priority. When it is null, the control's Tag is
                // used if it is a string, and otherwise the result is null.
                if (_AttributeName != null)
                    return _AttributeName;

                return Tag as String;
            }
            set
            {
                _AttributeName = value;
            }
        }

        private BaseObject _Object;
        [Browsable(false)]
        [ReadOnly(true)]
        public BaseObject Object
        {
            get 
            {
                return _Object; 
            }
            set
            {
                // The list stored under AttributeName is read from the object; a missing value, or
                // one that is not an IList, clears the rows. WasModified is reset on every
                // assignment.
                _Object = value;
                IList list = _Object != null ? (_Object[AttributeName] as IList) : null;
                RefreshList(list);
                WasModified = false;
            }
        }

        private bool _ReadOnly;
        [ReadOnly(true)]
        [Browsable(false)]
        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
            }
        }

        private bool _WasModified;
        [Browsable(false)]
        [ReadOnly(true)]
        public bool WasModified
        {
            get
            {
                // Reports false whenever no Object is bound, whatever the stored flag says.
                if (Object == null)
                    return false;

                return _WasModified;
            }
            private set
            {
                _WasModified = value;
            }
        }

        public void SaveState()
        {
            // Returns early when read-only, unbound or unmodified; otherwise it only clears the
            // modified flag.
            if (ReadOnly || Object == null || !WasModified)
                return;

            WasModified = false;
        }
    }

    /// <summary>
    /// A column header carrying its own data path and format. GetColumnPath, GetColumnFormat and
    /// RequiredAttributes check it before falling back to the Tag.
    /// </summary>
    public class DbColumnHeader : ColumnHeader
    {
        public Path DataPath;
        public string DataFormat;

        public DbColumnHeader()
            : base()
        {
        }

        /// <summary>
        /// DataFormat stays null here, so values appear through ToString, or as yes/no for
        /// booleans, unless a format is assigned afterwards.
        /// </summary>
        public DbColumnHeader(Path path, string caption, int width)
            : base()
        {
            DataPath = path;
            Text = caption;
            this.Width = width;
        }
    }
}
