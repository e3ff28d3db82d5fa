/*
 * Builds a customer registration application from its blocks, serializes it to one XML document
 * and submits it to the web service. InitCustomerEntities must run first, because it creates every
 * block and the file list, and XmlString, ContentReady and Register all dereference them. Register
 * checks readiness, authorizes with the key and stores the returned token in the static
 * XmlBlockFileShaper.uniquetoken. It then uploads each attached file, signs the finished XML with
 * the certificate and registers it under DocType.
 */
using System;
using System.Collections.Generic;
using System.Text;

using NorleRen.InstancesCustomerRegister;
using NorleRen.ru.jaltario_ast.gov2test;
using NorleRen.Utility;

namespace NorleRen.CustomerRegisterEntities
{
    /// <summary>
    /// Заявление заказчика на регистрацию: заказчик, уполномоченное лицо, банковские реквизиты,
    /// юридический и фактический адреса и файлы-приложения.
    /// </summary>
    public class CustomerRegister : IXmlContentSource
    {
        /// <summary>
        /// Тип документа, под которым заявление фиксируется в сервисе.
        /// </summary>
        public static string DocType = "CustomerRegister";

        public instPerson person_value { get; set; }

        public instCustomer customer_value { get; set; }

        public instBankAccount bankaccount_value { get; set; }

        public instAddress juaraddress_value { get; set; }

        public instAddress factaddress_value { get; set; }

        /// <summary>
        /// Приложения (CPPRZFile, RegulateActiveFile); загружаются в Register.
        /// </summary>
        public List<XmlBlockFile> files { get; private set; }

        public void InitCustomerEntities()
        {
            person_value = new instPerson();
            customer_value = new instCustomer();
            bankaccount_value = new instBankAccount();
            juaraddress_value = new instAddress();
            // Both address blocks share one type, so the element name set here is what tells the
            // legal address and the actual address apart in the XML.
            juaraddress_value.BlockName = "juraddress";
            factaddress_value = new instAddress();
            factaddress_value.BlockName = "factaddress";
            files = new List<XmlBlockFile>();
        }

        public string XmlString
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("<customerregister>\r\n");
                // Block order in the output is fixed: customer, person, bank account, legal
                // address, actual address.
                foreach (IXmlContentSource block in new IXmlContentSource[] { customer_value, person_value, bankaccount_value, juaraddress_value, factaddress_value })
                {
                    sb.Append(block.XmlString).Append("\r\n");
                }
                // The files element is always written. With an empty list it contains only a line
                // break.
                sb.Append("<files>\r\n");
                foreach (XmlBlockFile file in files)
                {
                    sb.Append(file.XmlString).Append("\r\n");
                }
                sb.Append("</files>\r\n</customerregister>");
                return sb.ToString();
            }
        }

        public bool ContentReady
        {
            get
            {
                return customer_value.ContentReady && person_value.ContentReady && bankaccount_value.ContentReady &&
                       juaraddress_value.ContentReady && factaddress_value.ContentReady;
            }
        }

        /// <summary>
        /// Регистрация: авторизация по ключу, загрузка и подпись приложений, подпись заявления
        /// сертификатом с отпечатком thumbprint и фиксация документа. Возвращает ответ сервиса
        /// (при Status 0 в Response лежит &lt;Messages&gt;) или null, если сервис недоступен.
        /// </summary>
        public WebServiceResponse Register(string authorizationkey, string thumbprint)
        {
            // Validation happens before any network call, so an incomplete application never
            // reaches the service.
            if (!ContentReady)
            {
                throw new InvalidCustomerDataException("Ошибка: заполнены не все обязательные поля!", "Заявление не готово к отправке", DateTime.Now);
            }

            WebServiceControllerImpl controller = new WebServiceControllerImpl();
            WebServiceResponse response = controller.PublicAuthorize(authorizationkey);
            // A null response, or one with a non-zero Status, is returned unchanged, so the caller
            // gets the service's own answer instead of an exception.
            if (response == null || response.Status != 0)
            {
                return response;
            }

            XmlMsgAuthorization authorization = (XmlMsgAuthorization)TestHelper.FromXml(response.Response, typeof(XmlMsgAuthorization));
            // The token goes into a static field read by the shaper, so it must be assigned before
            // the upload loop below.
            XmlBlockFileShaper.uniquetoken = authorization.UniqueToken;

            foreach (XmlBlockFile file in files)
            {
                new XmlBlockFileShaper(file, thumbprint).UploadFile();
            }

            // The XML is built only after all uploads, so each file element reflects the state the
            // uploads left in the file objects. The same string is both signed and sent, which
            // keeps the signature matching the payload.
            string xml = XmlString;
            return controller.RegisterDocument(authorization.UniqueToken, xml, CertificatesUtil.UserSignForData(thumbprint, xml), DocType);
        }
    }
}
