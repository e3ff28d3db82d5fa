using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using CyraTia.DataBase;
using CyraTia;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Memo editor bound to one attribute of a BaseObject. It loads the value when Object is set
    /// and writes it back only from SaveState, and only after a user edit.
    /// </summary>
    public class XtraDbMultilineBox : MemoEdit, IDbBaseControl, IValidateState
    {
        #region Fields
        /// <summary>
        /// True only while the Object setter loads text, so TextChanged from the load is not
        /// counted as a user edit.
        /// </summary>
        private bool lock_events;

        private string _AttributeName; // имя атрибута, напр. "Name"
        private BaseObject _Object;
        private bool _IsNumber;
        private bool _IsDecimal;
        private bool _EnableCheck;
        private bool _AllowEmpty;
        private int _MinLen = -1;
        private int _MaxLen = -1;
        private bool _WasModified;
        #endregion // Fields

        #region IDbBaseControl

        [Browsable(false), ReadOnly(true)]
        public string AttributeName
        {
            get
            {
                // An explicitly set name wins. Setting it back to null falls back to the string in
                // Tag again.
                if (_AttributeName != null)
                    return _AttributeName;
                else
                {
                    return Tag as string;
                }
            }
            set { _AttributeName = value; }
        }

        [ReadOnly(true), Browsable(false)]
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
                    // Assigning Text below raises TextChanged. This flag keeps that load from
                    // setting WasModified.
                    lock_events = true;
                    _Object = value;

                    if (_Object == null)
                        Text = null;
                    else
                    {
                        // A null attribute value loads as empty text. Any other value is shown
                        // through its ToString().
                        Text = _Object[AttributeName] != null ? _Object[AttributeName].ToString() : null;
                    }

                    this.WasModified = false;
                }
                finally
                {
                    // Cleared in finally so a throwing indexer cannot leave user edits permanently
                    // ignored.
                    lock_events = false;
                }
            }
        }

        /// <summary>
        /// проверять вводимый текст. можно ли его конвертировать в число 
        /// </summary>
        [DefaultValue(false)]
        public bool IsNumber
        {
            get { return _IsNumber; }
            set
            {
                _IsNumber = value;
            }
        }

        /// <summary>
        /// Проверять вводимый текст. можно ли его конвертировать в число с десятичной точкой
        /// </summary>
        [DefaultValue(false)]
        public bool IsDecimal
        {
            get { return _IsDecimal; }
            set 
            { 
                _IsDecimal = value;
            }
        }

        [Category("Проверка"), DefaultValue(false), Browsable(true)]
        public bool EnableCheck
        {
            get { return _EnableCheck; }
            set { _EnableCheck = value; }
        }

        [Category("Проверка"), DefaultValue(false), Browsable(true)]
        public bool AllowEmpty
        {
            get { return _AllowEmpty; }
            set { _AllowEmpty = value; }
        }

        [Category("Проверка"), DefaultValue(-1), Browsable(true)]
        public int MinLen
        {
            get { return _MinLen; }
            set { _MinLen = value; }
        }

        [Category("Проверка"), DefaultValue(-1), Browsable(true)]
        public int MaxLen
        {
            get { return _MaxLen; }
            set { _MaxLen = value; }
        }

        [Browsable(false), ReadOnly(true)]
        public bool WasModified
        {
            get
            {
                // With no bound object the editor never reports a modification.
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
            // Read-only editors never write back, even if the text changed.
            if (ReadOnly)
                return;

            if (Object == null || !this.WasModified)
                return;

            try
            {
                // IsNumber takes precedence when both IsNumber and IsDecimal are set. Both parses
                // use the current culture. An emptied number box clears the attribute.
                if ((IsNumber || IsDecimal) && this.Text.Trim().Length == 0)
                    Object[AttributeName] = null;
                else if (IsNumber)
                    Object[AttributeName] = int.Parse(this.Text);
                else if (IsDecimal)
                    Object[AttributeName] = decimal.Parse(this.Text);
                else
                    Object[AttributeName] = this.Text;
            }
            catch
            {
                // On a parse failure the text and the modified flag are kept, so the caller
                // learns of the value and it can be corrected and saved again.
                throw;
            }
            this.WasModified = false;
        }

        #endregion // IDbBaseControl

        #region Construct
        public XtraDbMultilineBox()
            : base()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.TextChanged += new EventHandler(XtraDbMultilineBox_TextChanged);

            this.ResumeLayout(false);
        }

        private void XtraDbMultilineBox_TextChanged(object sender, EventArgs e)
        {
            if (Object == null)
                return;

            if (this.lock_events)
                return;

            this.WasModified = true;
        }

        public void SetCheckBoxControl(CheckBox cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_control_CheckedChanged);
            // Runs the handler once so the enabled state matches the check box right away. The
            // handler casts sender to CheckBox.
            cb_control_CheckedChanged(cb_control, EventArgs.Empty);
        }

        void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            if (cb.Checked)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }
        #endregion // constructor

        /// <summary>
        /// Преобразование содержимого контрола в число с плавающей точкой
        /// Проверка, можно ли преобразовывать выполняется, когда вводится
        /// символ в поле. Разрешено вводить десятичную точку, но запрещено 
        /// вставлять буквы и прочие символы, кроме цифр. 0123456789
        /// </summary>
        [Browsable(false), ReadOnly(true)]
        public decimal DecimalValue
        {
            get
            {
                try
                {
                    // Both '.' and ',' are mapped to the current culture separator. With a ','
                    // culture, "3.5" becomes "3,5". Empty or unparsable text yields 0.
                    string val = Text.Replace('.', ',').Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    var res = Convert.ChangeType(val, typeof(decimal));

                    return (decimal)(res);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // Formatted with the current culture, so the separator follows the thread's
                // culture.
                Text = value.ToString();
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!IsDecimal)
            {
                base.OnKeyPress(e);
                return;
            }

            try
            {
                // можно ли преобразовывать выполняется, когда вводится символ в поле. 
                // Разрешено вводить десятичную точку, но запрещено вставлять буквы и прочие символы, кроме цифр. 0123456789

                char ch = e.KeyChar;

                // Keys with code 27 or lower pass unchecked; these are control keys such as
                // Backspace (8) and Escape (27). Other characters are tested at the caret, and
                // Handled = true drops the key.
                e.Handled = e.KeyChar > 27 && !IsCharOk(ref ch, this.SelectionStart, Text);
                // IsCharOk may turn '.' or ',' into the culture separator, so the replaced
                // character is what gets typed.
                e.KeyChar = ch;

                base.OnKeyPress(e);
            }
            catch
            {
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);

            if (!IsDecimal)
                return;

            // Проверяем каждый символ, удаляем все ненужное (например буквы, второй и более десятичный разделитель и т.д.)

            string newValue = "";
            // Filters the whole text to catch pasted input. With a ',' culture, "1a2,3,4" becomes
            // "12,34": the letter and the second separator are dropped.
            for (int i = 0; i < this.Text.Length; i++)
            {
                char ch = this.Text[i];

                if (IsCharOk(ref ch, newValue.Length, newValue))
                    newValue += ch;
            }

            // The reassignment re-enters OnTextChanged. The filtered text passes unchanged, so it
            // does not recurse again.
            if (newValue != this.Text)
                this.Text = newValue;

        }

        /// <summary>
        /// Digits 0-9 are always accepted. One '.' or ',' is accepted, and only when it is not
        /// first and value holds neither. It is replaced by the first character of the current
        /// culture separator. A minus is accepted only as the first char; all other characters are
        /// rejected.
        /// </summary>
        bool IsCharOk(ref char c, int position, string value)
        {
            if (c >= '0' && c <= '9')
                return true;
            // A minus is kept only as the first char.
            if (c == '-' && position == 0 && !value.Contains("-"))
                return true;

            // проверяем вставку десятичной точки или запятой.
            if (c == '.' || c == ',')
                if (position > 0 && !value.Contains(".") && !value.Contains(","))
                {
                    c = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    return true;
                }

            return false;
        }

        #region IValidateState
        public bool ReadOnly
        {
            // Maps to the DevExpress editor property. SaveState checks it, so read-only editors
            // are never saved.
            get { return this.Properties.ReadOnly; }
            set { this.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// Validates only when EnableCheck is set. Checks run in the order required, minimum
        /// length, maximum length, digits. The first failure sets the error text and returns false.
        /// </summary>
        public virtual bool ValidateState(global::IErrorProvider errorProvider, string entityName)
        {
            errorProvider.SetIconAlignment(this, ErrorIconAlignment.MiddleRight);
            // Negative padding draws the error icon over the editor's right edge instead of
            // outside it.
            errorProvider.SetIconPadding(this, -20);

            if (EnableCheck)
            {
                // обязательное поле
                if (!this.AllowEmpty && this.Text.Trim().Length == 0)
                {
                    errorProvider.SetError(this, "обязательное поле");
                    return false;
                }

                // Only exactly empty text skips the remaining checks. Whitespace-only text still
                // goes through the length and digit checks.
                if (this.AllowEmpty && this.Text.Length == 0) // разрешено пустое значение и текст пустой
                {
                }
                else
                {
                    if (EnableCheck && this.Text.Length > 0)
                    {
                        // минимальная длина
                        if (MinLen > 0 && this.Text.Length < MinLen)
                        {
                            errorProvider.SetError(this, "минимальная длина " + MinLen.ToString());
                            return false;
                        }

                        // максимальная длина
                        if (MaxLen >= 0 && this.Text.Length > MaxLen)
                        {
                            errorProvider.SetError(this, "максимальная длина " + MaxLen.ToString());
                            return false;
                        }

                        if (IsNumber)
                        {
                            for (int i = 0; i < this.Text.Length; i++)
                            {
                                // char.IsDigit also accepts non-ASCII Unicode digits. A decimal
                                // separator fails here when IsNumber is set.
                                if (!char.IsDigit(this.Text[i]))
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

        #endregion // IValidateState
    }
}
