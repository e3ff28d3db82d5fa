using CyraTia.DataBase;

namespace Torbetra.Web.WebControls
{
	public interface IRequiredAttributes
	{
		AttributesCollection RequiredAttributes { get; }
	}
}
