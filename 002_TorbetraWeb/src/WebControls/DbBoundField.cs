/*
 * A grid column that fills each data cell itself. On data binding it reads the value at the
 * column's data path from the row's item, formats it, truncates it to MaxLen and HTML-encodes it.
 * BaseObject items format themselves through Format; any other item goes through
 * ObjectsBinder.Eval and DataFormatString. The path is captured in Initialize, which must run
 * before binding.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CyraTia;
using CyraTia.DataBase;

namespace Torbetra.Web.WebControls
{
	public class DbBoundField :
		BoundField,
		IRequiredAttributes
	{
		private string dataPath;

		public virtual AttributesCollection RequiredAttributes
		{
			get
			{
				AttributesCollection result = new AttributesCollection();
				result.Add(DataField);
				return result;
			}
		}

		/// <summary>
		/// Any value of zero or below, including the default -1, turns truncation off.
		/// </summary>
		private int _MaxLen = -1;
		public int MaxLen
		{
			get { return _MaxLen; }
			set { _MaxLen = value; }
		}

		protected override DataControlField CreateField()
		{
			return new DbBoundField();
		}

		// Mono's BoundField.InitializeCell binds the cell itself after InitializeDataCell and would
		// overwrite the text set by cell_DataBinding; the text comes from cell_DataBinding alone.
		protected override void OnDataBindField(object sender, EventArgs e)
		{
		}

		public override bool Initialize(bool enableSorting, Control control)
		{
			dataPath = DataField;
			return base.Initialize(enableSorting, control);
		}

		protected override void InitializeDataCell(DataControlFieldCell cell, DataControlRowState rowState)
		{
			cell.DataBinding += new EventHandler(cell_DataBinding);
		}

		private void cell_DataBinding(object sender, EventArgs e)
		{
			TableCell cell = (TableCell)sender;
			object dataItem = DataBinder.GetDataItem(cell.NamingContainer);

			if (dataItem is BaseObject)
			{
				cell.Text = ((BaseObject)dataItem).Format(dataPath, DataFormatString);
			}
			else
			{
				object value = ObjectsBinder.Eval(dataItem, dataPath);

				if (DataFormatString.Length == 0)
				{
					cell.Text = (value != null) ? value.ToString() : string.Empty;
				}
				else
				{
					cell.Text = string.Format(DataFormatString, value);
				}
			}

			if (MaxLen>0 && cell.Text.Length>MaxLen)
			{
				// With MaxLen 5, "Hello world" becomes "Hello...", eight characters; encoding
				// happens afterwards and can lengthen it further.
				cell.Text = cell.Text.Substring(0,MaxLen)+"...";
			}

			if (HtmlEncode)
			{
				cell.Text = HttpUtility.HtmlEncode(cell.Text);
			}
		}
	}

}
