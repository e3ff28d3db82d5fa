// Stand-in for the registration SOAP web service (CommonService, SOAP 1.1, document/literal,
// namespace http://tempuri.org/) that 006 NorleRen calls: Authorization, AuthorizationPublic,
// UploadDoc, RegisterDocument, GetFile. Written from the client's proxy and reply classes.
// Keys and users come from <dataDir>/accounts.xml; uploaded files go to <dataDir>/files,
// registered documents to <dataDir>/documents. Signatures (detached CMS in Base64 over the
// UTF-16LE bytes of the signed text) are checked with SignedCms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace RegistrationService
{
    public class RegistrationServer : IDisposable
    {
        private const string ServiceNs = "http://tempuri.org/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";

        private readonly HttpListener listener = new HttpListener();
        private readonly string dataDir;
        private readonly Dictionary<string, XmlElement> sessions = new Dictionary<string, XmlElement>();
        private Thread thread;

        public RegistrationServer(int port, string dataDir)
        {
            this.dataDir = dataDir;
            Url = "http://127.0.0.1:" + port + "/CommonService.asmx";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public string Url { get; private set; }

        public void Start()
        {
            Directory.CreateDirectory(Path.Combine(dataDir, "files"));
            Directory.CreateDirectory(Path.Combine(dataDir, "documents"));
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            byte[] reply;
            try
            {
                XmlDocument request = new XmlDocument();
                request.PreserveWhitespace = true;
                using (XmlTextReader reader = new XmlTextReader(context.Request.InputStream))
                {
                    // keeps "\r\n" in the texts as sent, so signatures over them still match
                    reader.Normalization = false;
                    request.Load(reader);
                }

                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("soap", SoapNs);
                XmlElement call = request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
                if (call == null)
                    throw new InvalidOperationException("No SOAP 1.1 Body in the request");

                Dictionary<string, string> args = new Dictionary<string, string>();
                foreach (XmlNode node in call.ChildNodes)
                {
                    XmlElement arg = node as XmlElement;
                    if (arg != null)
                        args[arg.LocalName] = arg.GetAttribute("nil", XsiNs) == "true" ? null : arg.InnerText;
                }

                object result;
                lock (sessions)
                {
                    result = Dispatch(call.LocalName, args);
                }
                reply = Envelope(call.LocalName, result);
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                reply = Fault(ex.Message);
                context.Response.StatusCode = 500;
            }

            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.OutputStream.Close();
        }

        private object Dispatch(string operation, Dictionary<string, string> args)
        {
            switch (operation)
            {
                case "Authorization":
                    return Authorization(Arg(args, "key"), Arg(args, "login"), Arg(args, "password"));
                case "AuthorizationPublic":
                    return AuthorizationPublic(Arg(args, "key"));
                case "UploadDoc":
                    string bytes = Arg(args, "fileBytes");
                    return UploadDoc(Arg(args, "uniqueToken"), Arg(args, "fileName"), Arg(args, "fileDescription"),
                                     bytes == null ? new byte[0] : Convert.FromBase64String(bytes), Arg(args, "userSign"));
                case "RegisterDocument":
                    return RegisterDocument(Arg(args, "uniqueToken"), Arg(args, "xmlData"), Arg(args, "sign"), Arg(args, "docType"));
                case "GetFile":
                    return GetFile(Arg(args, "uniqueToken"), new Guid(Arg(args, "fileID")));
            }
            throw new InvalidOperationException("Unknown operation " + operation);
        }

        private static string Arg(Dictionary<string, string> args, string name)
        {
            string value;
            return args.TryGetValue(name, out value) ? value : null;
        }

        private XmlDocument Accounts()
        {
            XmlDocument accounts = new XmlDocument();
            accounts.Load(Path.Combine(dataDir, "accounts.xml"));
            return accounts;
        }

        private Response Authorization(string key, string login, string password)
        {
            string hash = Md5Hex(password ?? string.Empty);
            foreach (XmlElement account in Accounts().SelectNodes("/accounts/account"))
            {
                if (account.GetAttribute("key") == key && account.GetAttribute("login") == login &&
                    string.Equals(account.GetAttribute("password"), hash, StringComparison.OrdinalIgnoreCase))
                {
                    return Authorized(account);
                }
            }
            return new Response(1, "Ошибка авторизации: неверный ключ, логин или пароль", string.Empty);
        }

        private Response AuthorizationPublic(string key)
        {
            foreach (XmlElement publicKey in Accounts().SelectNodes("/accounts/publickey"))
            {
                if (!string.IsNullOrEmpty(key) && publicKey.GetAttribute("key") == key)
                    return Authorized(publicKey);
            }
            return new Response(1, "Ошибка авторизации: неверный ключ", string.Empty);
        }

        private Response Authorized(XmlElement account)
        {
            string token = Guid.NewGuid().ToString();
            sessions[token] = account;
            XElement authorization = new XElement("Authorization",
                new XElement("INN", account.GetAttribute("inn")),
                new XElement("KPP", account.GetAttribute("kpp")),
                new XElement("buFullName", account.GetAttribute("buFullName")),
                new XElement("buID", account.GetAttribute("buID")),
                new XElement("UniqueToken", token),
                new XElement("PersonFullName", account.GetAttribute("personFullName")));
            return new Response(0, "OK", authorization.ToString());
        }

        private Response UploadDoc(string token, string fileName, string description, byte[] content, string sign)
        {
            if (token == null || !sessions.ContainsKey(token))
                return new Response(2, "Сессия не найдена: выполните авторизацию", string.Empty);

            // the client signs the Base64 of the hex SHA-256 of the file text (cp1251 read as UTF-16LE)
            if (!string.IsNullOrEmpty(sign) && !SignatureValid(ClientFileHash(content), sign))
                return new Response(3, "Подпись файла не прошла проверку", string.Empty);

            Guid id = Guid.NewGuid();
            string path = Path.Combine(Path.Combine(dataDir, "files"), id.ToString());
            File.WriteAllBytes(path + ".dat", content);
            new XElement("file", new XElement("name", fileName), new XElement("description", description),
                         new XElement("sign", sign)).Save(path + ".xml");

            XElement file = new XElement("File", new XElement("FileID", id), new XElement("FileGUID", id));
            return new Response(0, "OK", file.ToString());
        }

        private Response RegisterDocument(string token, string xmlData, string sign, string docType)
        {
            if (token == null || !sessions.ContainsKey(token))
                return new Response(2, "Сессия не найдена: выполните авторизацию", string.Empty);
            if (string.IsNullOrEmpty(sign) || !SignatureValid(xmlData ?? string.Empty, sign))
                return new Response(3, "Подпись документа не прошла проверку", string.Empty);
            try
            {
                new XmlDocument().LoadXml(xmlData);
            }
            catch (XmlException ex)
            {
                return new Response(4, "Документ не является корректным XML: " + ex.Message, string.Empty);
            }

            string documents = Path.Combine(dataDir, "documents");
            int docId = Directory.GetFiles(documents, "*.xml").Length + 1;
            File.WriteAllText(Path.Combine(documents, docId + ".xml"), xmlData, Encoding.UTF8);
            File.WriteAllText(Path.Combine(documents, docId + ".sig"), sign);
            File.WriteAllText(Path.Combine(documents, docId + ".type"), docType ?? string.Empty);

            XElement messages = new XElement("Messages", new XElement("Message",
                new XElement("ResultMessage", "Документ " + docType + " зарегистрирован"),
                new XElement("ResultObjectID", docId),
                new XElement("DocID", docId)));
            return new Response(0, "OK", messages.ToString());
        }

        private byte[] GetFile(string token, Guid fileId)
        {
            string path = Path.Combine(Path.Combine(dataDir, "files"), fileId + ".dat");
            if (token == null || !sessions.ContainsKey(token) || !File.Exists(path))
                return null;
            return File.ReadAllBytes(path);
        }

        private static string ClientFileHash(byte[] content)
        {
            string text = Encoding.GetEncoding(1251).GetString(content);
            using (SHA256 sha = SHA256.Create())
            {
                string hex = BitConverter.ToString(sha.ComputeHash(Encoding.Unicode.GetBytes(text))).Replace("-", string.Empty);
                return Convert.ToBase64String(Encoding.ASCII.GetBytes(hex));
            }
        }

        private static bool SignatureValid(string signedText, string sign)
        {
            try
            {
                SignedCms cms = new SignedCms(new ContentInfo(Encoding.Unicode.GetBytes(signedText)), true);
                cms.Decode(Convert.FromBase64String(sign));
                cms.CheckSignature(true);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static string Md5Hex(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.GetEncoding(1251).GetBytes(text))).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        private static byte[] Envelope(string operation, object result)
        {
            return Write(writer =>
            {
                writer.WriteStartElement(operation + "Response", ServiceNs);
                if (result == null)
                {
                    // no file: the result element is left out, which the client reads as null
                    writer.WriteEndElement();
                    return;
                }
                writer.WriteStartElement(operation + "Result", ServiceNs);
                Response response = result as Response;
                if (response != null)
                {
                    writer.WriteElementString("Status", ServiceNs, response.Status.ToString());
                    writer.WriteElementString("Description", ServiceNs, response.Description);
                    writer.WriteElementString("Response", ServiceNs, response.Text);
                }
                else
                {
                    writer.WriteString(Convert.ToBase64String((byte[])result));
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            });
        }

        private static byte[] Fault(string message)
        {
            return Write(writer =>
            {
                writer.WriteStartElement("soap", "Fault", SoapNs);
                writer.WriteElementString("faultcode", "soap:Client");
                writer.WriteElementString("faultstring", message);
                writer.WriteEndElement();
            });
        }

        private static byte[] Write(Action<XmlWriter> body)
        {
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteAttributeString("xmlns", "xsi", null, XsiNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                body(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            return stream.ToArray();
        }

        private class Response
        {
            public Response(int status, string description, string text)
            {
                Status = status;
                Description = description;
                Text = text;
            }

            public int Status;
            public string Description;
            public string Text;
        }
    }
}
