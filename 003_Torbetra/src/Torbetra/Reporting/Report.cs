using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.IO;

namespace Torbetra.Reporting
{
	/// <summary>
	/// Builds XML reports and saves them as XML, HTML or MHtml files.
	/// </summary>
	public class Report
    {
        /// <summary>
        /// Convert any string to HTML string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static String HtmlEncode(String str)
        {
            if (str == null)
            {
                return null;
            }

            int i = -1;
            while ((i = str.IndexOf('&', i + 1)) >= 0)
            { // "&" (bez "#")
                if (str.Length > (i + 1) && str[i + 1] != '#')
                {
                    str = str.Insert(i + 1, "#38;");
                    i += 3;
                }
            }
            str = str.Replace("'", "&#39;");
            str = str.Replace("\"", "&#34;");
            str = str.Replace("<", "&#60;");
            str = str.Replace(">", "&#62;");

            str = str.Replace("\n", "&#10;");
            str = str.Replace("\r", "&#13;");
            str = str.Replace("\t", "&#09;");

            return str;
        }
        /// <summary>
        /// Преобразует строку в формате HTML в обычную строку
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static String HtmlDecode(String str)
        {
            if (str == null)
            {
                return null;
            }
            str = str.Replace("&#10;", "\n");
            str = str.Replace("&#13;", "\r");
            str = str.Replace("&#09;", "\t");
            str = str.Replace("&quot;", "\"");
            str = str.Replace("&#34;", "\"");
            str = str.Replace("&#60;", "<");
            str = str.Replace("&lt;", "<");
            str = str.Replace("&gt;", ">");
            str = str.Replace("&#62;", ">");
            str = str.Replace("&#39;", "'");
            str = str.Replace("&#61;", "=");
            str = str.Replace("&amp;", "&");
            str = str.Replace("&#38;", "&");
            return str;
        }


