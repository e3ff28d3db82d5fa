/*
 * An XML file block for the given path, labelled with a fixed Russian description and the type
 * code CPPRZ.
 */
namespace NorleRen.InstancesCustomerRegister
{
    public class CPPRZFile : XmlBlockFile
    {
        public CPPRZFile(string filepath)
            : base(filepath)
        {
            description = "Копии документов, подтверждающие полномочия лица на регистрацию от имени заказчика";
            filetypecode = "CPPRZ";
        }
    }
}
