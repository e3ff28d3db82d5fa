// Stands in for the StockService SOAP web service (stockservice.asmx) called by 007_StockExchange.
// Listens on 127.0.0.1 with HttpListener, reads SOAP 1.1 document/literal requests
// (namespace http://stock.example/stock/) and answers each of the 32 operations with
// base64 bytes of a zip archive whose first entry holds DataSet XML with an inline schema
// (or, for GetStockName/GetRtsStockName, the name as a windows-1251 string), the way the
// client's Common.UnZipData/UnPackData read it. The answers are computed by StockData.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace StockServiceStub
{
    public sealed class StockServiceHost : IDisposable
    {
        public const string Namespace = "http://stock.example/stock/";
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly StockData _data;
        private Thread _thread;

        public StockServiceHost(int port, string dataFile)
        {
            _data = StockData.Load(dataFile);
            Url = string.Format("http://127.0.0.1:{0}/stockservice.asmx", port);
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        /// <summary>Адрес сервиса для настройки StockExchange_StockService</summary>
        public string Url { get; private set; }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true, Name = "StockService stand-in" };
            _thread.Start();
        }

        public void Stop()
        {
            if (_listener.IsListening)
                _listener.Stop();
        }

        public void Dispose()
        {
            Stop();
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(Handle, context);
            }
        }

        private void Handle(object state)
        {
            HttpListenerContext context = (HttpListenerContext)state;
            string operation = "";
            try
            {
                XmlDocument request = new XmlDocument();
                request.XmlResolver = null;
                using (Stream body = context.Request.InputStream)
                    request.Load(body);

                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("soap", SoapNamespace);
                XmlElement call = request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
                if (call == null || call.NamespaceURI != Namespace)
                    throw new ArgumentException("Нет вызова операции в пространстве имён " + Namespace);
                operation = call.LocalName;

                Dictionary<string, string> args = new Dictionary<string, string>();
                foreach (XmlNode node in call.ChildNodes)
                    if (node is XmlElement)
                        args[node.LocalName] = node.InnerText;

                byte[] result = Invoke(operation, args);
                Reply(context, 200, string.Format(
                    "<{0}Response xmlns=\"{1}\"><{0}Result>{2}</{0}Result></{0}Response>",
                    operation, Namespace, Convert.ToBase64String(result)));
            }
            catch (Exception ex)
            {
                Reply(context, 500, string.Format(
                    "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>{0}</faultstring></soap:Fault>",
                    System.Security.SecurityElement.Escape(operation + ": " + ex.Message)));
            }
        }

        private static void Reply(HttpListenerContext context, int status, string body)
        {
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                              "<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                              "<soap:Body>" + body + "</soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(envelope);
            try
            {
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
            catch (HttpListenerException)
            {
                // клиент отключился
            }
        }

        /// <summary>
        /// Выполнение операции сервиса: ответ - zip-архив с одним файлом
        /// </summary>
        private byte[] Invoke(string operation, Dictionary<string, string> args)
        {
            switch (operation)
            {
                case "GetStockName":
                case "GetRtsStockName":
                    return Zip(operation + ".txt", Encoding.GetEncoding(1251).GetBytes(_data.GetName(operation, Int(args, "id"))));
                default:
                    return Zip(operation + ".xml", DataSetXml(_data.Answer(operation, args)));
            }
        }

        internal static int Int(Dictionary<string, string> args, string name)
        {
            string value;
            if (!args.TryGetValue(name, out value))
                throw new ArgumentException("Не задан параметр " + name);
            return XmlConvert.ToInt32(value);
        }

        private static byte[] DataSetXml(DataSet ds)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.GetEncoding(1251);
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                    ds.WriteXml(writer, XmlWriteMode.WriteSchema);
                return ms.ToArray();
            }
        }

        private static byte[] Zip(string entryName, byte[] content)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    ZipArchiveEntry entry = archive.CreateEntry(entryName, CompressionLevel.Optimal);
                    using (Stream s = entry.Open())
                        s.Write(content, 0, content.Length);
                }
                return ms.ToArray();
            }
        }
    }
}
