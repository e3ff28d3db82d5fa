/*
 * Binds a WinForms combo box to one attribute of a BaseObject, loading its items from a database
 * query and writing the user's choice back. Assigning Object reads the attribute and selects the
 * matching item, or shows the text in DropDown style. Edits raise a shared WasModified flag, and
 * SaveState writes back only when that flag is set. The lock_events field stops the setter's own
 * changes from counting as edits. Call one of the Fill methods before assigning Object, because
 * matching only searches items that are already loaded.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using CyraTia.DataBase;
using CyraTia;

namespace Torbetra.Windows.Forms
{
    public class DbComboBox : ComboBox, IDbBaseControl
    {
        /// <summary>
        /// Set only while the Object setter runs, so DbComboBox_TextChanged ignores the text and
        /// selection changes the setter makes.
        /// </summary>
        private bool lock_events = false;

		  /// <summary>
		  /// Once FillCache or FillCacheNull sets this, later Fill calls also use RunCache, because
		  /// nothing resets it to false.
		  /// </summary>
		  public bool UseCache = false;

        #region IDbBaseControl Members
        private string _AttributeName;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public string AttributeName
        {
            get 
            {
                // An explicitly assigned name wins; otherwise the control's Tag is used if it
                // holds a string, and null if it does not.
                if (_AttributeName != null) return _AttributeName;
                return this.Tag as string;
            }
            set { _AttributeName = value; }
        }

        private BaseObject _Object;

        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Browsable(false)]
        public CyraTia.DataBase.BaseObject Object
        {
            get { return _Object; }
            set 
            {
              try
              {
                lock_events = true;

                _Object = value;
                // A null Object is treated as a null attribute value, so the blank (null-valued)
                // item gets selected if one exists.
                object value_object = _Object==null?null:_Object[AttributeName];
                string text = null;
                // In DropDown style the value is shown as text: null becomes "" through the
                // concatenation, and FindString selects the first item whose text starts with it.
                if (DropDownStyle == ComboBoxStyle.DropDown)
                {
                    text = value_object + "";
                    SelectedIndex = FindString(text);
                    Text = text;
                    
                }
                else
                {
                    // Items from _Fill hold primary keys, so a referenced object is reduced to its
                    // key before comparing.
                    if (value_object is BaseObject)
                    {
                        value_object = ((BaseObject)value_object).PrimaryKey;
                    }
                    for (int i = 0; i < Items.Count; i++)
                    {
                        if (Items[i] is ComboBoxItem)
                        {
                            ComboBoxItem cbi = (ComboBoxItem)Items[i];
                            object compare_value = cbi.Value;
                            if (compare_value != null)
                            {
                                if (compare_value is BaseObject)
                                {
                                    compare_value = ((BaseObject)compare_value).PrimaryKey;
                                }
                            }
                            if ((compare_value == null) && (value_object == null))
                            {
                                SelectedIndex = i;
                                base.SelectedValue = cbi;
                                break;
                            }
                            if ((compare_value != null) && (value_object != null))
                            {
                                // The reference test only catches identical instances; boxed keys
                                // such as two separately boxed 5s are different references, so
                                // Equals decides those. The loop stops at the first match, and if
                                // nothing matches the current selection is left as it was.
                                if (compare_value == value_object)
                                {
                                    SelectedIndex = i;
                                    base.SelectedValue = cbi;
                                    break;
                                }
                                if (compare_value.Equals(value_object))
                                {
                                    SelectedIndex = i;
                                    base.SelectedValue = cbi;
                                    break;
                                }
                            }
							
                        }
                    }
                }
                // The setter's own selection changes still reach OnSelectedIndexChanged, which
                // ignores lock_events, so the flag is cleared after them.
                WasModified = false;
              }
              finally
              {
                lock_events = false;
              }
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public bool ReadOnly
        {
            get 
            {
                return !Enabled;
            }
            set
            {
                Enabled = !value;
            }
        }

        bool _WasModified = false;

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public bool WasModified
        {
            get 
            {
                // With no bound object there is nothing to save, so no edit is reported.
                if (Object == null) return false; 
                return _WasModified;
            }            
            private set { _WasModified = value; }
        }

        /// <summary>
        /// Hides the base property and returns the stored value of the selected ComboBoxItem, which
        /// after _Fill is a primary key or null.
        /// </summary>
        public new object SelectedValue
        {
            get 
            {
                if (SelectedItem == null) return null;
                return ((ComboBoxItem)SelectedItem).Value;
            }
        }

        /// <summary>
        /// The guards run in order: a disabled control, an unbound control or an unedited control
        /// each leave the object untouched.
        /// </summary>
        public void SaveState()
        {
            if (ReadOnly) return;
            if (Object == null) return;
            if (!WasModified) return;

            if (DropDownStyle == ComboBoxStyle.DropDown)
            {
                Object[AttributeName] = this.Text;
            }
            else
            {
                // With nothing selected, the method returns early and leaves WasModified set.
                if (SelectedIndex < 0) return;
                Object[AttributeName] = ((ComboBoxItem)SelectedItem).Value;
            }

            WasModified = false;
        } 
        #endregion

        
        public DbComboBox()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Every one of these events goes to the same handler, which only raises WasModified.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DbComboBox
            // 
            this.SelectionChangeCommitted += new EventHandler(DbComboBox_TextChanged);
            this.SelectedIndexChanged += new EventHandler(DbComboBox_TextChanged);
            this.SelectionChangeCommitted += new EventHandler(DbComboBox_TextChanged);
            this.TextChanged += new System.EventHandler(this.DbComboBox_TextChanged);
            this.ResumeLayout(false);

        }



        private void DbComboBox_TextChanged(object sender, EventArgs e)
        {
            if (Object == null) return;
            if (lock_events) return;
            WasModified = true;
        }

        /// <summary>
        /// Unlike the text handler, this override does not check lock_events or Object.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            WasModified = true;
        }
        
        

        public void FillCache(Type type, string name_field)
        {
		  UseCache = true;
          _Fill(type, name_field, true, null);
        }

        /// <summary>
        /// Despite the name, this fills from the cache without the leading empty entry.
        /// </summary>
        public void FillCacheNull(Type type, string name_field)
        {
		  UseCache = true;
          _Fill(type, name_field, false, null);
        }

        public void Fill(Type type, string name_field)
        {
            _Fill(type, name_field, true, null);
        }

		  public void Fill(Type type, string name_field, CyraTia.DataBase.Criteria cr)
		  {
			  _Fill(type, name_field, true, cr);
		  }

        public void FillNotNull(Type type, string name_field)
        {
            _Fill(type, name_field, false, null);
        }

        bool is_init = false;
        /// <summary>
        /// Queries only name_field for the given type, then rebuilds Items with the display name as
        /// text and the primary key as value. When is_allow_null is true, a blank entry with a null
        /// value comes first.
        /// </summary>
        private void _Fill(Type type, string name_field, bool is_allow_null, CyraTia.DataBase.Criteria cr)
        {
            is_init = true;
            BaseObject demo_obj = (BaseObject)Activator.CreateInstance(type);
            Query q = new Query(type);
            q.Attributes.Add(name_field);
            if (cr != null) q.Condition.Add(cr);
			BaseObjectList rows;
			if (UseCache) rows = q.RunCache();
			else rows = q.Run();
            // A null result returns before Items.Clear, so any previously loaded items stay.
            if (rows == null) return;

            Items.Clear();
            if (is_allow_null)
            {
                Items.Add(new ComboBoxItem("", null));
            }
            string name;
            foreach (BaseObject item in (List<BaseObject>)rows)
            {
                name = "";
                // A null name becomes an empty display string; the row is still added.
                if (item[name_field] != null) name = item[name_field].ToString();
                Items.Add(new ComboBoxItem(name, item.PrimaryKey));
            }

        }

		  /// <summary>
		  /// Runs the same single-attribute query through RunCache and returns the rows without
		  /// touching any control.
		  /// </summary>
		  public static BaseObjectList InitFillCache(Type type, string name_field)
		  {
			  BaseObject demo_obj = (BaseObject)Activator.CreateInstance(type);
			  Query q = new Query(type);
			  q.Attributes.Add(name_field);
			  BaseObjectList rows = q.RunCache();
			  return rows;
		  }

		/// <summary>
		/// Builds the same query as InitFillCache but does not run it, leaving the caller to choose
		/// how to run it.
		/// </summary>
		public static Query GetInitFillCache(Type type, string name_field)
		{
			BaseObject demo_obj = (BaseObject)Activator.CreateInstance(type);
			Query q = new Query(type);
			q.Attributes.Add(name_field);
			return q;
		}
    }
}
