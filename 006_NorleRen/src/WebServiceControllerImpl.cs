/*
 * Wraps one shared CommonService proxy behind IWebServiceController. The nested singleton owns
 * that proxy. Each Authorize or PublicAuthorize call discards it, builds a new one, and drops it
 * again when the service reports a nonzero Status. UploadDoc, RegisterDocument and GetFile then
 * reuse the proxy, and return null if none exists. Exceptions are shown in a message box and
 * turned into a null result, so callers see failure only as null or a nonzero Status.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using NorleRen.ru.jaltario_ast.gov2test;

namespace NorleRen
{
    /// <summary>
    /// Синглтон. На одном сетевом назначении, один WebService
    /// </summary>
    public class WebServiceControllerImpl : IWebServiceController
    {
        /// <summary>
        /// A process-wide holder of the proxy: because instance is static, every
        /// WebServiceControllerImpl shares the same CommonService.
        /// </summary>
        public class ServiceSingletone
        {
            public static ServiceSingletone Instance
            {
                get
                {
                    // The lock makes concurrent first calls create just one ServiceSingletone;
                    // later calls still take the lock before returning the existing instance.
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new ServiceSingletone();
                        }
                    }

                    return instance;
                }
            }

            private ServiceSingletone()
            {
            }
            
            public CommonService ServiceInstance()
            {
                return commonService;
            }


            /// <summary>
            /// Replaces any existing proxy with a new one, so a Url assigned to the old proxy is
            /// not carried over.
            /// </summary>
            public void CreateServiceInstance()
            {
                commonService = new CommonService();
            }


            /// <summary>
            /// After this, ServiceInstance returns null, and the document methods skip the call and
            /// return null until the next authorization.
            /// </summary>
            public void ClearServiceInstance()
            {
                commonService = null;
            }

            private static object syncRoot = new Object();

            private static ServiceSingletone instance = null;

            private CommonService commonService;
        }

        #region IWebServiceController Members

        public WebServiceResponse Authorize(string indetifkey, string login, string password)
        {
            try
            {
                // Any earlier session's proxy is dropped first, so every authorization starts from
                // a new proxy.
                if (WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance() != null)
                {
                    WebServiceControllerImpl.ServiceSingletone.Instance.ClearServiceInstance();
                }

                WebServiceControllerImpl.ServiceSingletone.Instance.CreateServiceInstance();

                WebServiceResponse retVal = WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance().Authorization(indetifkey, login, password);

                if (retVal != null)
                {
                    // Status 0 is treated as success: the Response XML is parsed as
                    // XmlMsgAuthorization, and the response is returned with the new proxy kept.
                    if (retVal.Status == 0)
                    {
                        XmlMsgAuthorization msg = (XmlMsgAuthorization)TestHelper.FromXml(retVal.Response, typeof(XmlMsgAuthorization));
                        return retVal;
                    }
                    else
                    {
                        // On a nonzero Status the proxy is dropped and control falls through to
                        // return null, so the caller never sees the failing response's Status or
                        // Description. A null response also returns null, but keeps the proxy.
                        WebServiceControllerImpl.ServiceSingletone.Instance.ClearServiceInstance();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from creating the proxy, making the call or parsing, is
                // shown to the user, and the method returns null.
                MessageBox.Show(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// This overload is outside the interface and points the new proxy at the given URL before
        /// calling Authorization. The URL must be set after CreateServiceInstance, because that
        /// call replaces the proxy.
        /// </summary>
        public WebServiceResponse Authorize(string url, string indetifkey, string login, string password)
        {
            try
            {
                if (WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance() != null)
                {
                    WebServiceControllerImpl.ServiceSingletone.Instance.ClearServiceInstance();
                }

                WebServiceControllerImpl.ServiceSingletone.Instance.CreateServiceInstance();

                WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance().Url = url;

                WebServiceResponse retVal = WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance().Authorization(indetifkey, login, password);
                
                if (retVal != null)
                {
                    if (retVal.Status == 0)
                    {
                        XmlMsgAuthorization msg = (XmlMsgAuthorization)TestHelper.FromXml(retVal.Response, typeof(XmlMsgAuthorization));
                        return retVal;
                    }
                    else
                    {
                        // Unlike the interface overload, a failure is written to Trace with both
                        // Response and Description before the proxy is dropped and null is
                        // returned.
                        Trace.WriteLine("ОШИБКА авторизации. " + retVal.Response);
                        Trace.WriteLine("ОШИБКА авторизации. " + retVal.Description);

                        WebServiceControllerImpl.ServiceSingletone.Instance.ClearServiceInstance();
                    }
                } else
                {
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return null;
        }

        public WebServiceResponse PublicAuthorize(string indetifkey)
        {
            try
            {
                if (WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance() != null)
                {
                    WebServiceControllerImpl.ServiceSingletone.Instance.ClearServiceInstance();
                }

                WebServiceControllerImpl.ServiceSingletone.Instance.CreateServiceInstance();

                // Uses the key-only AuthorizationPublic call instead of Authorization.
                WebServiceResponse retVal = WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance().AuthorizationPublic(indetifkey);

                if (retVal != null)
                {
                    if (retVal.Status == 0)
                    {
                        XmlMsgAuthorization msg = (XmlMsgAuthorization)TestHelper.FromXml(retVal.Response, typeof(XmlMsgAuthorization));
                        return retVal;
                    }
                    else
                    {
                        // Here the failing response is returned after the proxy is dropped, so the
                        // caller can read its Status and Description.
                        WebServiceControllerImpl.ServiceSingletone.Instance.ClearServiceInstance();
                        return retVal;
                    }
                } else
                {
                    return retVal;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return null;
        }

        #region Упраление документом

        public WebServiceResponse UploadDoc(string uniqueToken, string fileName, string fileDescription, Byte[] fileBytes, string userSign)
        {
            WebServiceResponse retVal = null;

            try
            {
                // Requires an earlier successful authorization. With no proxy the call is skipped
                // and null is returned, the same result as a failed call.
                if (WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance() != null)
                {
                    retVal = WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance().UploadDoc(uniqueToken, fileName, fileDescription, fileBytes, userSign);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return retVal;
        }

        public WebServiceResponse RegisterDocument(string uniqueToken, string xmlData, string sign, string docType)
        {
            WebServiceResponse retVal = null;

            try
            {
                if (WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance() != null)
                {
                    retVal = WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance().RegisterDocument(uniqueToken, xmlData, sign, docType);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return retVal;
        }

        /// <summary>
        /// Same pattern as the upload: null means no proxy, an exception, or a null result from the
        /// service.
        /// </summary>
        public byte[] GetFile(string uniqueToken, Guid fileID)
        {
            byte[] retVal = null;

            try
            {
                if (WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance() != null)
                {
                    retVal = WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance().GetFile(uniqueToken, fileID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return retVal;
        }

        #endregion

        #endregion
        #region IWebServiceController Members

        public CommonService ServiceReference
        {
            get { return WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance(); }
        }

        public string ServiceURL
        {
            get
            {
                // Gives an empty string rather than null when no proxy exists, such as before
                // authorization or after a failed one.
                if (WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance() != null)
                {
                    return WebServiceControllerImpl.ServiceSingletone.Instance.ServiceInstance().Url;
                }
                else
                {
                    return "";
                }
            }
        }
        #endregion
    }
}
