// Stands in for the editors of DevExpress.XtraEditors (DevExpress is not served here); written from the
// project's callers, with only the members they use. Each editor is a WinForms control that hosts the nearest
// native control (TextBox, ComboBox, DateTimePicker, CheckBox, PictureBox) and keeps EditValue, Text and
// Properties in step with it, raising EditValueChanging/EditValueChanged as the value changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        protected object editValue;
        int displayLock; bool relayoutQueued;
        readonly RepositoryItem properties;
        readonly Control inner;

        protected BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(Shift(e));
            inner.MouseUp += (s, e) => OnMouseUp(Shift(e));
            inner.MouseMove += (s, e) => OnMouseMove(Shift(e));
            inner.MouseClick += (s, e) => OnMouseClick(Shift(e));
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Shift(e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseHover += (s, e) => OnMouseHover(e);
            // Mono's multi-line TextBox may restore an older height when its window is made; dock it again then.
            inner.Resize += (s, e) => { if (inner.Dock == DockStyle.Fill && inner.Height != ClientSize.Height && IsHandleCreated && !relayoutQueued) { relayoutQueued = true; BeginInvoke((Action)(() => { relayoutQueued = false; PerformLayout(); })); } };
            Size = new Size(100, 20);
        }

        MouseEventArgs Shift(MouseEventArgs e) { return new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta); }
        protected Control Inner { get { return inner; } }
        protected abstract Control CreateInner();
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return properties; } }
        public object MenuManager { get; set; }
        static readonly ToolTip tips = new ToolTip();
        string toolTip;
        public string ToolTip { get { return toolTip; } set { toolTip = value; tips.SetToolTip(inner, value); } }
        /// <summary>
        /// ToolTipTitle and AllowHtmlTextInToolTip below are only stored: the shared WinForms
        /// ToolTip shows the plain ToolTip text with no title, where DevExpress draws the title
        /// and, when allowed, formats HTML tags.
        /// </summary>
        public string ToolTipTitle { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public BorderStyles BorderStyle { get { return properties.BorderStyle; } set { properties.BorderStyle = value; } }
        public bool IsModified { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public virtual object EditValue { get { return editValue; } set { SetEditValue(value, true); } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>Takes a new value (from code or from the user); returns false when a handler cancels it.</summary>
        protected bool SetEditValue(object value, bool updateDisplay)
        {
            bool same = EditorUtil.ValuesEqual(editValue, value) && (editValue == null ? value == null : value != null && editValue.GetType() == value.GetType());
            if (same) { if (updateDisplay) RefreshDisplay(); return true; }
            var ce = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, ce);
            properties.RaiseEditValueChanging(this, ce);
            if (ce.Cancel) { RefreshDisplay(); return false; }
            editValue = ce.NewValue;
            if (updateDisplay || !ReferenceEquals(ce.NewValue, value)) RefreshDisplay();
            IsModified = true;
            OnEditValueChanged();
            return true;
        }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }
        /// <summary>Shows the current value in the inner control without feeding it back.</summary>
        protected void RefreshDisplay()
        {
            displayLock++;
            try { UpdateDisplay(); } finally { displayLock--; }
        }
        protected bool DisplayLocked { get { return displayLock > 0; } }
        protected abstract void UpdateDisplay();

        protected virtual void OnPropertiesChanged()
        {
            RepositoryItem p = properties;
            bool ro = p.ReadOnly;
            Color back = ro && p.AppearanceReadOnly.Options.UseBackColor ? p.AppearanceReadOnly.BackColor
                : p.Appearance.Options.UseBackColor ? p.Appearance.BackColor : Color.Empty;
            if (!back.IsEmpty) { try { inner.BackColor = back; BackColor = back; } catch (ArgumentException) { } }
            if (p.Appearance.Options.UseForeColor) inner.ForeColor = p.Appearance.ForeColor;
            if (p.Appearance.Options.UseFont && p.Appearance.Font != null) Font = p.Appearance.Font;
            ApplyReadOnly(ro);
        }
        protected virtual void ApplyReadOnly(bool readOnly) { }

        // Designer code resizes the control while its layout is suspended and resumes it without a layout pass.
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }
        public override string Text { get { return inner.Text; } set { inner.Text = value ?? ""; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (inner.CanFocus) inner.Focus(); }
        bool Validate() { var ce = new CancelEventArgs(); OnValidating(ce); if (!ce.Cancel) OnValidated(EventArgs.Empty); return !ce.Cancel; }
        public virtual void Reset() { EditValue = null; }
        public virtual void SelectAll() { }
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Inner.TextChanged += (s, e) => InnerTextChanged();
            Inner.MouseWheel += (s, e) => RaiseSpin(e.Delta > 0, null);
            Inner.KeyDown += (s, e) => { if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !e.Alt) RaiseSpin(e.KeyCode == Keys.Up, e); };
        }
        public event SpinEventHandler Spin;
        void RaiseSpin(bool up, KeyEventArgs key)
        {
            if (Spin == null) return;
            var e = new SpinEventArgs(up);
            Spin(this, e);
            if (e.Handled && key != null) { key.Handled = true; key.SuppressKeyPress = true; }
        }
        protected override Control CreateInner() { return new TextBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected TextBox TextBox { get { return Inner as TextBox; } }

        void InnerTextChanged()
        {
            if (!DisplayLocked) ParseEditorValue();
            OnTextChanged(EventArgs.Empty);
        }
        /// <summary>Takes the typed text as the new EditValue.</summary>
        protected virtual void ParseEditorValue() { SetEditValue(ParseText(Inner.Text), false); }
        /// <summary>Value of typed text: a number under a numeric mask, else the text.</summary>
        protected virtual object ParseText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric && text.Trim().Length > 0)
            {
                decimal d;
                if (decimal.TryParse(text.Trim(), out d)) return d;
            }
            return text;
        }
        protected override void UpdateDisplay() { Inner.Text = FormatValue(editValue); }
        protected virtual string FormatValue(object value) { return Properties.DisplayFormat.GetDisplayText(value); }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox tb = TextBox;
            if (tb == null) return;
            // A MaxLength of 0 falls back to the native TextBox cap of 32767 characters, whereas
            // in DevExpress a MaxLength of 0 sets no limit at all.
            tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            tb.PasswordChar = Properties.PasswordChar;
            tb.HideSelection = Properties.HideSelection;
            tb.CharacterCasing = Properties.CharacterCasing;
            tb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
        }
        protected override void ApplyReadOnly(bool readOnly)
        {
            if (TextBox != null) TextBox.ReadOnly = readOnly;
        }
        public int SelectionStart { get { return TextBox != null ? TextBox.SelectionStart : 0; } set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox != null ? TextBox.SelectionLength : 0; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox != null ? TextBox.SelectedText : ""; } set { if (TextBox != null) TextBox.SelectedText = value; } }
        public override void SelectAll() { TextBox?.SelectAll(); }
        public void Select(int start, int length) { TextBox?.Select(start, length); }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInner() { return new TextBox { Multiline = true, AutoSize = false, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, WordWrap = true }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.WordWrap = Properties.WordWrap;
            TextBox.AcceptsTab = Properties.AcceptsTab;
        }
    }

    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            RebuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Buttons drawn by the inner control itself (the arrow of a combo box) are not repeated.</summary>
        protected virtual bool ShowsButton(EditorButton b) { return b.Visible; }
        void RebuildButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!ShowsButton(eb)) continue;
                EditorButton b = eb;
                var btn = new Button
                {
                    Text = b.Image == null ? b.DisplayText() : "",
                    Image = b.Image,
                    Enabled = b.Enabled,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    Height = Math.Max(18, Inner.Height),
                    Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(b.Image == null ? b.DisplayText() : "", Font).Width + 8),
                    TabStop = false,
                    Tag = b
                };
                btn.Click += (s, e) => PerformClick(b);
                buttonPanel.Controls.Add(btn);
            }
            buttonPanel.Visible = buttonPanel.Controls.Count > 0;
        }
        /// <summary>Presses one of the editor's buttons, as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            // Both events fire together when the click completes; DevExpress raises ButtonPressed
            // as the mouse button goes down and ButtonClick only on release.
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
            OnButtonClicked(button);
        }
        protected virtual void OnButtonClicked(EditorButton button) { }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RebuildButtons();
            if (TextBox != null)
            {
                TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
                if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) TextBox.ReadOnly = true;
            }
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;
        public bool IsPopupOpen { get; protected set; }
        protected override void OnButtonClicked(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown) ShowPopup();
        }
        public virtual void ShowPopup()
        {
            IsPopupOpen = true;
            OpenPopup();
            Popup?.Invoke(this, EventArgs.Empty);
        }
        protected virtual void OpenPopup() { }
        public virtual void ClosePopup() { ClosePopup(true); }
        protected void ClosePopup(bool accept)
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
            ClosePopupCore();
            var e = new CloseUpEventArgs(EditValue, accept);
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue && !ReferenceEquals(e.Value, EditValue)) EditValue = e.Value;
            Closed?.Invoke(this, EventArgs.Empty);
        }
        protected virtual void ClosePopupCore() { }
    }

    /// <summary>Base of the list editors: a native ComboBox shows entries (text, value).</summary>
    public abstract class ComboEditBase : PopupBaseEdit
    {
        internal class Entry { public string Text; public object Value; public object Item; public override string ToString() { return Text; } }
        readonly List<Entry> entries = new List<Entry>();
        protected ComboBox Combo { get { return (ComboBox)Inner; } }
        protected ComboEditBase()
        {
            Combo.SelectedIndexChanged += (s, e) => ComboSelectionChanged();
            Combo.DropDown += (s, e) => { if (!IsPopupOpen) { IsPopupOpen = true; OnComboDropDown(); } };
            Combo.DropDownClosed += (s, e) => ClosePopup(true);
        }
        protected override Control CreateInner() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false }; }
        protected override bool ShowsButton(EditorButton b) { return b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown; }
        protected virtual void OnComboDropDown() { }
        /// <summary>Called when the user picks an entry from the open list.</summary>
        protected virtual void OnPopupSelectedIndexChanged() { }
        internal abstract void FillEntries(List<Entry> list);
        protected virtual bool AllowTyping { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected void RebuildEntries()
        {
            entries.Clear();
            FillEntries(entries);
            RefreshDisplay();
        }
        protected override void UpdateDisplay()
        {
            ComboBox c = Combo;
            c.DropDownStyle = AllowTyping ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            c.BeginUpdate();
            try
            {
                if (c.Items.Count != entries.Count || !SameEntries())
                {
                    c.Items.Clear();
                    foreach (Entry e in entries) c.Items.Add(e);
                }
            }
            finally { c.EndUpdate(); }
            int idx = IndexOfValue(editValue);
            c.SelectedIndex = idx;
            if (idx < 0 && AllowTyping) c.Text = editValue == null || editValue == DBNull.Value ? "" : Convert.ToString(editValue);
        }
        bool SameEntries()
        {
            for (int i = 0; i < entries.Count; i++) if (!ReferenceEquals(Combo.Items[i], entries[i])) return false;
            return true;
        }
        int IndexOfValue(object v)
        {
            for (int i = 0; i < entries.Count; i++) if (EditorUtil.ValuesEqual(entries[i].Value, v)) return i;
            return -1;
        }
        void ComboSelectionChanged()
        {
            if (DisplayLocked) return;
            int i = Combo.SelectedIndex;
            if (i >= 0 && i < entries.Count) SetEditValue(entries[i].Value, false);
            if (IsPopupOpen || Combo.DroppedDown) OnPopupSelectedIndexChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override object ParseText(string text)
        {
            int i = Combo.SelectedIndex;
            if (i >= 0 && i < entries.Count && entries[i].Text == text) return entries[i].Value;
            return AllowTyping ? text : editValue;
        }
        protected override void ApplyReadOnly(bool readOnly) { Combo.Enabled = !readOnly; }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); RebuildEntries(); }
        protected override void OpenPopup() { Combo.DroppedDown = true; }
        protected override void ClosePopupCore() { if (Combo.DroppedDown) Combo.DroppedDown = false; }

        public int SelectedIndex
        {
            get { return IndexOfValue(editValue); }
            set { EditValue = value >= 0 && value < entries.Count ? entries[value].Value : null; }
        }
        internal object SelectedEntryItem
        {
            get { int i = SelectedIndex; return i >= 0 ? entries[i].Item : null; }
        }
    }

    public class ComboBoxEdit : ComboEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        internal override void FillEntries(List<Entry> list)
        {
            foreach (object o in Properties.Items) list.Add(new Entry { Text = Convert.ToString(o), Value = o, Item = o });
        }
        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? SelectedEntryItem : editValue; }
            set { EditValue = value; }
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit()
        {
            Combo.DrawMode = DrawMode.OwnerDrawFixed;
            Combo.DrawItem += DrawEntry;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        protected override bool AllowTyping { get { return false; } }
        internal override void FillEntries(List<Entry> list)
        {
            foreach (ImageComboBoxItem i in Properties.Items) list.Add(new Entry { Text = i.Description, Value = i.Value, Item = i });
        }
        public new ImageComboBoxItem SelectedItem
        {
            get { return SelectedEntryItem as ImageComboBoxItem; }
            set { EditValue = value == null ? null : value.Value; }
        }
        void DrawEntry(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            Entry en = (Entry)Combo.Items[e.Index];
            int x = e.Bounds.Left + 2;
            ImageComboBoxItem it = en.Item as ImageComboBoxItem;
            Image img = it != null ? Properties.GetImage(it.ImageIndex) : null;
            if (img != null) { e.Graphics.DrawImage(img, x, e.Bounds.Top + (e.Bounds.Height - img.Height) / 2, img.Width, img.Height); x += img.Width + 3; }
            TextRenderer.DrawText(e.Graphics, en.Text, e.Font, new Point(x, e.Bounds.Top + 1), e.ForeColor);
            e.DrawFocusRectangle();
        }
    }

    public class LookUpEdit : ComboEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        protected override bool AllowTyping { get { return false; } }
        internal override void FillEntries(List<Entry> list)
        {
            foreach (LookUpEntry e in Properties.GetEntries()) list.Add(new Entry { Text = e.Text, Value = e.Value, Item = e.Row });
        }
        /// <summary>The data-source row (a DataRowView for tables) of the chosen value.</summary>
        public override string Text { get { return SelectedIndex >= 0 ? base.Text : ""; } set { base.Text = value; } }
    }

    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => { if (!DisplayLocked) SetEditValue(Picker.Value, false); RefreshDisplay(); };
            Picker.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && Properties.AllowNullInput != DefaultBoolean.False && !Properties.ReadOnly) EditValue = null; };
            // Mono's drop-down keeps the picked date only when it differs from the picker's; like Mono's own
            // unchecked picker, an empty field takes the shown date as it drops down, a click then changes it.
            // Mono's picker sets its calendar to its date before it raises DropDown: the date taken here is passed on.
            Picker.DropDown += (s, e) => { if (!IsPopupOpen) { IsPopupOpen = true; } TakeTyped(); if (editValue == null) EditValue = Picker.Value.Date; (Calendar?.GetValue(Picker) as MonthCalendar)?.SetDate(Picker.Value); };
            Picker.CloseUp += (s, e) => ClosePopup(true);
            // Mono's picker types digits only into the selected part of a shown date, one part at a time, and
            // nothing into an empty field: a date is typed whole, shown as typed, and taken on leaving the field.
            Picker.KeyDown += (s, e) => { if (typed == null && (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)) ShowTyped(""); };
            Picker.KeyPress += (s, e) =>
            {
                if (typed == null) return;
                if (e.KeyChar == '\b') ShowTyped(typed.Substring(0, Math.Max(0, typed.Length - 1)));
                else if (!char.IsControl(e.KeyChar) && e.KeyChar != '\'') ShowTyped(typed + e.KeyChar);
            };
            Picker.Leave += (s, e) => TakeTyped();
            // Mono's picker takes the focus on a click only in the active window (none is, without a window manager).
            Picker.MouseDown += (s, e) => Picker.Focus();
            // Mono's drop-down sizes the day cells by Font.Height, and at 8.25 pt the line drawn is a pixel
            // taller, so no day is drawn; at 8 pt it fits.
            Picker.CalendarFont = new Font(Picker.Font.FontFamily, 8f);
            RefreshDisplay();
        }
        static readonly System.Reflection.FieldInfo Calendar = typeof(DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        string typed;
        void ShowTyped(string text)
        {
            typed = text;
            Picker.CustomFormat = text.Length == 0 ? " " : "'" + text + "'";
            Picker.Invalidate();
        }
        /// <summary>Takes the typed text as the date; a text that is no date leaves the value as it was.</summary>
        void TakeTyped()
        {
            if (typed == null) return;
            DateTime d;
            bool isDate = DateTime.TryParse(typed, out d);
            typed = null;
            if (isDate) EditValue = d; else RefreshDisplay();
        }
        protected DateTimePicker Picker { get { return (DateTimePicker)Inner; } }
        protected override Control CreateInner() { return new DateTimePicker { Format = DateTimePickerFormat.Custom }; }
        protected override bool ShowsButton(EditorButton b) { return b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        string Pattern()
        {
            string f = Properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f)) f = Properties.Mask.EditMask;
            if (string.IsNullOrEmpty(f) || f == "d") f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (f == "g") f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " HH:mm";
            return f;
        }
        protected override void UpdateDisplay()
        {
            if (editValue is DateTime d)
            {
                // The date is clamped only for display, to the DateTimePicker's MinDate and
                // MaxDate, which are narrower than DateTime's range, so an out-of-range EditValue
                // is kept but shown as the nearest bound; a DevExpress DateEdit shows any
                // DateTime.
                if (d < Picker.MinDate) d = Picker.MinDate;
                if (d > Picker.MaxDate) d = Picker.MaxDate;
                // Mono's picker draws a month name in the nominative and so wide that the year is cut off:
                // such a date is shown as the text the pattern gives («15 января 2027»).
                string f = Pattern();
                Picker.CustomFormat = f.Contains("MMM") ? "'" + d.ToString(f) + "'" : f;
                // Mono's sans font is wider than the one the 120 px fields were laid out for: such a text is drawn
                // half a point smaller, so the longest («30 сентября 2027») ends before the drop-down button.
                if (f.Contains("MMM") && Picker.Font.Size == Font.Size) Picker.Font = new Font(Font.FontFamily, Font.Size - 0.5f, Font.Style);
                Picker.Value = d;
            }
            else { Picker.CustomFormat = " "; Picker.Value = DateTime.Today; }
            Picker.Invalidate(); // Mono's picker doesn't redraw for a new CustomFormat
        }
        public override object EditValue
        {
            get { return editValue; }
            set
            {
                if (value is string s) { DateTime d; value = DateTime.TryParse(s, out d) ? (object)d : null; }
                if (value == DBNull.Value) value = null;
                base.EditValue = value;
            }
        }
        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public override string Text
        {
            get { return editValue is DateTime d ? d.ToString(Pattern()) : ""; }
            set { EditValue = value; }
        }
        protected override void ApplyReadOnly(bool readOnly) { Picker.Enabled = !readOnly; }
        protected override void OpenPopup() { Picker.Focus(); SendKeys.Send("%{DOWN}"); }
    }

    /// <summary>A number editor with up/down arrows; EditValue is a decimal.</summary>
    public class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            editValue = 0m;
            Spin.ValueChanged += (s, e) => { if (!DisplayLocked) SetEditValue(Spin.Value, false); };
            Spin.TextChanged += (s, e) =>
            {
                decimal d;
                if (!DisplayLocked && decimal.TryParse(Spin.Text, out d) && d >= Spin.Minimum && d <= Spin.Maximum) SetEditValue(d, false);
                OnTextChanged(EventArgs.Empty);
            };
        }
        protected NumericUpDown Spin { get { return (NumericUpDown)Inner; } }
        protected override Control CreateInner() { return new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public decimal Value { get { return editValue == null || editValue == DBNull.Value ? 0m : Convert.ToDecimal(editValue); } set { EditValue = value; } }
        protected override void UpdateDisplay()
        {
            decimal v = Value;
            Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, v));
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RepositoryItemSpinEdit p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Spin.Minimum = limited ? p.MinValue : decimal.MinValue;
            Spin.Maximum = limited ? p.MaxValue : decimal.MaxValue;
            Spin.Increment = p.Increment;
            Spin.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            RefreshDisplay();
        }
        protected override void ApplyReadOnly(bool readOnly) { Spin.ReadOnly = readOnly; Spin.Increment = readOnly ? 0 : Properties.Increment; }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            editValue = false;
            Box.CheckStateChanged += (s, e) =>
            {
                if (DisplayLocked) return;
                object v = Box.CheckState == CheckState.Checked ? Properties.ValueChecked
                    : Box.CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked;
                SetEditValue(v, false);
            };
        }
        protected CheckBox Box { get { return (CheckBox)Inner; } }
        protected override Control CreateInner() { return new CheckBox { AutoCheck = true }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        CheckState shownState = CheckState.Unchecked;
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        public CheckState CheckState
        {
            get
            {
                if (EditorUtil.IsChecked(editValue, Properties.ValueChecked)) return CheckState.Checked;
                if (EditorUtil.ValuesEqual(editValue, Properties.ValueUnchecked)) return CheckState.Unchecked;
                return Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        }
        protected override void UpdateDisplay() { Box.ThreeState = Properties.AllowGrayed; Box.CheckState = CheckState; }
        protected override void OnEditValueChanged()
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex && o.Checked) o.Checked = false;
            base.OnEditValueChanged();
            CheckState was = shownState; shownState = CheckState;
            if (was == shownState) return;
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Box.Text = Properties.Caption;
            RefreshDisplay();
        }
        protected override void ApplyReadOnly(bool readOnly) { Box.AutoCheck = !readOnly; }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
    }

    public class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            Size = new Size(100, 96);
            // The menu offers only loading a file and clearing the value, whereas the DevExpress
            // PictureEdit menu also has cut, copy, paste and save.
            var menu = new ContextMenuStrip();
            menu.Items.Add("Загрузить...", null, (s, e) => LoadImage());
            menu.Items.Add("Очистить", null, (s, e) => EditValue = null);
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu || Properties.ReadOnly;
            Box.ContextMenuStrip = menu;
        }
        protected PictureBox Box { get { return (PictureBox)Inner; } }
        protected override Control CreateInner() { return new PictureBox { SizeMode = PictureBoxSizeMode.Normal }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        public Image Image
        {
            get { return Box.Image; }
            set { EditValue = value; }
        }
        protected override void UpdateDisplay()
        {
            object v = editValue;
            if (v is byte[] bytes && bytes.Length > 0)
            {
                try { Box.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { Box.Image = null; }
            }
            else Box.Image = v as Image;
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: Box.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
        }
        public void LoadImage()
        {
            using (var d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|*.*|*.*" })
                if (d.ShowDialog(this) == DialogResult.OK) EditValue = Image.FromFile(d.FileName);
        }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            TextBox.ForeColor = Color.Blue;
            TextBox.Font = new Font(TextBox.Font, FontStyle.Underline);
            TextBox.Cursor = Cursors.Hand;
            TextBox.Click += (s, e) => { if (Text.Length > 0 && (ModifierKeys & Keys.Control) == 0) ShowBrowser(); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        public event OpenLinkEventHandler OpenLink;
        /// <summary>Raises OpenLink; unless a handler takes it, opens the link with the shell.</summary>
        public void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue ?? Text);
            OpenLink?.Invoke(this, e);
            Properties.RaiseOpenLink(this, e);
            if (!e.Handled && e.EditValue != null)
                try { System.Diagnostics.Process.Start(Convert.ToString(e.EditValue)); } catch (Exception) { }
        }
    }

    /// <summary>Panel shown only inside its editor's drop-down: hidden where the designer places it.</summary>
    public class PopupContainerControl : PanelControl { public PopupContainerControl() { Visible = false; } }

    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown drop;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        protected override void OpenPopup()
        {
            PopupContainerControl pc = Properties.PopupControl;
            if (pc == null) return;
            pc.Visible = true;
            drop = new ToolStripDropDown { AutoSize = true, Padding = Padding.Empty };
            var host = new ToolStripControlHost(pc) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = pc.Size };
            drop.Items.Add(host);
            drop.Closed += (s, e) => ClosePopup(true);
            drop.Show(this, new Point(0, Height));
        }
        protected override void ClosePopupCore()
        {
            ToolStripDropDown d = drop; drop = null;
            if (d != null && d.Visible) d.Close();
        }
    }
}