        public static XmlDocument MakeXmlReportFromCertificateQuery(CyraTia.DataBase.CertificateQuery cert, String title)
        {
            if (cert == null)
            {
                return null;
            }
            XmlDocument xml_doc = new XmlDocument();

            try
            {
                String xml_str =
                    "<?xml version=\"1.0\" encoding=\"windows-1251\" ?> \n"
                    + "<?xml-stylesheet type=\"text/xsl\" href=\"Report.xslt\"?>\n"
                    + "\n"
                    + "<document>\n"
                    + "<upcolontitle left_title=\"" + title + "\" right_title=\"" + DateTime.Now + "\"/>\n";

                String report_str =
                    "<report>\n"
                    + "<title> " + title + "</title>\n"
                    + "<thead>\n<row>\n";

                report_str += "<eth background='GradGray' width='" + 40 + "%'>"
                    + "<s/>" + HtmlEncode("Поле") + "<s/>"
                    + "</eth>\n";

                report_str += "<eth background='GradGray' width='" + 60 + "%'>"
                    + "<s/>" + HtmlEncode("Значение") + "<s/>"
                    + "</eth>\n";

                report_str += "</row>\n</thead>\n<tbody>\n";

                String tbody_str = "";

                tbody_str += "<row>";
                tbody_str += "<etd><s/></etd>";
                tbody_str += "<etd><s/></etd>";
                tbody_str += "</row>";

                tbody_str += AddValueGroup("Контактная информация");
                tbody_str += AddValue("Контактное лицо", cert.Client.ContactPersonName);
                tbody_str += AddValue("Торговая площадка", cert.Client.ContactTradePlatform);
                tbody_str += AddValue("Телефон", cert.Client.ContactTelephone);
                tbody_str += AddValue("Электронный адрес", cert.Client.ContactMail);

                tbody_str += AddValue("", "");
                tbody_str += AddValue("", "");

                tbody_str += AddValueGroup("Сведения об организации");
                tbody_str += AddValue("Название организации (полное)", cert.Client.CompanyFullName);
                tbody_str += AddValue("Название организации (грузополучатель)", cert.Client.CompanyAddresseeName);
                tbody_str += AddValue("Название организации (краткое, 64 символа)", cert.Client.CompanyShortName);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("ИНН", cert.Client.INN);
                tbody_str += AddValue("КПП", cert.Client.KPP);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Юридический адрес", cert.Client.LegalAddress);
                tbody_str += AddValue("Почтовый адрес", cert.Client.PostAddress);
                tbody_str += AddValue("Совпадает с юридическим", cert.Client.EqualPostAndLegal ? "Да" : "Нет");

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Регион", cert.Client.Region);
                tbody_str += AddValue("Телефон", cert.Client.Telephone);
                tbody_str += AddValue("Факс", cert.Client.Fax);
                tbody_str += AddValue("Банк", cert.Client.Bank);
                tbody_str += AddValue("БИК", cert.Client.BIK);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Расчетный счет (№)", cert.Client.SettlementAccount);
                tbody_str += AddValue("Корреспондентский счет (№)", cert.Client.CorrespondentAccount);
                tbody_str += AddValue("Лиц. сч.(№, в УФК и т.п.)", cert.Client.PersonsAccount);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Ф.И.О. Руководителя", cert.Client.ChiefFullName);
                tbody_str += AddValue("Должность руководителя", cert.Client.ChiefPost);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Руководитель действует на основании", cert.Client.ChiefWorksOnTheBasis);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("ОС Windows", cert.Client.OS);
                tbody_str += AddValue("Версия СКЗИ Клиент-Банк", cert.Client.BankClientVersion);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Свидетельство о регистрации", cert.Client.CertificateOfRegistration);
                tbody_str += AddValue("Наименование торговых площадок", cert.TradePlatforms);
                tbody_str += AddValue("Ориентировочная дата торгов", cert.DateOfTenders.ToString("dd.MM.yyyy").Replace(".", "\\"));
                tbody_str += AddValue("Состояние", cert.State.Name);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Количество изготовляемых СКП", cert.CertificateOwners.Count.ToString());

                // Добавление информации о владельцах сертификатов
                int owner_counter = 0;
                foreach (CyraTia.DataBase.CertificateOwner certif_owner in cert.CertificateOwners)
                {
                    owner_counter++;

                    tbody_str += AddValue("", "");
                    tbody_str += AddValue("", "");

                    tbody_str += AddValueGroup("Сведения о владельце ЭЦП: № " + owner_counter.ToString());

                    tbody_str += AddValue("Ф.И.О.", certif_owner.FullName);
                    tbody_str += AddValue("Должность", certif_owner.Post);
                    tbody_str += AddValue("e-Mail", certif_owner.Mail);
                    tbody_str += AddValue("Данные паспорта:", "");
                    tbody_str += AddValue("- Серия", certif_owner.PasportSerial);
                    tbody_str += AddValue("- Номер", certif_owner.PasportNumber);
                    tbody_str += AddValue("- Когда выдан", certif_owner.PasportPutDate.ToString("dd.MM.yyyy").Replace(".", "\\"));
                    tbody_str += AddValue("- Кем выдан", certif_owner.PasportPutOwner);

                    tbody_str += AddValue("", "");
                }
                // Конец добавления информации о владельцах сертификатов

                report_str += tbody_str;
                report_str += "</tbody>\n</report>\n";

                xml_str += report_str;
                xml_str += "<downcolontitle left_title=\".\"/>\n";
                xml_str += "<resources>\n";
                xml_str += "</resources>\n";
                xml_str += "</document>\n";

                try
                {
                    xml_doc.LoadXml(xml_str);
                }
                catch (Exception)
                {
                    xml_doc = null;
                }
            }
            catch (Exception)
            {
                return null;
            }

            return xml_doc;
        }

        private static String AddValue(String name, String value)
        {
            String ret = "";

            ret += "<row>";
            ret += "<etd><s/>" + name + "</etd>";
            ret += "<etd><s/>" + HtmlEncode(value) + "</etd>";
            ret += "</row>";

            return ret;
        }

        private static String AddValueGroup(String name)
        {
            String ret = "";

            ret += "<row>";
            ret += "<etd><s/><b>" + name + "</b></etd>";
            ret += "<etd><s/></etd>";
            ret += "</row>";

            return ret;
        }

