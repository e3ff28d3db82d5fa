/*
 * A DevExpress text editor bound to one attribute of a BaseObject, holding an integer, a decimal
 * or plain text. Assigning Object formats the attribute into Text with events locked. After that,
 * user edits set WasModified through TextChanged, and SaveState parses the text back into the
 * attribute only when it was modified. Key presses, and every text change in decimal boxes, pass
 * through IsCharOk, which keeps digits, a leading minus and one separator rewritten to the current
 * culture's. ValidateState applies the EnableCheck rules and reports failures through the given
 * error provider.
 */
using System;
using CyraTia;
using CyraTia.DataBase;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace Torbetra.Windows.Forms
{
    public class XtraDbNumTextBox : TextEdit, IDbBaseControl, IValidateState
    {
        bool lock_events = false;

        public XtraDbNumTextBox()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // XtraDbNumTextBox
            // 
            this.TextChanged += new EventHandler(XtraDbNumTextBox_TextChanged);
            this.ResumeLayout(false);

        }


        bool allowFractions = true;

        [DefaultValue(true)]
        public bool AllowFractions
        {
            get { return allowFractions; }
            set { allowFractions = value; }
        }


        /// <summary>
        /// The composite-format pattern used when a record is loaded. With "#0.##", 3.456 shows as
        /// 3.46 and 0 as 0, written with the current culture's separator.
        /// </summary>
        string format = "#0.##";

        [DefaultValue("#0.##")]
        public string Format
        {
            get { return format; }
            set { format = value; }
        }

        string _AttributeName = null;

        [Browsable(false), ReadOnly(true)]
        public string AttributeName
        {
            get
            {
                if (_AttributeName != null)
                    return _AttributeName;
                // Without an explicit name, the Tag text set in the designer names the attribute.
                // A Tag that is not a string gives null, which DbBaseControl treats as unbound.
                return Tag as string;
            }
            set
            {
                _AttributeName = value;
            }
        }

        BaseObject _Object = null;

        [Browsable(false), ReadOnly(true)]
        public BaseObject Object
        {
            get
            {
                return _Object;
            }
            set
            {
                try
                {
                    // Events are locked so the TextChanged raised by setting Text does not mark
                    // the box as modified.
                    lock_events = true;
                    _Object = value;
                    // A null attribute leaves the box empty instead of formatting null.
                    if (_Object == null)
                        Text = null;
                    else
                        Text = _Object[AttributeName] != null ? string.Format("{0:" + Format + "}", _Object[AttributeName]) : null;
                    // A freshly loaded value counts as unchanged, so SaveState writes nothing
                    // until the user edits it.
                    WasModified = false;
                }
                finally
                {
                    lock_events = false;
                }
            }
        }

        bool _IsNumber = false;

        [DefaultValue(false)]
        public bool IsNumber
        {
            get { return _IsNumber; }
            set { _IsNumber = value; }
        }

        bool _IsDecimal = false;

        [DefaultValue(false)]
        public bool IsDecimal
        {
            get { return _IsDecimal; }
            set { _IsDecimal = value; }
        }

        bool _EnableCheck = false;

        /// <summary>
        /// Проверять даные на корректность сохранения(обязательное, границы допустимых значений...)
        /// </summary>
        [DefaultValue(false)]
        [Category("Проверка")]
        [Browsable(true)]
        public bool EnableCheck
        {
            set
            {
                _EnableCheck = value;
            }
            get
            {
                return _EnableCheck;
            }
        }

        bool _AllowEmpty = false;

        /// <summary>
        /// Пустое значение допустимо?
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        [Category("Проверка")]
        public bool AllowEmpty
        {
            set
            {
                _AllowEmpty = value;
            }
            get
            {
                return _AllowEmpty;
            }
        }

        int _MinLen = -1;
        /// <summary>
        /// Минимальная длина
        /// </summary>
        [Browsable(true)]
        [Category("Проверка")]
        [DefaultValue(-1)]
        public int MinLen
        {
            set
            {
                _MinLen = value;
            }
            get
            {
                return _MinLen;
            }
        }

        int _MaxLen = -1;
        /// <summary>
        /// Максимальная длина
        /// </summary>
        [Browsable(true)]
        [Category("Проверка")]
        [DefaultValue(-1)]
        public int MaxLen
        {
            set
            {
                _MaxLen = value;
            }
            get
            {
                return _MaxLen;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return this.Properties.ReadOnly;
            }
            set
            {
                Properties.ReadOnly = value;
            }
        }

        bool _WasModified = false;

        [Browsable(false), ReadOnly(true)]
        public bool WasModified
        {
            get
            {
                // With no record nothing can be pending, whatever the stored flag says.
                if (Object == null)
                    return false;
                return _WasModified;
            }
            set
            {
                _WasModified = value;
            }
        }

        public void SaveState()
        {
            // Read-only boxes and unmodified values leave the record untouched.
            if (ReadOnly)
                return;

            if (Object == null || !WasModified)
                return;
            // IsNumber is tested before IsDecimal, so a box with both flags set stores an int, and
            // "1,5" fails int.Parse there.
            try
            {
                // int.Parse and decimal.Parse use the current culture, so the decimal separator
                // typed here must match it; OnKeyPress and OnTextChanged convert '.' and ',' to
                // that separator. An emptied number box clears the attribute.
                if ((IsNumber || IsDecimal) && Text.Trim().Length == 0)
                    Object[AttributeName] = null;
                else if (IsNumber)
                    Object[AttributeName] = int.Parse(Text);
                else if (IsDecimal)
                    Object[AttributeName] = decimal.Parse(Text);
                else
                    Object[AttributeName] = Text;
            }
            catch
            {
                // On a parse failure the text and the modified flag are kept, so the caller
                // learns of the value and it can be corrected and saved again.
                throw;
            }
            WasModified = false;
        }

        private void XtraDbNumTextBox_TextChanged(object sender, EventArgs e)
        {
            // Changes are ignored while the box is unbound or while a record is being loaded into
            // it.
            if (Object == null || lock_events)
                return;
            WasModified = true;
        }

        public void SetCheckBoxControl(CheckBox cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_control_CheckedChanged);

            // Called once right after subscribing so Enabled matches the checkbox state at once,
            // not only after its next change.
            cb_control_CheckedChanged(cb_control, EventArgs.Empty);
        }

        void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        public void SetCheckBoxControl(DevExpress.XtraEditors.CheckEdit cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_control_CheckedChangedXtra);

            // Works the same as the CheckBox overload, for a DevExpress CheckEdit.
            cb_control_CheckedChangedXtra(cb_control, EventArgs.Empty);
        }

        void cb_control_CheckedChangedXtra(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.CheckEdit)sender).Checked)
            {
                Enabled = true;

            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// Значение как decimal
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public decimal DecimalValue
        {
            set
            {
                // Text is written with the current culture. When a record is bound and events are
                // unlocked, this marks the box modified just as typing does.
                Text = value.ToString();
            }
            get
            {
                try
                {
                    // Maps both '.' and ',' to the current culture separator before converting.
                    // A value that still cannot be read, such as empty text, returns 0.
                    string s = Text.Replace('.', ',').Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    return (decimal)Convert.ChangeType(s, typeof(decimal));
                }
                catch
                {
                    return 0m;
                }
            }
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            try
            {
                char ch = e.KeyChar;
                // Key chars up to 27, such as backspace, enter and escape, always pass. Other
                // chars must pass IsCharOk at the caret, checked against the whole current text.
                // This filter applies whatever IsNumber and IsDecimal say, so even a text box
                // takes only digits, '-' and one separator.
                e.Handled = e.KeyChar > 27 && !IsCharOk(ref ch, SelectionStart, Text);
                // IsCharOk may rewrite the char, so the possibly changed separator is handed on to
                // the editor.
                e.KeyChar = ch;
                base.OnKeyPress(e);
            }
            catch
            {
                // ignore
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Cleaning the full text, such as pasted text, happens only in decimal boxes.
            if (!IsDecimal)
                return;
            string res = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                char ch = Text[i];
                // Each char is tested against the text kept so far. With ',' as the culture
                // separator, "1.2.3" becomes "1,23" and "5-3" becomes "53".
                if (IsCharOk(ref ch, res.Length, res))
                    res += ch;
            }
            // Assigning Text runs this method again, but the second pass yields the same string
            // and stops.
            if (res.Length != Text.Length || res != Text)
                Text = res;
        }
        /// <summary>
        /// Accepts digits, and accepts one separator only when it is not the first char and the
        /// value has no '.' or ',' yet. For example, "1,2," is reduced to "1,2". A negative sign is
        /// accepted only as the first char.
        /// </summary>
        private bool IsCharOk(ref char c, int position, string value)
        {
            if (c >= '0' && c <= '9')
                return true;
            // A minus is refused when value already holds one anywhere.
            if (c == '-' && position == 0 && !value.Contains("-"))
                return true;
            if (c == '.' || c == ',')
                if (position > 0 && (!value.Contains(".")) && (!value.Contains(",")))
                {
                    // '.' and ',' are both rewritten to the first char of the current culture's
                    // decimal separator.
                    c = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    return true;
                }
            // Rejected chars are zeroed, so a caller that copies c back passes on no stray char.
            c = '\0';
            return false;
        }
        protected override void ParseEditorValue()
        {
            base.ParseEditorValue();
            // Runs the filter when the editor parses its value outside typing. This also raises
            // TextChanged again, with null arguments.
            OnTextChanged(null);
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            // Applies the same filtering whenever EditValue changes.
            OnTextChanged(null);
        }

        public virtual bool ValidateState(IErrorProvider errorProvider, string entityName)
        {
            errorProvider.SetIconAlignment(this, ErrorIconAlignment.MiddleRight);
            // The icon placement is set on every call, before any check runs.
            errorProvider.SetIconPadding(this, -20);

            // With EnableCheck off the box always passes. Errors are only set here, never cleared;
            // DbBaseControl.ValidateState clears them before its walk.
            if (EnableCheck)
            {
                if (!AllowEmpty)
                {
                    // Whitespace-only text counts as empty here, but the length checks below count
                    // the raw Text, spaces included.
                    if (Text.Trim().Length == 0)
                    {
                        errorProvider.SetError(this, "обязательное поле");
                        return false;
                    }
                }

                // The checks below run only for non-empty text, so an allowed empty value skips
                // them.
                if (!AllowEmpty || Text.Length != 0)
                {
                    if (EnableCheck && Text.Length > 0)
                    {
                        // MinLen applies only above 0, while MaxLen applies from 0, so MaxLen 0
                        // rejects any non-empty text. With MinLen 3, "12" fails the minimum length
                        // check.
                        if (MinLen > 0 && Text.Length < MinLen)
                        {
                            errorProvider.SetError(this, "минимальная длина " + MinLen);
                            return false;
                        }

                        if (MaxLen >= 0 && Text.Length > MaxLen)
                        {
                            errorProvider.SetError(this, "максимальная длина " + MaxLen);
                            return false;
                        }

                        // Only digits pass, so "-5" or "1,5" fails even though IsCharOk let them
                        // in. IsDecimal text gets no content check here; DbBaseControl.Save has
                        // already parsed it in SaveState by this point.
                        if (IsNumber)
                        {
                            for (int i = 0; i < Text.Length; i++)
                            {
                                if (!char.IsDigit(Text[i]))
                                {
                                    errorProvider.SetError(this, "разрешено вводить только цифры");
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }
    }
}
