/*
 * A text box bound to one attribute of a BaseObject. Assigning Object formats the attribute into
 * the text, user edits set a modified flag, and SaveState parses the text back into the attribute
 * as an int, a decimal or a string. lock_events keeps the load itself from counting as an edit.
 * When IsDecimal is set, OnKeyPress screens typed characters and OnTextChanged filters the whole
 * text again. Both use IsCharOk, so only digits, one leading minus and one decimal separator
 * remain.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using CyraTia;
using CyraTia.DataBase;

namespace Torbetra.Windows.Forms
{
    public class DbNumTextBox : TextBox, IDbBaseControl
    {
        /// <summary>
        /// Set while the Object setter writes Text, so the TextChanged handler does not mark the
        /// load as a user edit.
        /// </summary>
        private bool lock_events;
        private string _AttributeName;       
        private BaseObject _Object;
        private bool _IsNumber;
        private bool _IsDecimal;
        private bool _WasModified;

        [DefaultValue(true)]
        public bool AllowFractions
        {
            get { return allowFractions; }
            set { allowFractions = value; }
        }
        /// <summary>
        /// Numeric pattern inserted into "{0:...}" by the Object setter, so it shapes the text
        /// shown after each load.
        /// </summary>
        [DefaultValue("#0.##")]
        public string Format
        {
            get { return format; }
            set { format = value; }
        }
        [Browsable(false),ReadOnly(true)]
        public string AttributeName
        {
            get
            {
                // An explicitly set name wins; otherwise the control's Tag is used when it holds a
                // string, and null when it does not.
                if (_AttributeName != null) return _AttributeName; return Tag as string;                
            }
            set { _AttributeName = value; }
        }       
        [ReadOnly(true),Browsable(false)]
        public BaseObject Object
        {
            get { return _Object; }
            set
            {
                try
                {
                    lock_events = true;
                    _Object = value;
                    if (_Object == null)
                        Text = null;
                    else
                        Text = _Object[AttributeName] != null ? String.Format("{0:"+Format+"}", _Object[AttributeName]):null;
                    WasModified = false;
                }
                finally
                {
                    // The finally block clears the lock even if reading or formatting the
                    // attribute throws; otherwise later edits would never be flagged.
                    lock_events = false;
                }              
            }
        }
        [DefaultValue(false)]
        public bool IsNumber
        {
            get { return _IsNumber; }
            set { _IsNumber = value; }
        }
        [DefaultValue(false)]
        public bool IsDecimal
        {
            get { return _IsDecimal; }
            set { _IsDecimal = value; }
        }
        [ReadOnly(true),Browsable(false)]
        public bool WasModified
        {
            // Reports false while no Object is bound, whatever the stored flag holds.
            get { if (Object == null) return false;  return _WasModified; }
            set { _WasModified = value; }
        }
        public void SaveState()
        {
            // Nothing is written for a read-only box, an unbound box or unedited text, so the
            // attribute keeps its value.
            if (ReadOnly||Object == null || !WasModified) return;
            // int.Parse and decimal.Parse read Text with the current culture, which matches the
            // separator IsCharOk inserts.
            try
            {
                // An emptied number box clears the attribute.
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
                // The text and the modified flag are kept, so the caller learns of the unparsable
                // value and it can be corrected and saved again.
                throw;
            }
            // Reached only after a successful write, so the flag is cleared only once the value is
            // stored.
            WasModified = false;
        }

        private bool allowFractions = true;
        private string format = "#0.##";

        public DbNumTextBox()
		{
            InitializeComponent();            
		}
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DbNumTextBox
            // 
            this.TextChanged += new System.EventHandler(this.DbNumTextBox_TextChanged);
            this.ResumeLayout(false);
        }

        void DbNumTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Object == null || lock_events) return;
            WasModified = true;
        }

        public void SetCheckBoxControl(CheckBox cb_control)
        {
            cb_control.CheckedChanged += cb_control_CheckedChanged;
            // Calls the handler once right after subscribing, so Enabled matches the check box's
            // current state at once instead of only after its first change.
            cb_control_CheckedChanged(cb_control, EventArgs.Empty);
        }

        void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
                Enabled = true;
            else
            {
                Enabled = false;
            }
        }


        /// <summary>
        /// Turns both '.' and ',' into the culture's separator before converting, so "1.5" becomes
        /// "1,5" under a comma culture. Any conversion failure, including empty text, yields 0.
        /// </summary>
        [Browsable(false),ReadOnly(true)]
        public decimal DecimalValue { get { try{string val=Text.Replace('.', ',').Replace(",", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);return (decimal)Convert.ChangeType(val,typeof(decimal));  } catch { return new decimal(0); } }
            set { Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)        
        {
            if (!IsDecimal) { base.OnKeyPress(e); return; }
            try
            {
                char key = e.KeyChar;
                // Characters with a code of 27 or below, such as Backspace (8), Enter (13) and
                // Escape (27), pass unchecked. Anything else is tested at the caret position
                // against the current text, and Handled = true drops it.
                e.Handled = (byte)e.KeyChar > 27 &&  !IsCharOk(ref key, SelectionStart, Text);
                // IsCharOk may have swapped '.' or ',' for the culture separator, so the possibly
                // changed char is written back before the base handles it.
                e.KeyChar = key;
                base.OnKeyPress(e);
            }
            catch
            {
            }
        }
        protected override void OnTextChanged(EventArgs e)        
        {
            base.OnTextChanged(e);
            if (!IsDecimal) return;
            string value = string.Empty;
            // Rebuilds the text one char at a time, testing each against what has been kept so
            // far, which also filters pasted text. Under a comma culture, "-12.3.4a" becomes
            // "-12,34": the second separator and the letter are dropped.
            for (int i = 0; i < Text.Length; i++)
            {
                char c = Text[i];
                if (IsCharOk(ref c, value.Length, value)) value += c;
            }
            // Assigning Text re-enters this method. It happens only when characters were dropped
            // or a separator swapped, and the next pass changes nothing, so the recursion stops.
            if(value != Text)      
                Text = value;
        }
        /// <summary>
        /// Digits are always accepted. A '.' or ',' is accepted only when it is not first and value
        /// has no separator yet, and c is then replaced by the first char of the current culture's
        /// separator. Everything else is rejected.
        /// </summary>
        private bool IsCharOk(ref char c, int position, string value)        
        {
            if ((c >= '0' && c <= '9')) return true;
            // A minus is kept only as the first char.
            if (c == '-' && position == 0 && !value.Contains("-")) return true;
            if ((c == '.' || c == ','))
            {
                if(position > 0 && !value.Contains(".") && !value.Contains(","))
                {
                    c = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    return true;
                }
            }     
            return false;    
        }
        
        /// <summary>
        /// Maps IDbBaseControl.ReadOnly onto the TextBox's own ReadOnly, the same flag SaveState
        /// checks before writing.
        /// </summary>
        bool IDbBaseControl.ReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }
    }
}
