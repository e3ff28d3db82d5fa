// Stands in for DevExpress.XtraEditors.Controls, .Mask and .DXErrorProvider (DevExpress is not served here);
// written from the project's callers, with only the members they use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, Right, Left, Up, Down, OK, Plus, Minus, Delete, Undo, Redo, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CheckStyles { Standard, Radio, Style1, UserDefined }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    public class EditorButton
    {
        internal Action Changed;
        ButtonPredefines kind = ButtonPredefines.Ellipsis; string caption = ""; bool visible = true, enabled = true; Image image;
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        /// <summary>
        /// Only kind, caption (null becomes empty), width, enabled, visible, image, toolTip and tag
        /// are kept. The isLeft, imageLocation, shortcut, appearance, superTip and
        /// enableImageTransparency arguments are ignored by this stub, whereas the DevExpress
        /// EditorButton stores them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            this.kind = kind; this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible;
            this.image = image; ToolTip = toolTip; Tag = tag;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, tag, null, true) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, null, null, true) { }
        public ButtonPredefines Kind { get { return kind; } set { kind = value; Changed?.Invoke(); } }
        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(); } }
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(); } }
        public int Width { get; set; } = -1;
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
        /// <summary>
        /// This helper exists only in this stub and gives a text label in place of a painted glyph.
        /// A non-empty caption wins. If an image is set, the caption is returned even when it is
        /// empty. Otherwise the kind is mapped, so Combo gives "▼", and Glyph or Ellipsis fall
        /// through to "...". DevExpress instead draws predefined kinds as skin glyph images.
        /// </summary>
        internal string DisplayText()
        {
            if (!string.IsNullOrEmpty(caption) || image != null) return caption;
            switch (kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                case ButtonPredefines.Up: return "▲";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "−";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                default: return "...";
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal Action Changed;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton b) { return List.Add(b); }
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) List.Add(b); }
        public int IndexOf(EditorButton b) { return List.IndexOf(b); }
        public void Remove(EditorButton b) { List.Remove(b); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Changed = () => Changed?.Invoke(); Renumber(); Changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { Renumber(); Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
        void Renumber() { for (int i = 0; i < List.Count; i++) ((EditorButton)List[i]).Index = i; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    /// <summary>Items of a combo box editor; raises Changed on any change so the editor rebuilds its list.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal Action Changed;
        int updates;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { BeginUpdate(); try { foreach (object o in items) List.Add(o); } finally { EndUpdate(); } }
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (object o in items) List.Add(o); } finally { EndUpdate(); } }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; Changed?.Invoke(); } }
        void Fire() { if (updates == 0) Changed?.Invoke(); }
        protected override void OnInsertComplete(int index, object value) { Fire(); }
        protected override void OnRemoveComplete(int index, object value) { Fire(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Fire(); }
        protected override void OnClearComplete() { Fire(); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) { Description = description; Value = value; }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) { Description = description; ImageIndex = imageIndex; }
        public ImageComboBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; Description = Convert.ToString(value); }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() { return Description ?? ""; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } set { List[index] = value; } }
        public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }
        internal ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List) if (EditorUtil.ValuesEqual(i.Value, value)) return i;
            return null;
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { Visible = visible; FormatType = formatType; FormatString = formatString; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo c) { return List.Add(c); }
        public void AddRange(LookUpColumnInfo[] cols) { foreach (var c in cols) List.Add(c); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, CheckState state) { Value = value; CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state) { Value = value; Description = description; CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    internal static class EditorUtil
    {
        public static bool ValuesEqual(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            // Keys read from a database may come as another numeric type (long for int) or as text.
            return a is IConvertible && b is IConvertible && Convert.ToString(a) == Convert.ToString(b);
        }
        /// <summary>Whether a value means "checked": the checked value itself, true, or a non-zero number.</summary>
        public static bool IsChecked(object value, object valueChecked)
        {
            if (ValuesEqual(value, valueChecked)) return true;
            if (value is bool b) return b && valueChecked is bool;
            if (valueChecked is bool vc && vc && value is IConvertible c && !(value is string) && !(value is DateTime) && value != DBNull.Value)
                try { return Convert.ToDecimal(c) != 0; } catch (InvalidCastException) { }
            return false;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool ShowPlaceHolders { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
