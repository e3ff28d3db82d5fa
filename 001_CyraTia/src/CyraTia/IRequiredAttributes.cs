/*
 * Exposes a collection of attributes that an implementer reports as required.
 */
using CyraTia.DataBase;

namespace CyraTia
{
	public interface IRequiredAttributes
	{
		AttributesCollection RequiredAttributes { get; }
	}
}
