/*
 * Client for SOAP search services whose endpoints and accounts come from appSettings. Each public
 * instance method packs a Command value and its string arguments into an object array and hands it
 * to Run from BaseQuery. RunLocal unpacks that array by position and calls the matching *_Local
 * builder, so argument order must match in both places. Builders assemble the request body as XML
 * text with every value escaped. The *_ExecFunction methods wrap the body in a SOAP envelope
 * carrying a login and password, post it as UTF-8 with WebClient, and return the raw response
 * text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Web;
using System.Data;
using System.Net;

using System.Xml;

namespace CyraTia.DataBase {
	[Serializable]
	public class VaalamQuery : BaseQuery {
		public VaalamQuery() { }
		public VaalamQuery(SerializationInfo info, StreamingContext context) : base(info, context) { }

		private static object lock_VaalamQuery = new object();

		/// <summary>
		/// SecurityElement.Escape turns &lt;, &gt;, &amp;, double quote and apostrophe into
		/// entities, so a value stays plain text inside an element or attribute. For example,
		/// A&amp;B becomes A&amp;amp;B.
		/// </summary>
		private static string XmlText(string value) {
			return System.Security.SecurityElement.Escape(value);
		}

		// адреса сервисов и учётные записи: appSettings Vaalam*
		private static string Setting(string key) {
			// A missing key yields null. Escape passes null through, and concatenation then writes
			// an empty attribute value.
			return System.Configuration.ConfigurationManager.AppSettings[key];
		}

		/// <summary>
		/// The value stored at index 0 of the request array, which RunLocal switches on.
		/// </summary>
		private enum Command {
			Egrul_RequestSearch,
			Egrul_SearchOrganization,
			Ids_RequestSearch,
			Ids2_RequestSearch,
			Ids_RequestSet
		}

		public override object RunLocal(object _obj) {
			// A null argument gives null instead of a cast failure.
			if (_obj == null) return null;
			object[] o = (object[])_obj;
			// Arguments are read at fixed positions after the command: three strings for the
			// searches, two for Ids_RequestSet, and six for Egrul_SearchOrganization in the order
			// name, inn, kpp, ogrn, region, addr.
			switch ((Command)o[0]) {
				case Command.Ids_RequestSearch: return Ids_RequestSearch_Local((string)o[1], (string)o[2], (string)o[3]);
				case Command.Ids2_RequestSearch: return Ids2_RequestSearch_Local((string)o[1], (string)o[2], (string)o[3]);
				case Command.Ids_RequestSet: return Ids_RequestSet_Local((string)o[1], (string)o[2]);
				case Command.Egrul_RequestSearch: return Egrul_RequestSearch_Local((string)o[1], (string)o[2], (string)o[3]);
				case Command.Egrul_SearchOrganization: return Egrul_SearchOrganization_Local((string)o[1], (string)o[2], (string)o[3], (string)o[4], (string)o[5], (string)o[6]);
			}
			// Reached for any Command value without a case.
			return null;
		}

		public string Egrul_RequestSearch(string ogrn, string inn, string name) {
			string res = (string)Run(new object[] { Command.Egrul_RequestSearch, ogrn, inn, name });
			return res;
		}
		public string Egrul_SearchOrganization(string name, string inn, string kpp, string ogrn, string region, string addr) {
			string res = (string)Run(new object[] { Command.Egrul_SearchOrganization, name, inn, kpp, ogrn, region, addr });
			return res;
		}
		public bool Egrul_SearchOrganizationEx(ref string name, ref string inn, ref string kpp, ref string ogrn, ref string region, ref string addr) {
			// Sends exactly the same request as Egrul_SearchOrganization; only the handling of the
			// response differs.
			string res = (string)Run(new object[] { Command.Egrul_SearchOrganization, name, inn, kpp, ogrn, region, addr });

			XmlDocument doc = new XmlDocument();
			// With no resolver, LoadXml does not fetch external DTDs or entities referenced by the
			// response.
			doc.XmlResolver = null;
			doc.LoadXml(res);

			XmlNamespaceManager xmlnsManage = new XmlNamespaceManager(doc.NameTable);
			xmlnsManage.AddNamespace("ns1", "http://valaam-info.ru/Search");
			xmlnsManage.AddNamespace("env", "http://www.w3.org/2003/05/soap-envelope");

			// Matches elements whose full name as written is record, in document order.
			XmlNodeList nodalist = doc.GetElementsByTagName("record");
			foreach (XmlNode recordnode in nodalist) {
				// A field is copied only when its child element exists and has text. A record
				// without some field leaves the caller's value unchanged, and region is never
				// overwritten.
				if (recordnode["name"] != null && !String.IsNullOrEmpty(recordnode["name"].InnerText)) name = recordnode["name"].InnerText;
				if (recordnode["addr"] != null && !String.IsNullOrEmpty(recordnode["addr"].InnerText)) addr = recordnode["addr"].InnerText;
				if (recordnode["ogrn"] != null && !String.IsNullOrEmpty(recordnode["ogrn"].InnerText)) ogrn = recordnode["ogrn"].InnerText;
				if (recordnode["inn"] != null && !String.IsNullOrEmpty(recordnode["inn"].InnerText)) inn = recordnode["inn"].InnerText;
				if (recordnode["kpp"] != null && !String.IsNullOrEmpty(recordnode["kpp"].InnerText)) kpp = recordnode["kpp"].InnerText;
				// Only the first record is used, since returning here ends the loop. With no
				// record elements the method returns false and every ref argument keeps its input.
				return true;
			}
			return false;
		}
		public string Ids_RequestSearch(string ogrn, string inn, string name) {
			string res = (string)Run(new object[] { Command.Ids_RequestSearch, ogrn, inn, name });
			return res;
		}
		public string Ids2_RequestSearch(string ogrn, string inn, string name) {
			string res = (string)Run(new object[] { Command.Ids2_RequestSearch, ogrn, inn, name });
			return res;
		}
		public string Ids_RequestSet(string ogrn, string inn) {
			string res = (string)Run(new object[] { Command.Ids_RequestSet, ogrn, inn });
			return res;
		}

		/// <summary>
		/// Sends a single criterion chosen by priority: ogrn if non-empty, otherwise inn, otherwise
		/// name. With ogrn empty, inn 123 and name X, the body holds only
		/// &lt;ns1:inn&gt;123&lt;/ns1:inn&gt;. With all three empty, the everywhere element has no
		/// children.
		/// </summary>
		static string Egrul_RequestSearch_Local(string ogrn, string inn, string name) {
			string body = "";
			body += "<ns1:request><ns1:head /><ns1:body>";

			body += "<ns1:query><ns1:search><ns1:everywhere>";

			if (!String.IsNullOrEmpty(ogrn)) {
				body += "<ns1:ogrn>" + XmlText(ogrn) + "</ns1:ogrn>";
			} else
			if (!String.IsNullOrEmpty(inn)) {
				body += "<ns1:inn>" + XmlText(inn) + "</ns1:inn>";
			} else
			if (!String.IsNullOrEmpty(name)) {
				body += "<ns1:name>" + XmlText(name) + "</ns1:name>";
			}
			body += "</ns1:everywhere></ns1:search></ns1:query>";

			body += "</ns1:body></ns1:request>";
			return Egrul_ExecFunction("RequestSearch", body);
		}
		/// <summary>
		/// Unlike the RequestSearch builders, this adds every non-empty argument, so criteria
		/// combine. It emits only the query element, because Egrul_names_ExecFunction adds the
		/// request and body wrappers itself.
		/// </summary>
		public static string Egrul_SearchOrganization_Local(string name, string inn, string kpp, string ogrn, string region, string addr) {
			string body = "";
			body += "<ns1:query>\r\n<ns1:search>\r\n<ns1:everywhere>\r\n";
			if (!String.IsNullOrEmpty(name)) body += "<ns1:name>" + XmlText(name) + "</ns1:name>\r\n";
			if (!String.IsNullOrEmpty(inn)) body += "<ns1:inn>" + XmlText(inn) + "</ns1:inn>\r\n";
			if (!String.IsNullOrEmpty(kpp)) body += "<ns1:kpp>" + XmlText(kpp) + "</ns1:kpp>\r\n";
			if (!String.IsNullOrEmpty(ogrn)) body += "<ns1:ogrn>" + XmlText(ogrn) + "</ns1:ogrn>\r\n";
			if (!String.IsNullOrEmpty(addr)) body += "<ns1:addr>" + XmlText(addr) + "</ns1:addr>\r\n";
			if (!String.IsNullOrEmpty(region)) body += "<ns1:region>" + XmlText(region) + "</ns1:region>\r\n";
			// Elements appear in the order name, inn, kpp, ogrn, addr, region, which differs from
			// the parameter order.
			body += "</ns1:everywhere>\r\n</ns1:search>\r\n</ns1:query>\r\n";
			return Egrul_names_ExecFunction(body);
		}
		/// <summary>
		/// Builds the same body as Egrul_RequestSearch_Local; only the endpoint differs, through
		/// Ids_ExecFunction.
		/// </summary>
		static string Ids_RequestSearch_Local(string ogrn, string inn, string name) {
			string body = "";
			body += "<ns1:request><ns1:head /><ns1:body>";

			body += "<ns1:query><ns1:search><ns1:everywhere>";

			if (!String.IsNullOrEmpty(ogrn)) {
				body += "<ns1:ogrn>" + XmlText(ogrn) + "</ns1:ogrn>";
			} else
			if (!String.IsNullOrEmpty(inn)) {
				body += "<ns1:inn>" + XmlText(inn) + "</ns1:inn>";
			} else
			if (!String.IsNullOrEmpty(name)) {
				body += "<ns1:name>" + XmlText(name) + "</ns1:name>";
			}
			body += "</ns1:everywhere></ns1:search></ns1:query>";

			body += "</ns1:body></ns1:request>";
			return Ids_ExecFunction("RequestSearch", body);
		}
		/// <summary>
		/// Same body once more, sent through Ids2_ExecFunction and therefore under the Ids2
		/// account.
		/// </summary>
		static string Ids2_RequestSearch_Local(string ogrn, string inn, string name) {
			string body = "";
			body += "<ns1:request><ns1:head /><ns1:body>";

			body += "<ns1:query><ns1:search><ns1:everywhere>";

			if (!String.IsNullOrEmpty(ogrn)) {
				body += "<ns1:ogrn>" + XmlText(ogrn) + "</ns1:ogrn>";
			} else
			if (!String.IsNullOrEmpty(inn)) {
				body += "<ns1:inn>" + XmlText(inn) + "</ns1:inn>";
			} else
			if (!String.IsNullOrEmpty(name)) {
				body += "<ns1:name>" + XmlText(name) + "</ns1:name>";
			}
			body += "</ns1:everywhere></ns1:search></ns1:query>";

			body += "</ns1:body></ns1:request>";
			return Ids2_ExecFunction("RequestSearch", body);
		}
		/// <summary>
		/// Has no name fallback. When ogrn is empty the inn element is always written, even if inn
		/// is empty as well. The body goes to the RequestSet function instead of RequestSearch.
		/// </summary>
		public string Ids_RequestSet_Local(string ogrn, string inn) {
			string body = "";
			body += "<ns1:request><ns1:head /><ns1:body>";

			body += "<ns1:query><ns1:search><ns1:everywhere>";

			if (!String.IsNullOrEmpty(ogrn)) {
				body += "<ns1:ogrn>" + XmlText(ogrn) + "</ns1:ogrn>";
			} else {
				body += "<ns1:inn>" + XmlText(inn) + "</ns1:inn>";
			}
			body += "</ns1:everywhere></ns1:search></ns1:query>";

			body += "</ns1:body></ns1:request>";
			return Ids_ExecFunction("RequestSet", body);
		}


		/// <summary>
		/// Builds a SOAP 1.2 envelope: the function name travels as the action parameter of
		/// Content-Type, not in a SOAPAction header. The body is inserted unescaped, so it must
		/// already be well-formed XML, which the builders achieve by escaping each value.
		/// </summary>
		public static string Egrul_ExecFunction(string function, string body) {
			WebClient wc = new WebClient();
			wc.Headers.Add("User-Agent", "PHP-SOAP/5.2.11");
			// Removing the header first leaves a single Content-Type value. Otherwise Add would
			// append to an existing entry.
			wc.Headers.Remove("Content-Type");
			wc.Headers.Add("Content-Type", "application/soap+xml; charset=utf-8; action=\"http://valaam-info.ru/Search?action=" + function + "\"");

			string s = @"<?xml version=""1.0"" encoding=""UTF-8""?><env:Envelope xmlns:env=""http://www.w3.org/2003/05/soap-envelope"" xmlns:ns1=""http://valaam-info.ru/Search""><env:Header><ns1:user login=""" + XmlText(Setting("VaalamSearchLogin")) + @""" password=""" + XmlText(Setting("VaalamSearchPassword")) + @"""/></env:Header><env:Body>" + body + "</env:Body></env:Envelope>";

			byte[] buffer = System.Text.Encoding.UTF8.GetBytes(s);
			// UploadData posts the bytes and returns the response body. An error HTTP status
			// throws WebException instead of returning text.
			byte[] b = wc.UploadData(Setting("VaalamEgrulUrl"), buffer);
			// The response is always decoded as UTF-8, whatever charset the service declares.
			string str = System.Text.Encoding.UTF8.GetString(b);
			return str;
		}
		/// <summary>
		/// Same envelope and search account as Egrul_ExecFunction, posted to the VaalamIdsUrl
		/// endpoint instead.
		/// </summary>
		public static string Ids_ExecFunction(string function, string body) {
			WebClient wc = new WebClient();
			wc.Headers.Add("User-Agent", "PHP-SOAP/5.2.11");
			wc.Headers.Remove("Content-Type");
			wc.Headers.Add("Content-Type", "application/soap+xml; charset=utf-8; action=\"http://valaam-info.ru/Search?action=" + function + "\"");

			string s = @"<?xml version=""1.0"" encoding=""UTF-8""?><env:Envelope xmlns:env=""http://www.w3.org/2003/05/soap-envelope"" xmlns:ns1=""http://valaam-info.ru/Search""><env:Header><ns1:user login=""" + XmlText(Setting("VaalamSearchLogin")) + @""" password=""" + XmlText(Setting("VaalamSearchPassword")) + @"""/></env:Header><env:Body>" + body + "</env:Body></env:Envelope>";

			byte[] buffer = System.Text.Encoding.UTF8.GetBytes(s);
			byte[] b = wc.UploadData(Setting("VaalamIdsUrl"), buffer);
			string str = System.Text.Encoding.UTF8.GetString(b);
			return str;
		}
		/// <summary>
		/// Differs from Ids_ExecFunction only in the account: it uses the Ids2 login and password
		/// but the same VaalamIdsUrl endpoint.
		/// </summary>
		public static string Ids2_ExecFunction(string function, string body) {
			WebClient wc = new WebClient();
			wc.Headers.Add("User-Agent", "PHP-SOAP/5.2.11");
			wc.Headers.Remove("Content-Type");
			wc.Headers.Add("Content-Type", "application/soap+xml; charset=utf-8; action=\"http://valaam-info.ru/Search?action=" + function + "\"");

			string s = @"<?xml version=""1.0"" encoding=""UTF-8""?><env:Envelope xmlns:env=""http://www.w3.org/2003/05/soap-envelope"" xmlns:ns1=""http://valaam-info.ru/Search""><env:Header><ns1:user login=""" + XmlText(Setting("VaalamIds2Login")) + @""" password=""" + XmlText(Setting("VaalamIds2Password")) + @"""/></env:Header><env:Body>" + body + "</env:Body></env:Envelope>";

			byte[] buffer = System.Text.Encoding.UTF8.GetBytes(s);
			byte[] b = wc.UploadData(Setting("VaalamIdsUrl"), buffer);
			string str = System.Text.Encoding.UTF8.GetString(b);
			return str;
		}

		/// <summary>
		/// Uses the SOAP 1.1 form instead, with a text/xml content type, a fixed SOAPAction header
		/// and the separate names account. The builder's query is wrapped in request and body
		/// elements here.
		/// </summary>
		public static string Egrul_names_ExecFunction(string body) {
			WebClient wc = new WebClient();
			wc.Headers.Add("User-Agent", "PHP-SOAP/5.2.11");
			wc.Headers.Remove("Content-Type");
			wc.Headers.Add("Content-Type", "text/xml; charset=utf-8");
			wc.Headers.Add("SOAPAction", "\"http://valaam-info.ru/Search#SearchRequest\"");

			// The CRLF line breaks and trailing spaces are part of the posted text.
			string s = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n" +
				"<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ns1=\"http://valaam-info.ru/Search\">\r\n" +
				"<SOAP-ENV:Header>\r\n" +
				"<ns1:user login=\"" + XmlText(Setting("VaalamNamesLogin")) + "\" password=\"" + XmlText(Setting("VaalamNamesPassword")) + "\"/>\r\n" +
				"\r\n" +
				"</SOAP-ENV:Header>\r\n" +
				"<SOAP-ENV:Body>\r\n" +
				"<ns1:request>\r\n" +
				"<ns1:body>\r\n" +
				body + "</ns1:body>\r\n" +
				"</ns1:request>\r\n" +
				"</SOAP-ENV:Body>\r\n" +
				"</SOAP-ENV:Envelope>                    \r\n";
			byte[] buffer = System.Text.Encoding.UTF8.GetBytes(s);
			byte[] b = wc.UploadData(Setting("VaalamNamesUrl"), buffer);
			string str = System.Text.Encoding.UTF8.GetString(b);
			return str;
		}

	}


}
