/*
 * A text box bound to one attribute of a BaseObject: setting Object loads the attribute's text,
 * user edits set WasModified, and SaveState writes the text back, parsed as Int32 or decimal when
 * IsNumber or IsDecimal is set. lock_events is raised while the Object setter writes Text, so
 * loading is not counted as an edit. With IsDecimal, OnKeyPress rejects keys through IsCharOk and
 * OnTextChanged filters assigned text through the same check, leaving only an optional leading
 * minus, digits and one separator. SetCheckBoxControl ties Enabled to a check box.
 */
using System;
using System.Windows.Forms;
using CyraTia.DataBase;
using CyraTia;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Torbetra.Windows.Forms
{
    public class DbTextBox : TextBox, IDbBaseControl
    {
        /// <summary>
        /// True while Object loads Text, so the TextChanged handler does not mark the box modified.
        /// </summary>
        private bool lock_events = false;

        private string _AttributeName = null;
        [Browsable(false), ReadOnly(true)]
        public string AttributeName
        {
            get
            {
                // An explicitly set name wins; otherwise the control's Tag, if it is a string,
                // names the attribute.
                if (_AttributeName != null)
                    return _AttributeName;

                return this.Tag as string;
            }
            set
            {
                _AttributeName = value;
            }
        }


        private BaseObject _Object = null;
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
                    // Set before Text changes and reset in finally, even if reading the attribute
                    // throws.
                    lock_events = true;
                    this._Object = value;
                    if (_Object == null)
                        this.Text = null;
                    else
                        this.Text = _Object[AttributeName] == null ? null : _Object[AttributeName].ToString();
                    // A freshly loaded value is never pending for save.
                    this.WasModified = false;
                }
                finally
                {
                    lock_events = false;
                }
            }
        }

        private bool _IsNumber = false;
        [DefaultValue(false)]
        public bool IsNumber
        {
            get
            {
                return _IsNumber;
            }
            set
            {
                this._IsNumber = value;
            }
        }


        private bool _IsDecimal = false;
        [DefaultValue(false)]
        public bool IsDecimal
        {
            get
            {
                return _IsDecimal;
            }
            set
            {
                this._IsDecimal = value;
            }
        }

        #region Modified

        private bool _WasModified = false;
        [ReadOnly(true), Browsable(false)]
        public bool WasModified
        {
            get
            {
                // Without a bound object there is nothing to save, so the flag reads false
                // whatever was stored.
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
            // Read-only boxes, unbound boxes and unchanged text are left alone, and none of them
            // writes to the object.
            if (ReadOnly || Object == null || WasModified == false)
                return;
            try
            {
                // IsNumber is tested first, so with both flags set the text is parsed as Int32.
                // An emptied number box clears the attribute.
                if ((IsNumber || IsDecimal) && this.Text.Trim().Length == 0)
                    Object[AttributeName] = null;
                else if (IsNumber)
                    Object[AttributeName] = Int32.Parse(this.Text);
                else if (IsDecimal)
                    Object[AttributeName] = Decimal.Parse(this.Text);
                else
                    Object[AttributeName] = this.Text;
            }
            catch
            {
                // On a parse or write failure (bad characters, Int32 overflow) the text and the
                // modified flag are kept, so the caller learns of the value and it can be
                // corrected and saved again.
                throw;
            }
            // Reached only after a successful write.
            this.WasModified = false;
        }



        #endregion

        #region dbControl связывание с элементом управления

        public DbTextBox()
            : base()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.TextChanged += new EventHandler(DbTextBox_TextChanged);
            this.ResumeLayout(false);
        }

        
        void DbTextBox_TextChanged(object sender, EventArgs e)
        {
            // Edits with no bound object, and loads done by the Object setter, do not count as
            // changes.
            if (Object == null || lock_events == true)
                return;
            WasModified = true;
        }


        #region SetCheckBoxControl



        /// <summary>
        /// Enabled follows the CheckEdit's Checked state; the handler runs once immediately so the
        /// box starts in step.
        /// </summary>
        public void SetCheckBoxControl(CheckEdit cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_controlXtra_CheckedChanged);
            this.cb_controlXtra_CheckedChanged(cb_control, EventArgs.Empty);
        }

        private void cb_controlXtra_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckEdit)sender).Checked == true)
                this.Enabled = true;
            else
                this.Enabled = false;
        }



        /// <summary>
        /// The same coupling for a standard CheckBox.
        /// </summary>
        public void SetCheckBoxControl(CheckBox cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_control_CheckedChanged);
            this.cb_control_CheckedChanged(cb_control, EventArgs.Empty);
        }

        private void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
                this.Enabled = true;
            else
                this.Enabled = false;
        }
        #endregion

        #region IsNumber IsDecimal IsMask

        [ReadOnly(true), Browsable(false)]
        public decimal DecimalValue
        {
            get
            {
                try
                {
                    // Both '.' and ',' become the current culture's separator, e.g. "1.5" becomes
                    // "1,5" when that separator is ','.
                    string text = this.Text.Replace('.', ',').Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                    // Empty or unparsable text reads as 0.
                    return (decimal)Convert.ChangeType(text, typeof(decimal));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                // The value is formatted with the current culture, and the text passes through
                // OnTextChanged filtering when IsDecimal is set.
                this.Text = value.ToString();
            }
        }



        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (IsDecimal == false)
            {
                base.OnKeyPress(e);
                return;
            }
            try
            {
                char c = e.KeyChar;
                // Characters whose code, cut to a byte, is 27 (Keys.Escape) or below, such as
                // backspace, pass unchecked; others are rejected when IsCharOk fails, and c may
                // come back as the culture separator, which is then what gets typed.
                e.Handled = ((byte)e.KeyChar > ((byte)(Keys.Escape))) && this.IsCharOk(ref c, this.SelectionStart, this.Text) == false;
                e.KeyChar = c;
                base.OnKeyPress(e);
            }
            catch { }
        }


        protected override void OnTextChanged(EventArgs e)
        {
            // TextChanged handlers, including DbTextBox_TextChanged, run before filtering, so the
            // unfiltered text already marks the box modified.
            base.OnTextChanged(e);
            if (IsDecimal == false)
                return;

            string chr = String.Empty;
            // Rebuilds the text from accepted characters, checking each against what was kept so
            // far: for "a1.5-" with ',' as separator, 'a' is dropped, '.' at position 1 becomes
            // ',', and the trailing '-' is dropped, giving "1,5".
            for (int i = 0; i < this.Text.Length; i++)
            {
                char c = this.Text[i];
                if (this.IsCharOk(ref c, chr.Length, chr))
                    chr = chr + c;
            }

            // Replaced when characters were dropped or a separator swapped ("1.5"); the
            // re-entered call changes nothing, so it ends.
            if (chr != this.Text)
                this.Text = chr;
        }

        /// <summary>
        /// Decides whether c may be inserted at position in value, replacing a dot or comma with
        /// the first character of the culture separator.
        /// </summary>
        private bool IsCharOk(ref char c, int position, string value)
        {
            if (c >= '0' && c <= '9')
                return true;
            // A minus is kept only as the first char.
            if (c == '-' && position == 0 && value.Contains("-") == false)
                return true;
            if (c == '.' || c == ',')
            {
                // A separator needs a digit or minus before it and no '.' or ',' already present,
                // so "-.5" keeps its dot but ".5" loses it.
                if (position > 0 && value.Contains(".") == false && value.Contains(",") == false)
                {
                    c = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    return true;
                }
            }
            return false;
        }

        #endregion




        #endregion

        #region IDbBaseControl Members


        /// <summary>
        /// Explicit interface member mapped onto TextBox.ReadOnly, which SaveState also checks.
        /// </summary>
        bool IDbBaseControl.ReadOnly
        {
            get
            {
                return this.ReadOnly;
            }
            set
            {
                this.ReadOnly = value;
            }
        }

        #endregion
    }
}
