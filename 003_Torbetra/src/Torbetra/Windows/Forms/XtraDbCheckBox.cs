/*
 * Binds a DevExpress check box to one boolean attribute of a BaseObject. Assigning Object loads
 * the box from that attribute, a user change sets a modified flag, and SaveState writes the state
 * back and clears the flag. Loading runs with lock_events set, so changes the code makes to
 * Checked are not counted as edits. The box can also enable or disable another control to match
 * its own checked state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CyraTia.DataBase;
using CyraTia;

namespace Torbetra.Windows.Forms
{
    public class XtraDbCheckBox : CheckEdit, IDbBaseControl
    {
        #region Fields
        /// <summary>
        /// Set only while Object is loading values, so that the resulting CheckStateChanged does
        /// not mark the box modified.
        /// </summary>
        private bool lock_events;

        private string _AttributeName; // имя атрибута, напр. "Name"
        private bool _WasModified;
        private BaseObject _Object;
        #endregion // Fields
        
        #region IDbBaseControl

        [Browsable(false), ReadOnly(true)]
        public string AttributeName
        {
            get
            {
                // An explicit name wins; otherwise the Tag is used if it holds a string, else the
                // result is null.
                if (_AttributeName != null)
                    return _AttributeName;
                else
                {
                    return this.Tag as string;
                }
            }
            set { _AttributeName = value; }
        }

        [Browsable(false), ReadOnly(true)]
        public bool ReadOnly
        {
            // Read-only is expressed by disabling the whole control.
            get { return !this.Enabled; }
            set { this.Enabled = !value; }
        }

        [Browsable(false), ReadOnly(true)]
        public bool WasModified
        {
            get
            {
                // With no bound object there is nothing to save, so the flag reads false.
                if (Object == null)
                    return false;

                return _WasModified;
            }
            private set
            {
                _WasModified = value;
            }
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
                    lock_events = true;
                    _Object = value;

                    if (_Object == null)
                        Checked = false;
                    else
                    {
                        // A missing attribute shows as unchecked; a non-null value must be a boxed
                        // bool, or the cast throws.
                        Checked = (_Object[AttributeName] != null) ? ((bool)_Object[AttributeName]) : false;
                    }
                }
                finally
                {
                    lock_events = false;
                }
            }
        }

        public void SaveState()
        {
            // Nothing is written when the box is disabled, unbound or unchanged.
            if (ReadOnly)
                return;

            if (Object == null || !this.WasModified)
                return;

            Object[AttributeName] = this.Checked;
            this.WasModified = false;
        }

        private Control _control;

        #endregion // IDbBaseControl

        #region Construct
        public XtraDbCheckBox()
            : base()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.CheckStateChanged += new EventHandler(XtraDbCheckBox_CheckStateChanged);

            this.ResumeLayout(false);
        }

        private void XtraDbCheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (Object == null)
                return;

            if (this.lock_events)
                return;

            WasModified = true;
        }

        public void SetCheckBoxControl(Control control)
        {
            this._control = control;
            if (this._control == null)
            {
                // Removal works with a fresh delegate because delegates compare equal by target
                // and method.
                this.CheckedChanged -= new EventHandler(cb_control_CheckedChanged);
            }
            else
            {
                this.CheckedChanged += new EventHandler(cb_control_CheckedChanged);
                // Runs the handler once so the other control matches the current state right away.
                cb_control_CheckedChanged(this, EventArgs.Empty);
            }
        }

        void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            if (this._control == null)
                return;

            // Sender is this box, both from the event and from the direct call above.
            var cb = sender as CheckEdit;
            if (cb.Checked)
            {
                this._control.Enabled = true;
            }
            else
            {
                this._control.Enabled = false;
            }
        }
        #endregion // constructor
    }
}
