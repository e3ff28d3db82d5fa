/*
 * Gives a tool-strip combo box the same attribute binding as the form combo box: assigning Object
 * selects or shows the attribute's value, user edits set WasModified, and SaveState writes the
 * text or the selected item's value back. The lock_events flag mutes the change overrides while
 * the setter runs. Matching compares each item's value with the raw attribute value and does not
 * reduce objects to primary keys. Fill must run before Object is assigned for any item to match.
 */
using System.Windows.Forms;
using System;
using CyraTia.DataBase;
using CyraTia;

namespace Torbetra.Windows.Forms
{
  public class DbToolStripComboBox : ToolStripComboBox, IDbBaseControl
    {

      #region IDbBaseControl Members
      private bool lock_events = false;

      private string _AttributeName;

      [System.ComponentModel.ReadOnly(true)]
      [System.ComponentModel.Browsable(false)]
      public string AttributeName
      {
          get 
          {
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

              string text = null;
              if (_Object != null)
              {
                  // The attribute is shown through ToString, and a null attribute or null Object
                  // leaves text null.
                  text = _Object[AttributeName] == null ? null : _Object[AttributeName].ToString();
              }
				  // Clearing the selection first means a value with no matching item ends up as
				  // plain text only.
				  SelectedIndex = -1;
				  this.Text = text;
				  try
				  {
						// FindStringExact can throw on odd control states; a failed match only leaves
						// the plain text shown.
						if (DropDownStyle == ComboBoxStyle.DropDown && !string.IsNullOrEmpty(text)) 
						{
							 SelectedIndex = FindStringExact(text);
						}
				  }
				catch { }


			  // With a null Object, the indexer access throws and the catch skips every item. The
			  // loop does not break, so when several items match, the last one stays selected and
			  // its text is shown.
			  for (int i = 0; i < Items.Count; i++)
			  {
				  if (Items[i] is ComboBoxItem)
				  {
					  try
					  {
						  if ((((ComboBoxItem)Items[i]).Value == null && (_Object[AttributeName] == null)) ||
							  ((((ComboBoxItem)Items[i]).Value != null) && (_Object[AttributeName] != null) && (((ComboBoxItem)Items[i]).Value.Equals(_Object[AttributeName]))))
						  {
							  SelectedIndex = i;
							  this.Text = ((ComboBoxItem)Items[i]).Text;
						  }
					  }
					  catch { }
				  }
			  }
              // Cleared inside the lock, so the changes made above are not reported as edits.
              WasModified = false;
            }
            finally
            {
              lock_events = false;
            }
          }
      }

      [System.ComponentModel.ReadOnly(true)]
      [System.ComponentModel.Browsable(false)]
      public bool ReadOnly
      {
          get { return !Enabled; }
          set { Enabled = !value; }
      }

      bool _WasModified = false;

      [System.ComponentModel.ReadOnly(true)]
      [System.ComponentModel.Browsable(false)]
      public bool WasModified
      {
          get 
          {
              if (Object == null) return false;
              return _WasModified; 
          }          
          private set { _WasModified = value; }
      }

      public void SaveState()
      {
          if (ReadOnly) return;
          if (Object == null) return;
          if (!WasModified) return;

          if (DropDownStyle == ComboBoxStyle.DropDown)
          {
              Object[AttributeName] = this.Text;
          }
          // Only a selected ComboBoxItem's value is written; with no selection the method returns
          // and the flag stays set.
          if ((DropDownStyle == ComboBoxStyle.DropDownList) || (DropDownStyle == ComboBoxStyle.Simple))
          {
              if (SelectedIndex < 0) return;
              if (Items[SelectedIndex] is ComboBoxItem)
              {
                  Object[AttributeName] = ((ComboBoxItem)Items[SelectedIndex]).Value;
              }
          }

          WasModified = false;
      } 
      #endregion

      #region Собыия DbComboBox
      public DbToolStripComboBox()
      {
      }

	   /// <summary>
	   /// Both change overrides skip edits while unbound or while the setter holds lock_events.
	   /// </summary>
	   protected override void OnTextChanged(EventArgs e)
	   {
		  base.OnTextChanged(e);
		  if (Object == null) return;
		  if (lock_events) return;
		  WasModified = true;
	   }



      protected override void OnSelectedIndexChanged(EventArgs e)
      {
          base.OnSelectedIndexChanged(e);
          if (Object == null) return;
          if (lock_events) return;          
          WasModified = true;
      }
     #endregion

      public bool UseCache = false;

      /// <summary>
      /// Sets UseCache for good, so later plain Fill calls also read from the cache.
      /// </summary>
      public void FillCache(Type type, string name_field)
	  {
	  	  UseCache = true;
		  this.Fill(type, name_field);
	  }

	  /// <summary>
	  /// Always starts with a blank null-valued entry; a null result returns before clearing the
	  /// old items.
	  /// </summary>
	  public void Fill(Type type, string name_field)
      {
          BaseObject demo_obj = (BaseObject)Activator.CreateInstance(type);
          Query q = new Query(type);
          q.Attributes.Add(name_field);
          BaseObjectList rows;
		  if (UseCache) rows = q.RunCache();
		  else rows = q.Run();

          if (rows == null) return;

          Items.Clear();
          Items.Add(new ComboBoxItem("", null));
          string name;
          foreach (BaseObject item in rows)
          {
              name = "";
              if (item[name_field] != null) name = item[name_field].ToString();
              // Rows whose name is null or empty are not added, so they can never be selected.
              if (!string.IsNullOrEmpty(name))
              {
                  Items.Add(new ComboBoxItem(name, item.PrimaryKey));
              }
          }
      }
  }
}
