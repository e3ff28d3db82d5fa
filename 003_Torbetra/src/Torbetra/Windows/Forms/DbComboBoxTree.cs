/*
 * A combo box with a drop-down tree that shows and edits a link attribute of a database object.
 * Setting Object copies the attribute value into txtValue while events are locked and clears the
 * modified flag. Picking a tree node stores the node's object in the link named by the attribute
 * path's first step and marks the control modified. SaveState writes Text back to the object. On a
 * drop-down while ObjectType is still unset, the path gives the linked type and the displayed
 * field and the top-level rows load; child rows load only when a node holding the "..."
 * placeholder expands.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;

using CyraTia.DataBase;
using CyraTia;
using Attribute = CyraTia.DataBase.Attribute;

namespace Torbetra.Windows.Forms
{
	/// <summary>
	/// Элемент управления ComboBox, с возможностью хранения значения атрибута объекта
	/// </summary>
	public class DbComboBoxTree : ComboBoxTree, IDbBaseControl
	{
		/// <summary>
		/// Set while the control changes text or builds the tree itself, so AfterSelect ignores
		/// those selections.
		/// </summary>
		bool lock_events = false;
		bool _WasModified = false;
		/// <summary>
		/// ObjectType and NameField are filled from the attribute path on a drop-down. Once
		/// ObjectType is set, later drop-downs skip reloading; a path with steps A, B, C gives
		/// NameField "B\C".
		/// </summary>
		Type ObjectType = null;
		string NameField = null;

		string _AttributeName = null;
		[ReadOnly(true)]
		[Browsable(false)]
		public string AttributeName { 
			get 
			{
				// An explicitly set name wins; assigning null falls back to Tag.
				if (_AttributeName != null)
					return _AttributeName;
				return this.Tag as string;
			} 
			set 
			{
				_AttributeName = value;
			} 
		}

		BaseObject _Object = null;
		[ReadOnly(true)]
		[Browsable(false)]
		public BaseObject Object
		{
			get { return _Object; }
			set
			{
				try
				{
					// The finally block clears the lock even if reading the attribute throws.
					lock_events = true;
					_Object = value;
					string val = null;
					if (_Object != null)
						val = _Object[AttributeName] != null ? _Object[AttributeName].ToString() : null;
					txtValue.Text = val;
					WasModified = false;
				}
				finally
				{
					lock_events = false;
				}
			}
		}

		[ReadOnly(true)]
		[Browsable(false)]
		public new bool ReadOnly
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

		[ReadOnly(true)]
		[Browsable(false)]
		public bool WasModified
		{
			get
			{
				// Without an object the control always reports itself unmodified.
				if (Object == null)
					return false;
				return _WasModified;
			}
			private set
			{ 
				_WasModified = value;
			}
		}
		public void SaveState()
		{
			// Nothing is written when the control is disabled, unbound or unchanged.
			if (ReadOnly || Object == null || !WasModified)
				return;
			Object[AttributeName] = Text;
			WasModified = false;
		}

		public DbComboBoxTree()
			: base()
		{
			txtValue.TextChanged += new EventHandler(DbComboBoxTree_TextChanged);
			this.DropDown += new EventHandler(DbComboBoxTree_DropDown);
			this.DropDownClosed += new EventHandler(DbComboBoxTree_DropDownClosed);
			this.BeforeExpand += new TreeViewCancelEventHandler(DbComboBoxTree_BeforeExpand);
			TreeView.CheckBoxes = false;
			TreeView.AfterSelect += new TreeViewEventHandler(TreeView_AfterSelect);
			// The user cannot type, so the value changes only through tree selection.
			txtValue.ReadOnly = true;
		}

		private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (Object == null || lock_events)
				return;
			// The node's object goes into the link step, then the full path is read again so the
			// text shows the linked object's field.
			Path p = Path.Parse(AttributeName);
			Object[p.Steps[0]] = e.Node.Tag;
			WasModified = true;
			txtValue.Text = Object[AttributeName] == null ? "" : Object[AttributeName].ToString();
		}

		void DbComboBoxTree_TextChanged(object sender, EventArgs e)
		{
			if (Object != null && this.lock_events)
				return;
		}

		void DbComboBoxTree_DropDownClosed(object sender, EventArgs e)
		{
			string val = null;
			// After closing, the text is taken from the stored value again rather than from the
			// node that was browsed.
			if (_Object != null && !String.IsNullOrEmpty(AttributeName))
			{
				val = _Object[AttributeName] != null ? _Object[AttributeName].ToString() : null;
			}
			txtValue.Text = val;
		}

		void DbComboBoxTree_DropDown(object sender, EventArgs e)
		{
			if (String.IsNullOrEmpty(AttributeName))
				return;
			if (ObjectType == null)
			{
				Path p = Path.Parse(AttributeName);
				// A single-step path has no field to display, so no tree is built.
				if (p.Steps.Count < 2)
					return;
				ObjectType = Object.GetLinkObjectType(p.Steps[0]);
				NameField = String.Join("\\", p.Steps.ToArray(), 1, p.Steps.Count - 1);
				try
				{
					lock_events = true;
					InitTree();
				}
				finally
				{
					lock_events = false;
				}
			}
		}

		void InitTree()
		{
			InitTree(ObjectType, NameField);
		}
		
		public void InitTree(Type objectType, string nameField)
		{
			ObjectType = objectType;
			NameField = nameField;
			if (ObjectType == null || NameField == null)
				return;

			// This instance is created only to read its key names.
			BaseObject n1 = (BaseObject)Activator.CreateInstance(ObjectType);

			Nodes.Clear();
			
			Query q1 = new Query(ObjectType);
			q1.Attributes.Add(NameField);

			// For a hierarchical type only root rows (parent key null) are loaded, and a subquery
			// counts each row's children as "sub_count".
			if (n1.ParentKeyName != null && n1.GetChildObjectType(n1.ParentKeyName) != null)
			{
				q1.Attributes.Add(n1.ParentKeyName);
				q1.Condition.Add(new Criteria(n1.ParentKeyName, null));

				QueryValue qv = new QueryValue(ObjectType);
				qv.Condition.Add(new Criteria(n1.ParentKeyName, CriterionOperator.Equal, q1.GetColumn(n1.PrimaryKeyName)));
				qv.Attributes.Add(new AttributeCount());
				q1.Attributes.Add(new Attribute(qv, "sub_count"));
			}

			q1.OrderBy.Add(NameField);
			Path p = Path.Parse(AttributeName);
			// The primary key of the object currently linked, as a string, picks which loaded node
			// to preselect.
			string obj_pkey = Object[String.Concat(".",p.Steps[0])] == null ? null : ((BaseObject)Object[String.Concat(".",p.Steps[0])]).PrimaryKey.ToString();
			BaseObjectList list = q1.Run();
			if (list != null)
			{
				foreach (BaseObject o in list)
				{
					TreeNode tn = new TreeNode(o[NameField] == null ? "" : o[NameField].ToString());
					tn.Tag = o;
					// A "..." child makes the node expandable; BeforeExpand replaces it with real
					// rows.
					if (o["sub_count"] != null && Int32.Parse(o["sub_count"].ToString()) > 0)
						tn.Nodes.Add("...");
					Nodes.Add(tn);
					// A row whose key matches the current link becomes the selected node and sets
					// the text.
					if (obj_pkey == o.PrimaryKey.ToString())
					{
						TreeView.SelectedNode = tn;
						txtValue.Text = o[NameField].ToString();
					}
				}
			}
		}

		void DbComboBoxTree_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (ObjectType == null || NameField == null)
				return;
			// Only nodes whose sole child is the placeholder get loaded, so each level is queried
			// at most once.
			if (e.Node.Nodes.Count != 1 || e.Node.Nodes[0].Text != "...")
				return;
			
			TreeNode node = e.Node;
			node.Nodes.Clear();
			// The node's object is the value used to filter children by parent key.
			object parentKeyVal = node.Tag;

			BaseObject n1 = (BaseObject)Activator.CreateInstance(ObjectType);

			Query q1 = new Query(ObjectType);
			q1.Condition.Add(Criteria.Operator(n1.ParentKeyName, parentKeyVal));


			q1.Attributes.Add(new string[] { NameField, n1.ParentKeyName, n1.PrimaryKeyName });
			
			QueryValue qv = new QueryValue(ObjectType);
			qv.Condition.Add(new Criteria(n1.ParentKeyName, CriterionOperator.Equal, q1.GetColumn(n1.PrimaryKeyName)));
			qv.Attributes.Add(new AttributeCount());
			// Children also get a count, so grandchildren receive their own placeholder.
			q1.Attributes.Add(new Attribute(qv, "sub_count"));

			q1.OrderBy.Add(NameField);

			Path p = Path.Parse(AttributeName);
			string obj_pkey = Object[String.Concat(".",p.Steps[0])] == null ? null : ((BaseObject)Object[String.Concat(".",p.Steps[0])]).PrimaryKey.ToString();
			BaseObjectList list = q1.Run();
			if (list != null)
			{
				foreach (BaseObject o in list)
				{
					TreeNode tn = new TreeNode(o[NameField] == null ? "" : o[NameField].ToString());
					tn.Tag = o;
					if (o["sub_count"] != null && Int32.Parse(o["sub_count"].ToString()) > 0)
						tn.Nodes.Add("...");
					node.Nodes.Add(tn);
					if (obj_pkey == o.PrimaryKey.ToString())
					{
						TreeView.SelectedNode = tn;
						txtValue.Text = o[NameField].ToString();
					}
				}
			}
		}
	}
}
