/*
 * Binds a BaseObject record to every nested IDbBaseControl child and drives loading, editing,
 * validating and saving of that record. Assigning Object, or loading the form with an object given
 * to the constructor, does several things in order. It runs CustomInitialize once and notes which
 * children start read-only. It re-fetches a stored record with the attribute names the children
 * need, then pushes the record into each child. Save walks the same tree in a fixed order:
 * children write their edits into the record, then IValidateState children check themselves, and
 * only then is the record saved. Every walk recurses through Controls, so children nested in
 * panels or groups are reached.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using CyraTia;
using CyraTia.DataBase;

namespace Torbetra.Windows.Forms
{
    public class DbBaseControl : UserControl, IRequiredAttributes
    {
        public TORBETRAErrorProvider errorProvider;


        /// <summary>
        /// Holds the names of children that were read-only at first initialization. Only the keys
        /// are used, so SetReadOnly never makes those children editable.
        /// </summary>
        Hashtable read_only_table = new Hashtable();


        /// <summary>
        /// Set once Object has been assigned through its setter, so OnLoad does not load a
        /// constructor-supplied record a second time.
        /// </summary>
        bool isload = false;
        public DbBaseControl()
        {
            errorProvider = new TORBETRAErrorProvider(new System.ComponentModel.Container());
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider.ContainerControl = this;
            
        }
        /// <summary>
        /// Only stores the record. Fetching it and pushing it into the children waits for OnLoad or
        /// a later Object assignment.
        /// </summary>
        public DbBaseControl(BaseObject obj)
            : this()
        {
            _Object = obj;
        }

        /// <summary>
        /// Guards CustomInitialize and the read-only snapshot so they run once, on whichever comes
        /// first: OnLoad or the first Object assignment.
        /// </summary>
        bool _is_CustomInitialize = false;

        protected override void OnLoad(EventArgs e)
        {
            if (!_is_CustomInitialize)
            {
                _is_CustomInitialize = true;
                CustomInitialize();
                // The snapshot is taken after CustomInitialize, so read-only states set there stay
                // fixed.
                SaveReadOnlyFirst(this);
            }
            if (!isload && _Object != null)
                Object = _Object;
            base.OnLoad(e);
        }

        protected virtual void CustomInitialize()
        {
        }

        /// <summary>
        /// True while Object is being loaded, and reset in a finally block even if loading throws.
        /// Derived classes can read it to tell loading apart from user edits.
        /// </summary>
        protected bool lock_events = false;
        BaseObject _Object = null;

        public virtual BaseObject Object
        {
            set
            {
                try
                {
                    isload = true;
                    lock_events = true;
                    if (!_is_CustomInitialize)
                    {
                        _is_CustomInitialize = true;
                        CustomInitialize();
                        SaveReadOnlyFirst(this);
                    }
                    // A new record, or one without a table name, is used as given. A stored one is
                    // re-read by type and primary key, asking for the names in RequiredAttributes
                    // so every bound field is loaded.
                    if (value.IsNew || value.TableName == null)
                        _Object = value;
                    else
                        _Object = BaseObject.Fetch(value.GetType(), value.PrimaryKey, RequiredAttributes);
                    LoadState();
                    // A ReadOnly flag set before any record existed is applied here, after the
                    // children have their values.
                    if (_ReadOnly)
                        SetReadOnly(this, true);
                }
                finally
                {
                    lock_events = false;
                }

            }
            get
            {
                return _Object;
            }
        }


        public virtual void LoadState()
        {
            if (_Object == null)
                return;
            LoadState(this);            
        }

        /// <summary>
        /// Every child with a non-null AttributeName receives the whole record and reads its own
        /// attribute from it.
        /// </summary>
        public void LoadState(Control root)
        {
            if (root == null || root.Controls == null || root.Controls.Count == 0)
                return;

            foreach (Control c in root.Controls)
            {
                if (c is IDbBaseControl && (c as IDbBaseControl).AttributeName != null)
                {
                    (c as IDbBaseControl).Object = Object;
                }
                LoadState(c);
            }
        }

        public virtual void SaveState()
        {
            if (_Object == null)
                return;
            SaveState(this);
        }

        public void SaveState(Control root)
        {
            if (root == null || root.Controls == null || root.Controls.Count == 0)
                return;

            foreach (Control c in root.Controls)
            {
                // Read-only children are skipped, so their values are never written back. A
                // child's SaveState may throw, and Save catches that.
                if (c is IDbBaseControl && (c as IDbBaseControl).AttributeName != null && !(c as IDbBaseControl).ReadOnly)
                {
                    (c as IDbBaseControl).SaveState();
                }
                SaveState(c);
            }
        }

        public virtual bool ValidateState()
        {
            if (_Object == null)
                return true;

            bool fl_ok = true;
            // Icons from an earlier run are removed first. The flag is passed by reference so one
            // failure does not stop the walk, and every invalid child shows its own error.
            errorProvider.Clear();
            ValidateState(ref fl_ok, this, this.errorProvider, null);
            return fl_ok;
        }

        private void ValidateState(ref bool fl_ok, Control root, IErrorProvider errorProvider, string entityName)
        {
            if (root == null || root.Controls == null || root.Controls.Count == 0)
                return;

            foreach (Control c in root.Controls)
            {
                if (c is IValidateState)
                {
                    // Read-only bound controls are not validated, while IValidateState controls
                    // that are not IDbBaseControl are checked whenever reached.
                    if (!(c is IDbBaseControl) || !(c as IDbBaseControl).ReadOnly)
                    {
                        if (!(c as IValidateState).ValidateState(errorProvider, entityName))
                        {
                            fl_ok = false;
                        }
                    }
                }
                ValidateState(ref fl_ok, c, errorProvider, entityName);
            }
        }
        bool _ReadOnly = false;
        public virtual bool ReadOnly
        {
            set
            {
                _ReadOnly = value;
                // Without a record only the flag is kept, and the Object setter applies it once a
                // record arrives.
                if (_Object == null)
                    return;
                SetReadOnly(this, value);
            }
            get
            {
                return _ReadOnly;
            }
        }

        public void SetReadOnly(Control root, bool fl)
        {
            if (root == null || root.Controls == null || root.Controls.Count == 0)
                return;

            foreach (Control c in root.Controls)
            {
                // Controls are matched by Name, so a control with an empty or duplicate Name can
                // be excluded or left out by mistake. Read-only controls that share a Name are
                // recorded once in SaveReadOnlyFirst.
                if (!read_only_table.ContainsKey(c.Name))
                    if (c is IDbBaseControl && (c as IDbBaseControl).AttributeName != null)
                    {
                        (c as IDbBaseControl).ReadOnly = fl;
                    }
                SetReadOnly(c, fl);
            }
        }

        public void SaveReadOnlyFirst(Control root)
        {
            if (root == null || root.Controls == null || root.Controls.Count == 0)
                return;

            foreach (Control c in root.Controls)
            {
                if (c is IDbBaseControl && (c as IDbBaseControl).ReadOnly)
                {
                    // The key alone marks the name; a later SetReadOnly skips any child with that
                    // Name.
                    read_only_table[c.Name] = null;
                }
                SaveReadOnlyFirst(c);
            }
        }

        public virtual bool Save()
        {
            if (Object == null)
                return false;
            // Edits are written into the record before validation, so a failed validation leaves
            // the in-memory record already changed but not persisted. A field whose text cannot
            // be written (a number box with letters) throws and keeps its text; the form is then
            // not saved.
            try
            {
                SaveState();
            }
            catch (Exception)
            {
                MessageBox.Show("Форма содержит ошибки", "Сохранение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!ValidateState())
            {
                MessageBox.Show("Форма содержит ошибки", "Сохранение", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The object returned by the record's Save replaces the bound record.
            _Object = Object.Save();
            return true;
        }

        public virtual AttributesCollection RequiredAttributes
        {
            get
            {
                // A new list is built on each read, from the current control tree.
                AttributesCollection list = new AttributesCollection();

                GetRequiredAttributes(list, this);

                return list;
            }
        }

        private void GetRequiredAttributes(AttributesCollection list, Control root)
        {
            if (root == null || root.Controls == null || root.Controls.Count == 0)
                return;

            foreach (Control c in root.Controls)
            {
                // Empty names are skipped. A child that also implements IRequiredAttributes, such
                // as a nested DbBaseControl, adds its own list too.
                if (c is IDbBaseControl && (c as IDbBaseControl).AttributeName != null && !string.IsNullOrEmpty((c as IDbBaseControl).AttributeName))
                {
                    list.Add((c as IDbBaseControl).AttributeName);
                    if (c is IRequiredAttributes)
                    {
                        list.Add((c as IRequiredAttributes).RequiredAttributes);
                    }
                }
                GetRequiredAttributes(list, c);
            }
        }


        /// <summary>
        /// Has the event-handler signature for a save button. The result is dropped because Save
        /// reports failures through a message box.
        /// </summary>
        public virtual void OnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
    }
}
