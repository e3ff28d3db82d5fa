// Stands in for the company-registry SOAP services called by CyraTia.DataBase.VaalamQuery (001_CyraTia):
// the companies and service accounts they hold, read from companyregistry.txt (tab-separated lines).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CompanyRegistryStub
{
    public sealed class Company
    {
        public string Ogrn, Inn, Kpp, Name, Region, Addr, Status;
    }

    public sealed class CompanyData
    {
        private readonly List<Company> _companies = new List<Company>();
        // путь сервиса -> (логин -> пароль)
        private readonly Dictionary<string, Dictionary<string, string>> _accounts =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public static CompanyData Load(string file)
        {
            CompanyData data = new CompanyData();
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                if (line.Length == 0 || line[0] == '#') continue;
                string[] f = line.Split('\t');
                if (f[0] == "account" && f.Length >= 4)
                {
                    Dictionary<string, string> logins;
                    if (!data._accounts.TryGetValue(f[1], out logins))
                        data._accounts[f[1]] = logins = new Dictionary<string, string>();
                    logins[f[2]] = f[3];
                }
                else if (f[0] == "company" && f.Length >= 8)
                    data._companies.Add(new Company { Ogrn = f[1], Inn = f[2], Kpp = f[3], Name = f[4], Region = f[5], Addr = f[6], Status = f[7] });
                else
                    throw new FormatException("companyregistry: неверная строка: " + line);
            }
            return data;
        }

        public bool IsServicePath(string path)
        {
            return _accounts.ContainsKey(path);
        }

        public bool CheckAccount(string path, string login, string password)
        {
            Dictionary<string, string> logins;
            string pwd;
            return login != null && _accounts.TryGetValue(path, out logins)
                && logins.TryGetValue(login, out pwd) && pwd == password;
        }

        /// <summary>Компании, у которых совпадают все заданные поля (ОГРН, ИНН, КПП точно; наименование, адрес, регион по вхождению)</summary>
        public List<Company> Search(IDictionary<string, string> query)
        {
            List<Company> res = new List<Company>();
            if (query.Count == 0) return res;
            foreach (Company c in _companies)
            {
                bool ok = true;
                foreach (KeyValuePair<string, string> q in query)
                {
                    switch (q.Key)
                    {
                        case "ogrn": ok = c.Ogrn == q.Value; break;
                        case "inn": ok = c.Inn == q.Value; break;
                        case "kpp": ok = c.Kpp == q.Value; break;
                        case "name": ok = Contains(c.Name, q.Value); break;
                        case "addr": ok = Contains(c.Addr, q.Value); break;
                        case "region": ok = c.Region == q.Value || Contains(c.Addr, q.Value); break;
                        default: throw new ArgumentException("Неизвестное поле поиска: " + q.Key);
                    }
                    if (!ok) break;
                }
                if (ok) res.Add(c);
            }
            return res;
        }

        private static bool Contains(string text, string part)
        {
            return text.IndexOf(part, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
