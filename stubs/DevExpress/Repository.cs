// Stands in for DevExpress.XtraEditors.Repository (DevExpress is not served here); written from the project's
// callers, with only the members they use. A repository item holds an editor's settings; the editor that owns it
// (or the grid column that shows it) rebuilds itself when they change.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, enabled = true;
        BorderStyles borderStyle;
        internal event EventHandler PropertiesChanged;
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
        }
        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        protected internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        /// <summary>Text the editor shows for a value.</summary>
        public virtual string GetDisplayText(object value) { return DisplayFormat.GetDisplayText(value); }
        /// <summary>
        /// Does nothing, so settings changed before EndInit still raise PropertiesChanged one at a
        /// time. In DevExpress, changes made between BeginInit and EndInit are not applied until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
        /// <summary>
        /// Copies only ReadOnly and Appearance. In DevExpress, Assign copies all of the source
        /// item's settings, including those added by descendant item types.
        /// </summary>
        public virtual void Assign(RepositoryItem item) { if (item == null) return; readOnly = item.readOnly; Appearance.Assign(item.Appearance); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar;
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool HideSelection { get; set; } = true;
        public CharacterCasing CharacterCasing { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed = OnPropertiesChanged; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Both events fire together on this one call, with ButtonPressed first. In DevExpress,
        /// ButtonPressed fires when the button is pressed down and ButtonClick fires only after it
        /// is released.
        /// </summary>
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
        public event CloseUpEventHandler CloseUp;
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { items = CreateItems(); items.Changed = OnPropertiesChanged; }
        readonly ComboBoxItemCollection items;
        protected virtual ComboBoxItemCollection CreateItems() { return new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get { return items; } }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() { return new ImageComboBoxItemCollection(); }
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(object value)
        {
            ImageComboBoxItem i = Items.GetItem(value);
            return i != null ? i.Description : base.GetDisplayText(value);
        }
        internal Image GetImage(int index)
        {
            ImageCollection c = SmallImages as ImageCollection;
            if (c != null && index >= 0 && index < c.Images.Count) return c.Images[index];
            ImageList l = SmallImages as ImageList;
            if (l != null && index >= 0 && index < l.Images.Count) return l.Images[index];
            return null;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public BestFitMode BestFitMode { get; set; }

        /// <summary>(display text, value, source row) for each row of the data source.</summary>
        internal System.Collections.Generic.List<LookUpEntry> GetEntries()
        {
            var list = new System.Collections.Generic.List<LookUpEntry>();
            System.Collections.IList rows = ListHelper.GetList(dataSource);
            if (rows == null) return list;
            PropertyDescriptorCollection props = ListHelper.ItemProperties(rows);
            foreach (object row in rows)
                list.Add(new LookUpEntry { Row = row, Value = ListHelper.GetValue(row, valueMember, props), Text = Convert.ToString(ListHelper.GetValue(row, displayMember, props)) });
            return list;
        }
        public override string GetDisplayText(object value)
        {
            foreach (LookUpEntry e in GetEntries()) if (EditorUtil.ValuesEqual(e.Value, value)) return e.Text;
            return value == null || value == DBNull.Value ? NullText : "";
        }
    }

    internal class LookUpEntry
    {
        public object Row, Value; public string Text;
        public override string ToString() { return Text; }
    }

    /// <summary>Reads the rows and field values of a data source (DataTable, DataView, DataSet table, IList).</summary>
    internal static class ListHelper
    {
        public static System.Collections.IList GetList(object source, string member = null)
        {
            if (source == null) return null;
            if (source is System.Data.DataSet ds)
            {
                if (!string.IsNullOrEmpty(member) && ds.Tables.Contains(member)) return ds.Tables[member].DefaultView;
                return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            }
            if (source is IListSource ls) return ls.GetList();
            if (source is System.Collections.IList l) return l;
            if (source is System.Collections.IEnumerable en)
            {
                var a = new System.Collections.ArrayList();
                foreach (object o in en) a.Add(o);
                return a;
            }
            return null;
        }
        /// <summary>Field descriptors of a list's items (an ITypedList's own, else the item type's).</summary>
        public static PropertyDescriptorCollection ItemProperties(System.Collections.IList list)
        {
            try { return list == null ? null : ListBindingHelper.GetListItemProperties(list); } catch (Exception) { return null; }
        }
        public static object GetValue(object row, string field, PropertyDescriptorCollection props = null)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            PropertyDescriptor pd = props?.Find(field, true) ?? TypeDescriptor.GetProperties(row).Find(field, true);
            return pd != null ? pd.GetValue(row) : null;
        }
        public static void SetValue(object row, string field, object value, PropertyDescriptorCollection props = null)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            if (row is System.Data.DataRowView drv) { drv.Row[field] = value ?? DBNull.Value; return; }
            if (row is System.Data.DataRow dr) { dr[field] = value ?? DBNull.Value; return; }
            PropertyDescriptor pd = props?.Find(field, true) ?? TypeDescriptor.GetProperties(row).Find(field, true);
            if (pd != null && !pd.IsReadOnly)
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (value != null && value != DBNull.Value && !t.IsInstanceOfType(value)) value = Convert.ChangeType(value, t);
                pd.SetValue(row, value == DBNull.Value ? null : value);
            }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public object NullDate { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public override string GetDisplayText(object value)
        {
            if (value is DateTime d) return d.ToString(string.IsNullOrEmpty(DisplayFormat.FormatString) ? "d" : DisplayFormat.FormatString);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical; bool wordWrap = true;
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max, increment = 1; bool isFloat = true;
        public decimal MinValue { get { return min; } set { min = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return max; } set { max = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return isFloat; } set { isFloat = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public HorzAlignment ColorAlignment { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public System.Collections.Generic.List<CheckedListBoxItem> Items { get; } = new System.Collections.Generic.List<CheckedListBoxItem>();
    }
}
