/*
 * A contract to render an XML fragment and to report whether the required fields are filled.
 */
namespace NorleRen
{
    public interface IXmlContentSource
    {
        string XmlString { get; }       
        bool ContentReady { get; }
    }
}
