/*
 * An XML file block for the given path, with a fixed Russian description and the type code
 * RegulateActiv.
 */
namespace NorleRen.InstancesCustomerRegister
{
    public class RegulateActiveFile : XmlBlockFile
    {
        public RegulateActiveFile(string filepath)
            : base(filepath)
        {
            description = "Копия документов, регулирующих деятельность заказчика";
            filetypecode = "RegulateActiv";
        }
    }
}
