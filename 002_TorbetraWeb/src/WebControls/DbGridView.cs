/*
 * A GridView bound through LoadState to a BaseObject, or to the value at AttributeName within it.
 * It also collects the attributes its columns need, nesting them under AttributeName when that is
 * set. ReadOnly is the inverse of Enabled, and SaveState writes nothing back to the object.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CyraTia;
using CyraTia.DataBase;
using System.ComponentModel;

namespace Torbetra.Web.WebControls
{
	[ToolboxData("<{0}:DbGridView runat=server></{0}:DbGridView>")]
	public class DbGridView :
		GridView,
		IRequiredAttributes
	{
		private string dataPath;

		[Category("Data")]
		public string AttributeName
		{
			get { return dataPath; }
			set	{ dataPath = value; }
		}

		public virtual AttributesCollection RequiredAttributes
		{
			get
			{
				AttributesCollection result = new AttributesCollection();

				foreach (DataControlField field in this.Columns)
				{
					IRequiredAttributes rq = field as IRequiredAttributes;
					if (rq != null)
					{
						// Without AttributeName, each column's attributes are merged flat. With
						// it, each column adds its own Attribute named AttributeName that wraps
						// that column's collection.
						if (String.IsNullOrEmpty(AttributeName))
						{
							result.Add(rq.RequiredAttributes);
						}
						else
						{
							CyraTia.DataBase.Attribute attr=new CyraTia.DataBase.Attribute(AttributeName);
							attr.AttributesCollection = rq.RequiredAttributes;
							result.Add(attr);
						}
					}
				}

				return result;
			}
		}

		[Category("Data")]
		public bool ReadOnly
		{
			get	{ return !Enabled; }
			set	{ Enabled = !value; }
		}

		private bool _WasModified=false;
		[Browsable(false)]
		[ReadOnly(true)]
		public bool WasModified { get { return _WasModified; } private set { _WasModified = value; } }

		public void Prepare(Type type)
		{
		}

		public void LoadState(BaseObject obj)
		{
			if (String.IsNullOrEmpty(AttributeName))
			{
				// With no AttributeName the whole object becomes the data source.
				DataSource = obj;
				DataBind();
				return;
			}

			Path.Parse(AttributeName);
			object value = obj[AttributeName];
			DataSource = value;
			DataBind();
		}

		public void SaveState(BaseObject obj)
		{
			if (ReadOnly || obj == null)
			{
				return;
			}
			WasModified = false;
		}
	}
}
