/*
 * A TextBox that loads its text from the attribute named by AttributeName on a BaseObject and,
 * unless ReadOnly, writes the text back as a string. Render appends ErrorMessage in red after the
 * box whenever it is non-null.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CyraTia.DataBase;
using System.ComponentModel;

namespace Torbetra.Web.WebControls
{
	[ToolboxData("<{0}:DbTextBox runat=server></{0}:DbTextBox>")]
	public class DbTextBox : TextBox, IDbControl
	{
		private string dataPath;
		private string displayPath;
		private string orderBy;
		protected string errorMessage;

		[Category("Data")]
		public string AttributeName
		{
			get { return dataPath; }
			set	{ dataPath = value;	}
		}

		[Category("Data")]
		public string DisplayPath
		{
			get { return displayPath; }
			set	{ displayPath = value;	}
		}

		[Category("Data")]
		public string OrderBy
		{
			get { return orderBy; }
			set	{ orderBy = value; }
		}

		public string ErrorMessage
		{
			get { return errorMessage; }
			set { errorMessage = value; }
		}

		protected override void Render(System.Web.UI.HtmlTextWriter writer)
		{
			base.Render(writer);
			// An empty string still renders, as " - " with nothing after it.
			if (errorMessage!=null)
			{
				writer.WriteBeginTag("font");
				writer.WriteAttribute("color", "red");
				writer.Write('>');
				writer.Write(" - "+errorMessage);
				writer.WriteEndTag("font");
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
			Path.Parse(AttributeName);
			// A null attribute value shows as an empty box.
			Text = obj[AttributeName]==null ? "" : (obj[AttributeName]).ToString();
		}

		public void SaveState(BaseObject obj)
		{
			if (ReadOnly || obj == null)
			{
				return;
			}

			// The value is always stored as the text string, whatever type the attribute had when
			// loaded.
			obj[AttributeName] = Text;
			WasModified = false;
		}
	}
}