        public static XmlDocument MakeXmlReportFromClient(CyraTia.DataBase.Client client, String title)
		{
            if (client == null)
            {
                return null;
            }
            XmlDocument xml_doc = new XmlDocument();

            try
            {
                String xml_str =
                    "<?xml version=\"1.0\" encoding=\"windows-1251\" ?> \n"
                    + "<?xml-stylesheet type=\"text/xsl\" href=\"Report.xslt\"?>\n"
                    + "\n"
                    + "<document>\n"
                    + "<upcolontitle left_title=\"" + title + "\" right_title=\"" + DateTime.Now + "\"/>\n";

                String report_str =
                    "<report>\n"
                    + "<title> " + title + "</title>\n"
                    + "<thead>\n<row>\n";

                report_str += "<eth background='GradGray' width='" + 40 + "%'>"
                    + "<s/>" + HtmlEncode("Поле") + "<s/>"
                    + "</eth>\n";

                report_str += "<eth background='GradGray' width='" + 60 + "%'>"
                    + "<s/>" + HtmlEncode("Значение") + "<s/>"
                    + "</eth>\n";

                report_str += "</row>\n</thead>\n<tbody>\n";

                String tbody_str = "";

                tbody_str += "<row>";
                tbody_str += "<etd><s/></etd>";
                tbody_str += "<etd><s/></etd>";
                tbody_str += "</row>";

                tbody_str += AddValueGroup("Контактная информация");
                tbody_str += AddValue("Контактное лицо", client.ContactPersonName);
                tbody_str += AddValue("Телефон", client.ContactTelephone);
                tbody_str += AddValue("Электронный адрес", client.ContactMail);

                tbody_str += AddValue("", "");
                tbody_str += AddValue("", "");

                tbody_str += AddValueGroup("Сведения об организации");
                tbody_str += AddValue("Название организации (полное)", client.CompanyFullName);
                tbody_str += AddValue("Название организации (грузополучатель)", client.CompanyAddresseeName);
                tbody_str += AddValue("Название организации (краткое, 64 символа)", client.CompanyShortName);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("ИНН", client.INN);
                tbody_str += AddValue("КПП", client.KPP);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Юридический адрес", client.LegalAddress);
                tbody_str += AddValue("Почтовый адрес", client.PostAddress);
                tbody_str += AddValue("Совпадает с юридическим", client.EqualPostAndLegal ? "Да" : "Нет");

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Регион", client.Region);
                tbody_str += AddValue("Телефон", client.Telephone);
                tbody_str += AddValue("Факс", client.Fax);
                tbody_str += AddValue("Банк", client.Bank);
                tbody_str += AddValue("БИК", client.BIK);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Расчетный счет (№)", client.SettlementAccount);
                tbody_str += AddValue("Корреспондентский счет (№)", client.CorrespondentAccount);
                tbody_str += AddValue("Лиц. сч.(№, в УФК и т.п.)", client.PersonsAccount);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Ф.И.О. Руководителя", client.ChiefFullName);
                tbody_str += AddValue("Должность руководителя", client.ChiefPost);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Руководитель действует на основании", client.ChiefWorksOnTheBasis);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("ОС Windows", client.OS);
                tbody_str += AddValue("Версия СКЗИ Клиент-Банк", client.BankClientVersion);

                tbody_str += AddValue("", "");

                tbody_str += AddValue("Свидетельство о регистрации", client.CertificateOfRegistration);

                report_str += tbody_str;
                report_str += "</tbody>\n</report>\n";

                xml_str += report_str;
                xml_str += "<downcolontitle left_title=\".\"/>\n";
                xml_str += "<resources>\n";
                xml_str += "</resources>\n";
                xml_str += "</document>\n";

                try
                {
                    xml_doc.LoadXml(xml_str);
                }
                catch (Exception)
                {
                    xml_doc = null;
                }
            }
            catch (Exception)
            {
                return null;
            }

            return xml_doc;
		}

