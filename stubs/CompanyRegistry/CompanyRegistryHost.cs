// Stands in for the company-registry SOAP services called by CyraTia.DataBase.VaalamQuery (001_CyraTia):
//   <base>/ws/search/egrul.server.php  SOAP 1.2, action RequestSearch                (Egrul_RequestSearch)
//   <base>/ws/search/ids.server.php    SOAP 1.2, actions RequestSearch, RequestSet   (Ids_/Ids2_RequestSearch, Ids_RequestSet)
//   <base>/ws/egrul/                   SOAP 1.1, SOAPAction ...#SearchRequest         (Egrul_SearchOrganization[Ex])
// Listens on 127.0.0.1 with HttpListener, checks the <ns1:user login password> header against the accounts
// of companyregistry.txt, searches its companies by the <ns1:everywhere> fields and answers
// <ns1:response><ns1:body><result><record><name/><inn/>... the way VaalamQuery reads it (records by tag name).
// A wrong login, an unknown action or a bad request is answered with a SOAP fault (HTTP 500).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace CompanyRegistryStub
{
    public sealed class CompanyRegistryHost : IDisposable
    {
        public const string SearchNamespace = "http://valaam-info.ru/Search";
        private const string Soap11 = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Soap12 = "http://www.w3.org/2003/05/soap-envelope";

        public const string EgrulPath = "/ws/search/egrul.server.php";
        public const string IdsPath = "/ws/search/ids.server.php";
        public const string NamesPath = "/ws/egrul/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly CompanyData _data;
        // ОГРН компаний, поставленных на контроль (RequestSet), по логину
        private readonly Dictionary<string, HashSet<string>> _watched = new Dictionary<string, HashSet<string>>();
        private Thread _thread;

        public CompanyRegistryHost(int port, string dataFile)
        {
            _data = CompanyData.Load(dataFile);
            BaseUrl = string.Format("http://127.0.0.1:{0}", port);
            _listener.Prefixes.Add(BaseUrl + "/");
        }

        /// <summary>Адрес без пути, например http://127.0.0.1:8093</summary>
        public string BaseUrl { get; private set; }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true, Name = "CompanyRegistry stand-in" };
            _thread.Start();
        }

        public void Dispose()
        {
            if (_listener.IsListening) _listener.Stop();
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                catch (InvalidOperationException) { return; }
                ThreadPool.QueueUserWorkItem(delegate { Handle(ctx); });
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string soapNs = Soap12;
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                if (ctx.Request.HttpMethod != "POST" || !_data.IsServicePath(path))
                {
                    ctx.Response.StatusCode = 404;
                    ctx.Response.Close();
                    return;
                }
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    doc.LoadXml(reader.ReadToEnd());
                soapNs = doc.DocumentElement.NamespaceURI == Soap11 ? Soap11 : Soap12;
                if (doc.DocumentElement.LocalName != "Envelope" || doc.DocumentElement.NamespaceURI != soapNs)
                    throw new SoapFault("Sender", "Ожидается SOAP Envelope");

                XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("env", soapNs);
                ns.AddNamespace("ns1", SearchNamespace);

                XmlElement user = doc.SelectSingleNode("/env:Envelope/env:Header/ns1:user", ns) as XmlElement;
                if (user == null || !_data.CheckAccount(path, user.GetAttribute("login"), user.GetAttribute("password")))
                    throw new SoapFault("Sender", "Неверный логин или пароль");

                string action = GetAction(ctx.Request, soapNs);
                bool ids = path == IdsPath;
                bool known = path == NamesPath ? action == "SearchRequest"
                    : action == "RequestSearch" || (ids && action == "RequestSet");
                if (!known)
                    throw new SoapFault("Sender", "Неизвестное действие: " + action);

                Dictionary<string, string> query = new Dictionary<string, string>();
                foreach (XmlNode field in doc.SelectNodes("/env:Envelope/env:Body/ns1:request/ns1:body/ns1:query/ns1:search/ns1:everywhere/*", ns))
                    if (field.NamespaceURI == SearchNamespace && field.InnerText.Trim().Length > 0)
                        query[field.LocalName] = field.InnerText.Trim();

                List<Company> found;
                try { found = _data.Search(query); }
                catch (ArgumentException e) { throw new SoapFault("Sender", e.Message); }

                HashSet<string> watched = null;
                if (ids)
                {
                    lock (_watched)
                    {
                        string login = user.GetAttribute("login");
                        if (!_watched.TryGetValue(login, out watched))
                            _watched[login] = watched = new HashSet<string>();
                        if (action == "RequestSet")
                            foreach (Company c in found) watched.Add(c.Ogrn);
                        watched = new HashSet<string>(watched);
                    }
                }
                Reply(ctx, soapNs, 200, w => WriteResult(w, found, watched));
            }
            catch (Exception e)
            {
                SoapFault fault = e as SoapFault ?? new SoapFault("Receiver", e.Message);
                try { Reply(ctx, soapNs, 500, w => WriteFault(w, soapNs, fault)); }
                catch { }
            }
        }

        private static string GetAction(HttpListenerRequest request, string soapNs)
        {
            // SOAP 1.2: Content-Type ...; action="http://valaam-info.ru/Search?action=X"; SOAP 1.1: SOAPAction "...#X"
            string value = soapNs == Soap12 ? request.ContentType : request.Headers["SOAPAction"];
            if (value == null) return "";
            int start = soapNs == Soap12 ? value.IndexOf("?action=") : value.LastIndexOf('#');
            if (start < 0) return "";
            start += soapNs == Soap12 ? "?action=".Length : 1;
            int end = value.IndexOf('"', start);
            return (end < 0 ? value.Substring(start) : value.Substring(start, end - start)).Trim();
        }

        private static void WriteResult(XmlWriter w, List<Company> found, HashSet<string> watched)
        {
            w.WriteStartElement("ns1", "response", SearchNamespace);
            w.WriteElementString("ns1", "head", SearchNamespace, "");
            w.WriteStartElement("ns1", "body", SearchNamespace);
            w.WriteStartElement("result");
            w.WriteAttributeString("count", found.Count.ToString());
            foreach (Company c in found)
            {
                w.WriteStartElement("record");
                w.WriteElementString("name", c.Name);
                w.WriteElementString("ogrn", c.Ogrn);
                w.WriteElementString("inn", c.Inn);
                w.WriteElementString("kpp", c.Kpp);
                w.WriteElementString("region", c.Region);
                w.WriteElementString("addr", c.Addr);
                if (watched != null)
                {
                    w.WriteElementString("status", c.Status);
                    w.WriteElementString("monitoring", watched.Contains(c.Ogrn) ? "1" : "0");
                }
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
        }

        private static void WriteFault(XmlWriter w, string soapNs, SoapFault fault)
        {
            w.WriteStartElement("env", "Fault", soapNs);
            if (soapNs == Soap12)
            {
                w.WriteStartElement("env", "Code", soapNs);
                w.WriteElementString("env", "Value", soapNs, "env:" + fault.Code);
                w.WriteEndElement();
                w.WriteStartElement("env", "Reason", soapNs);
                w.WriteStartElement("env", "Text", soapNs);
                w.WriteAttributeString("xml", "lang", null, "ru");
                w.WriteString(fault.Message);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            else
            {
                w.WriteElementString("faultcode", "env:" + (fault.Code == "Sender" ? "Client" : "Server"));
                w.WriteElementString("faultstring", fault.Message);
            }
            w.WriteEndElement();
        }

        private static void Reply(HttpListenerContext ctx, string soapNs, int status, Action<XmlWriter> writeBody)
        {
            MemoryStream m = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(m, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("env", "Envelope", soapNs);
                w.WriteAttributeString("xmlns", "ns1", null, SearchNamespace);
                w.WriteStartElement("env", "Body", soapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = (soapNs == Soap12 ? "application/soap+xml" : "text/xml") + "; charset=utf-8";
            ctx.Response.ContentLength64 = m.Length;
            ctx.Response.OutputStream.Write(m.GetBuffer(), 0, (int)m.Length);
            ctx.Response.Close();
        }

        private sealed class SoapFault : Exception
        {
            public SoapFault(string code, string message) : base(message) { Code = code; }
            public string Code { get; private set; }
        }
    }
}
