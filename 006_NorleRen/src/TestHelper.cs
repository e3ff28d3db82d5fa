using System;
using System.IO;
using System.Xml.Serialization;

namespace NorleRen
{
    /// <summary>
    /// Общие настройки и вспомогательные функции: выбор сертификатов, разбор XML-ответов сервиса,
    /// чтение файлов.
    /// </summary>
    public static class TestHelper
    {
        /// <summary>
        /// Какие сертификаты показывать при перечислении хранилища.
        /// </summary>
        public static CertificateUse CertificateToUse;

        /// <summary>
        /// Разбор XML-строки в объект указанного типа (XmlSerializer).
        /// </summary>
        public static object FromXml(string xml, Type type)
        {
            XmlSerializer serializer = new XmlSerializer(type);
            using (StringReader reader = new StringReader(xml))
            {
                return serializer.Deserialize(reader);
            }
        }

        public static byte[] ReadFile(string path)
        {
            return File.ReadAllBytes(path);
        }
    }
}
