/*
 * Reads a path from a data item: BaseObject indexer if possible, else DataBinder.Eval.
 */
using System.Web.UI;
using CyraTia.DataBase;

namespace Torbetra.Web.WebControls
{
	public class ObjectsBinder
	{
		public static object Eval(object dataItem, string path)
		{
			BaseObject obj = dataItem as BaseObject;
			if (obj == null)
				return DataBinder.Eval(dataItem, path);
			return obj[path];
		}
	}
}