        /// <summary>
        /// Сохраняет отчет в формате xml
        /// </summary>
        /// <param name="xml_doc"></param>
        /// <param name="file_name"></param>
        /// <returns></returns>
        public static Boolean SaveReportAsXmlFile(XmlDocument xml_doc, String file_name)
        {
            if (xml_doc == null)
            {
                return false;
            }

            // Убирание возможных '\r' и '\n' в формат HTML "<br/>"
            String s = xml_doc.OuterXml;
            s = s.Replace("\r\n", "<br/>");
            s = s.Replace("\n", "<br/>");
            s = s.Replace("\r", "<br/>");
            xml_doc.LoadXml(s);

            try
            {
                xml_doc.Save(file_name);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Сохраняет отчет в формате html
        /// </summary>
        /// <param name="xml_doc"></param>
        /// <param name="file_name"></param>
        /// <returns></returns>
        public static Boolean SaveReportAsHtmlFile(XmlDocument xml_doc, String file_name)
        {
            if (xml_doc == null)
            {
                return false;
            }

            // Убирание возможных '\r' и '\n' в формат HTML "<br/>"
            String xml_str = xml_doc.OuterXml;
            xml_str = xml_str.Replace("\r\n", "<br/>");
            xml_str = xml_str.Replace("\n", "<br/>");
            xml_str = xml_str.Replace("\r", "<br/>");
            xml_doc.LoadXml(xml_str);

            try
            {
                XslTransform xslt = new XslTransform();

                Stream stream = typeof(Report).Assembly.GetManifestResourceStream("CyviRix.Reporting.HtmlReport.xslt");
                XmlTextReader xslt_reader = new XmlTextReader(stream);

                xslt.Load(xslt_reader);

                StreamWriter file = new StreamWriter(file_name);

                xslt.Transform(xml_doc, null, file, null);

                file.Close();

                return true;
            }
            catch (Exception e)
            {
                Torbetra.Windows.Forms.ExceptionsHandler.Exception(null, e);
                return false;
            }
        }
        /// <summary>
        /// Сохраняет отчет в формате MHtml
        /// </summary>
        /// <param name="xml_doc"></param>
        /// <param name="file_name"></param>
        /// <returns></returns>
        public static Boolean SaveReportAsMHtmlFile(XmlDocument xml_doc, String file_name)
        {
            if (xml_doc == null)
            {
                return false;
            }

            // Убирание возможных '\r' и '\n' в формат HTML "<br/>"
            String xml_str = xml_doc.OuterXml;
            xml_str = xml_str.Replace("\r\n", "<br/>");
            xml_str = xml_str.Replace("\n", "<br/>");
            xml_str = xml_str.Replace("\r", "<br/>");
            xml_doc.LoadXml(xml_str);

            try
            {
                XslTransform xslt = new XslTransform();

                Stream stream = typeof(Report).Assembly.GetManifestResourceStream("WorkTracer.Reporting.MHtmlReport.xslt");
                XmlTextReader xslt_reader = new XmlTextReader(stream);

                xslt.Load(xslt_reader);

                StreamWriter file = new StreamWriter(file_name);

                xslt.Transform(xml_doc, null, file, null);

                file.Close();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static XmlNode GetXmlNode(XmlDocument xml_doc, String path)
        {
            if (xml_doc == null)
            {
                return null;
            }

            XmlNode work_node = null;
            for (int i = 0; i < xml_doc.ChildNodes.Count; i++)
            {
                if (xml_doc.ChildNodes[i].Name == "document")
                {
                    work_node = xml_doc.ChildNodes[i];
                    break;
                }
            }

            if (work_node == null)
            {
                return null;
            }

            if (path == null || path.Length == 0)
            {
                return work_node;
            }

            // Получение первого имени узла
            char[] ch_arr = { '\\', '/' };
            String[] s_arr = path.Split(ch_arr); // s_arr[0] - первое имя узла (может быть  [""])

            foreach (String s in s_arr)
            {
                if (s.Length > 0)
                {
                    bool flag = false;
                    for (int i = 0; i < work_node.ChildNodes.Count; i++)
                    {
                        if (work_node.ChildNodes[i].Name == s)
                        {
                            flag = true;
                            work_node = work_node.ChildNodes[i];
                            break;
                        }
                    }
                    if (!flag)
                    {
                        return null;
                    }
                }
            }

            return work_node;
        }

        private static XmlNode GetXmlNode(XmlNode nod, String path)
        {
            if (nod == null)
            {
                return null;
            }

            if (path == null || path.Length == 0)
            {
                return nod;
            }

            // Получение первого имени узла
            char[] ch_arr = { '\\', '/' };
            String[] s_arr = path.Split(ch_arr); // s_arr[0] - первое имя узла (может быть  [""])

            foreach (String s in s_arr)
            {
                if (s.Length > 0)
                {
                    bool flag = false;
                    for (int i = 0; i < nod.ChildNodes.Count; i++)
                    {
                        if (nod.ChildNodes[i].Name == s)
                        {
                            flag = true;
                            nod = nod.ChildNodes[i];
                            break;
                        }
                    }
                    if (!flag)
                    {
                        return null;
                    }
                }
            }

            return nod;
        }

        private static String GetNodeValue(XmlDocument xml_doc, String path)
        {
            XmlNode nod = GetXmlNode(xml_doc, path);
            if (nod == null)
            {
                return null;
            }

            return nod.InnerText;
        }

        private static String GetNodeValue(XmlNode node, String path)
        {
            XmlNode nod = GetXmlNode(node, path);
            if (nod == null)
            {
                return null;
            }

            return nod.InnerText;
        }

        private static String GetNodeAttribute(XmlDocument xml_doc, String path, String attr_name)
        {
            if (xml_doc == null || path == null || attr_name == null)
            {
                return null;
            }
            XmlNode nod = GetXmlNode(xml_doc, path);
            if (nod == null)
            {
                return null;
            }

            if (nod.Attributes[attr_name] != null && nod.Attributes[attr_name].Value != null)
            {
                return nod.Attributes[attr_name].Value;
            }

            return null;
        }
    }
}
