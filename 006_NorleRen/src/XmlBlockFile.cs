/*
 * Describes one attachment of the application: its path and name, metadata, signature data and the
 * identifier the service assigns. It renders the file element of the registration XML.
 * ContentReady is true only once both a signature and a non-empty fileid are present.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace NorleRen
{
    /// <summary>
    /// Файл-приложение к заявлению: содержимое, хэш, подпись и идентификатор, присвоенный сервисом
    /// после загрузки.
    /// </summary>
    public class XmlBlockFile : IXmlContentSource
    {
        public XmlBlockFile(string filepath)
        {
            this.filepath = filepath;
            // filename is derived once from the path, so changing filepath later does not update
            // it.
            this.filename = Path.GetFileName(filepath);
        }

        public string filepath { get; set; }

        public string filename { get; set; }

        public string description { get; set; }

        public string filetypecode { get; set; }

        public string hash { get; set; }

        public string sign { get; set; }

        public string signinfo { get; set; }

        public byte[] FileContent { get; set; }

        public Guid fileid { get; set; }

        public static string XmlContent = "<file>\r\n" +
                                          "<filetypecode>{0}</filetypecode>\r\n" +
                                          "<description>{1}</description>\r\n" +
                                          "<filename>{2}</filename>\r\n" +
                                          "<fileid>{3}</fileid>\r\n" +
                                          "<hash>{4}</hash>\r\n" +
                                          "</file>";

        [Browsable(false)]
        public string XmlString
        {
            // Values are inserted as they are, and fileid is written in the standard Guid text
            // form.
            get { return string.Format(XmlContent, filetypecode, description, filename, fileid, hash); }
        }

        /// <summary>
        /// Файл готов, когда он подписан и загружен на сервер.
        /// </summary>
        [Browsable(false)]
        public bool ContentReady
        {
            // A signed file without a service-assigned id, or an uploaded one without a signature,
            // is not ready.
            get { return !string.IsNullOrEmpty(sign) && fileid != Guid.Empty; }
        }
    }
}
