/*
 * Prepares one XML block file for upload by reading its bytes, hashing them and signing the hash,
 * and also authorizes with the web service and uploads the file. The file constructor must run
 * InitFileContent, InitHash and SignFile in that order, because each step reads the field the
 * previous one filled. Authorization goes through the second constructor and stores the token in
 * the static uniquetoken. Every instance's UploadFile then uses that token, so an authorizing
 * instance must exist before any upload.
 */
using NorleRen.ru.jaltario_ast.gov2test;
using NorleRen.Utility;
using System;
using NorleRen;

namespace NorleRen.Utility
{
    public class XmlBlockFileShaper : IWebServiceConsumer
    {
        XmlBlockFile xmlblockfile;
        public IWebServiceController ServiceController { get; set; }
        public string thumbprint;

        WebServiceResponse lastresponse;
        /// <summary>
        /// Static, so all instances share one token; a failed authorization leaves the previous
        /// token in place.
        /// </summary>
        public static string uniquetoken;

        //extracted
        XmlMsgAuthorization authorizationData;
        XmlMsgFile xmlmsgfile;

        public XmlBlockFileShaper(XmlBlockFile xmlblockfile, string thumbprint)
        {
            this.xmlblockfile = xmlblockfile;
            this.thumbprint = thumbprint;

            this.InitFileContent();
            this.InitHash();
            this.SignFile();

            this.ServiceController = new WebServiceControllerImpl();
            this.lastresponse = null;
        }

        public XmlBlockFileShaper(string authorizationkey, string thumbprint)
        {
            this.ServiceController = new WebServiceControllerImpl();
            this.thumbprint = thumbprint;   
            this.AuthorizationPublic(authorizationkey);
        }

        public void InitFileContent()
        {
            xmlblockfile.FileContent = TestHelper.ReadFile(xmlblockfile.filepath);
        }

        public void InitHash()
        {
            xmlblockfile.hash = CertificatesUtil.GetFileHash(xmlblockfile.FileContent);
        }

        public void SignFile()
        {
            // The signature covers the Base64 hash text rather than the file bytes, so a verifier
            // must first recompute GetFileHash over the same content.
            xmlblockfile.sign = CertificatesUtil.UserSignForData(thumbprint, xmlblockfile.hash);
            xmlblockfile.signinfo = "Файл подписан";
        }

        /// <summary>
        /// Returns the token when the service reports status 0, the fixed error text for any other
        /// status, and null when there is no response.
        /// </summary>
        public string AuthorizationPublic(string authorizationkey)
        {
            lastresponse = this.ServiceController.PublicAuthorize(authorizationkey);

            if(lastresponse!=null)
            {
                if(lastresponse.Status==0)
                {
                    authorizationData = (XmlMsgAuthorization)TestHelper.FromXml(lastresponse.Response, typeof(XmlMsgAuthorization));
                    uniquetoken = authorizationData.UniqueToken;
                    return uniquetoken;
                }
                else
                {
                    return "Autorization error!";
                }
            }
            return null;

        }

        /// <summary>
        /// Throws when the service gives no response or a nonzero status, with the status and
        /// response text in the message. On success, the returned FileID is stored on the block
        /// file.
        /// </summary>
        public void UploadFile()
        {
            lastresponse = this.ServiceController.UploadDoc(uniquetoken, xmlblockfile.filename, "WebService Testing " + xmlblockfile.filename, xmlblockfile.FileContent, xmlblockfile.sign);


            if (lastresponse == null)
                throw new System.Exception("Нет ответа сервиса на загрузку файла " + xmlblockfile.filename);

            if (lastresponse.Status == 0)
            {
                xmlmsgfile = (XmlMsgFile)TestHelper.FromXml(lastresponse.Response, typeof(XmlMsgFile));
                xmlblockfile.fileid = xmlmsgfile.FileID;
            }
            else
            {
                throw new System.Exception(lastresponse.Status.ToString() + "\r\n" + lastresponse.Response);
            }
        
        }
    }
}
