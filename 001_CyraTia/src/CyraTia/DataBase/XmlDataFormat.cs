using System.Xml;
using System.Xml.Serialization;

namespace CyraTia.DataBase
{
    //      Что содержит XML сообщение:   
    public enum XmlDataFormat
    {
        /// <summary>
        /// The numbers travel with stored or sent data and must not change; the third name is
        /// spelled Base46 here.
        /// </summary>
        XmlString = 0,  //  - чистую строку XML
        BinaryArchivedData = 1, //  - бинарные данные – упакованный в Zip Xml документ
        Base46ArchivedData = 2  //  - строку представляющую бинарные данные
    }
}
