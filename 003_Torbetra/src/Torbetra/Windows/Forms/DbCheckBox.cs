/*
 * Binds a check box to one boolean attribute of a BaseObject. Assigning Object loads the attribute
 * into Checked. Later state changes raise CheckStateChanged, which sets WasModified, and SaveState
 * writes Checked back only when that flag is set. A lock flag keeps the load itself from counting
 * as a change. The box can also enable or disable one other control so that it follows its own
 * checked state.
 */
using System;

using System.Windows.Forms;
using DevExpress.XtraScheduler.Drawing;
using CyraTia.DataBase;
using DevExpress.XtraScheduler;

namespace Torbetra.Windows.Forms
{
    public class DbCheckBox : CheckBoxEx, CyraTia.IDbBaseControl
    {
        #region ====== Прелудия ======
        /// <summary>
        /// Set only while the Object setter loads a value, so the CheckStateChanged handler ignores
        /// that programmatic change.
        /// </summary>
        private bool lock_events = false;
        private string _AttributeName;
        /// <summary>
        /// Key used to read and write the bound object. When none is assigned it falls back to Tag
        /// as a string, so text set in Tag can name the attribute.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public string AttributeName
        {
            get
            {
                return (_AttributeName == null ? this.Tag as string : _AttributeName);
            }
            set
            {
                _AttributeName = value;
            }
        }

        private bool _WasModified;
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public bool WasModified
        {
            get
            {
                // With no bound object there is nothing to save, so the flag reads false whatever
                // value is stored.
                if (Object == null)
                {
                    return false;
                }
                return _WasModified;
            }
            private set { _WasModified = value; }
        }
        private BaseObject _Object;
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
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
                    lock_events = true; 

                    _Object = value;
                    if (_Object == null)
                    {
                        this.Checked = false;
                    }
                    else
                    {
                        // A null attribute shows as unchecked. Any other value must be a bool, or
                        // the cast throws.
                        this.Checked = (_Object[AttributeName] == null ? false : (bool)_Object[AttributeName]);
                    }
                }
                finally
                {
                    // Released in finally so that a failing cast does not leave events locked,
                    // which would stop later edits from being recorded.
                    lock_events = false; 
                }
            }
        }

        public void SaveState()
        {
            // Nothing is written for a disabled, unbound or unchanged box. After a write the flag
            // clears, so a second call does nothing.
            if (this.ReadOnly || this.Object == null || !WasModified)
            {
                return;
            }

            Object[AttributeName] = this.Checked;
            WasModified = false;
        }
        #endregion

        #region ====== Обработчики событий ======
        public DbCheckBox()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.CheckStateChanged += new System.EventHandler(this.DbCheckBox_CheckStateChanged);
            
            this.ResumeLayout(false);
        }

        private void DbCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.Object == null || lock_events)
            {
                return;
            }
            this.WasModified = true;
        }
        #endregion
        /// <summary>
        /// Passing null detaches the handler. Otherwise the handler is attached and run once, so
        /// the target's Enabled matches Checked straight away; for example, an unchecked box
        /// disables the target immediately.
        /// </summary>
        public void SetCheckBoxControl(Control control)
        {
            _control = control;
            if (_control == null)
            {
                this.CheckedChanged -= new EventHandler(cb_control_CheckedChanged);
                return;
            }
            this.CheckedChanged += new EventHandler(cb_control_CheckedChanged);
            cb_control_CheckedChanged(this, EventArgs.Empty);
        }
        Control _control = null;
        private void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            if (_control == null)
                return;

            // The sender is this check box, so the target control follows this box's own state.
            if (((CheckBox)sender).Checked)
            {
                _control.Enabled = true;
            }
            else
            {
                _control.Enabled = false;
            }
        }
    }
}
