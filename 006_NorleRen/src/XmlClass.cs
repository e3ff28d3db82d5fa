/*
 * Holds the registration form data of a customer organization and of a contact person, validates
 * some fields in their setters, renders each object as an XML fragment and reports whether all
 * required fields are filled. Each class fills its static XmlContent template with string.Format
 * and escapes entered values with SecurityElement.Escape. Escape returns null for null, so unset
 * fields come out as empty elements. Validating setters throw InvalidCustomerDataException with a
 * message, a hint and the current time before assigning, so a rejected value leaves the previous
 * one in place.
 */
#define TRACE

using System.Text.RegularExpressions;

namespace NorleRen
{
    using System;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [Serializable]
    [XmlRoot(ElementName = "customer")]
    public class Customer : IXmlContentSource
    {

        /// <summary>
        /// These fixed statement texts are set once in the constructor and written into the XML
        /// unescaped, so they must stay free of &lt;, &gt; and &amp; characters.
        /// </summary>
        [Consulting("Заявление заказчика на регистрацию", true, true)]
        public readonly string description;

        [Consulting("Заявление о присоединении к Регламенту системы", true, true)]
        public readonly string descriptionlink;
        
        /// <summary>
        /// Placeholders 0 to 13 must line up with the argument order in XmlString, and the three
        /// enums are written as their integer values.
        /// </summary>
        public static string XmlContent = "<customer>\r\n"+
                                          "<description>{0}</description>\r\n"+
                                          "<descriptionlink>{1}</descriptionlink>\r\n"+
                                          "<kind>{2}</kind>\r\n"+
                                          "<level>{3}</level>\r\n"+
                                          "<type>{4}</type>\r\n"+
                                          "<inn>{5}</inn>\r\n"+
                                          "<kpp>{6}</kpp>\r\n" +
                                          "<ogrn>{7}</ogrn>\r\n" +
                                          "<fullname>{8}</fullname>\r\n" +
                                          "<nickname>{9}</nickname>\r\n" +
                                          "<email>{10}</email>\r\n" +
                                          "<phone>{11}</phone>\r\n" +
                                          "<fax>{12}</fax>\r\n" +
                                          "<site>{13}</site>\r\n" +
                                          "</customer>";

        public Customer()
        {
            description = "Уважаемый оператор! Просьба зарегистрировать нашу организацию на электронной площадке в качестве заказчика для проведения открытых аукционов в электронной форме.";
            descriptionlink="Настоящим заявляем, что в соответствии со статьей 428 ГК РФ полностью и безусловно присоединяемся к Регламенту системы «Автоматизированная система торгов», условия которого определены Организатором системы и опубликованы по адресу http://jaltario-ast.ru/ в сети «Интернет», в качестве заказчика. С Регламентом системы «Автоматизированная система торгов» и приложениями к нему ознакомлены и обязуемся соблюдать все положения указанного документа.";
        }

        /// <summary>
        /// Undefined is the starting value for kind, level and type, and ContentReady counts it as
        /// not filled in.
        /// </summary>
        [Consulting("Роль организации при размещении", true, true)]
        public CustomerKind kind { get; set; } = CustomerKind.Undefined;

        [Consulting("Уровень государственного управления", true, true)]
        public CustomerLevel level { get; set; } = CustomerLevel.Undefined;

        [Consulting("Тип организации", true, true)]
        public CustomerType type { get; set; } = CustomerType.Undefined;

        private string _inn;

        [Consulting("ИНН", true, true)]
        public string inn
        {
            get { return _inn; }
            set
            {
                // Only the length is tested, exactly 10 characters, not the content. A null value
                // throws from Length before this check.
                if(value.Length<10 || value.Length>10)
                {
                    var ex = new Utility.InvalidCustomerDataException("Ошибка: ИНН введен неправильно!", "Длинна строки должна быть равна 10 сиволам", DateTime.Now);
                    throw ex;
                }
                _inn = value;
            }
        }

        private string _kpp;

        [Consulting("КПП", true, true)]
        public string kpp
        {
            get { return _kpp; }
            set
            {
                // Exactly 9 characters, checked by length only, as for inn.
                if(value.Length<9 || value.Length>9)
                {
                    var ex = new Utility.InvalidCustomerDataException("Ошибка: КПП введен неправильно!", "Длинна строки должна быть равна 9 сиволам", DateTime.Now);
                    throw ex;
                }
                _kpp = value;
            }
        }

        private string _ogrn;

        [Consulting("ОГРН", true, true)]
        public string ogrn
        {
            get { return _ogrn; }
            set
            {
                // Exactly 13 characters, checked by length only.
                if (value.Length < 13 || value.Length > 13)
                {
                    var ex = new Utility.InvalidCustomerDataException("Ошибка: ОГРН введен неправильно!", "Длинна строки должна быть равна 13 сиволам", DateTime.Now);
                    throw ex;
                }
                _ogrn = value;
            }
        }

        [Consulting("Полное наименование", true, true)]
        public string fullname { get; set; }

        [Consulting("Сокращенное наименование", true, true)]
        public string nickname { get; set; }

        [Consulting("E-mail",true,true)]
        public string email { get; set; }

        private string _phone;

        [Consulting("Телефон", true, true)]
        public string phone
        {
            get { return _phone; }
            set
            {
                // IsMatch is not anchored, so any value containing '+7', a space, three digits, a
                // space, three digits, a space and two digits passes. '+7 000 111 22 33' matches
                // on its first 13 characters, and extra text around the match is accepted too. A
                // null value makes IsMatch throw ArgumentNullException instead of the form
                // exception.
                Regex regex = new Regex(@"\^?(\+[7])([ ])([0-9]{3})([ ])([0-9]{3})([ ])([0-9]{2})"); 
                if (regex.IsMatch(value))
                {
                    _phone = value;
                }
                else 
                {
                    var ex = new Utility.InvalidCustomerDataException("Ошибка: Телефоный номер введен неправильно!", "Формат ввода должен соответствовать +X XXX XXX XX XX, где X - цифра", DateTime.Now);
                    throw ex;
                }
            }
        }

        [Consulting("Факс", false, true)]
        public string fax { get; set; }

        [Consulting("Адрес сайта организации в сети Интернет", false, true)]
        public string site { get; set; }

        /// <summary>
        /// fax and site are optional and may be null. Escape passes null through and Format prints
        /// it as nothing, so an empty &lt;fax&gt;&lt;/fax&gt; appears instead of an error.
        /// </summary>
        public string XmlString
        {
            get 
            {
                string content = Customer.XmlContent;
                string result = string.Format(content, description,
                                                       descriptionlink,
                                                       (int)kind,
                                                       (int)level,
                                                       (int)type,
                                                       System.Security.SecurityElement.Escape(inn),
                                                       System.Security.SecurityElement.Escape(kpp),
                                                       System.Security.SecurityElement.Escape(ogrn),
                                                       System.Security.SecurityElement.Escape(fullname),
                                                       System.Security.SecurityElement.Escape(nickname),
                                                       System.Security.SecurityElement.Escape(email),
                                                       System.Security.SecurityElement.Escape(phone),
                                                       System.Security.SecurityElement.Escape(fax),
                                                       System.Security.SecurityElement.Escape(site));

                return result;
            }
        }

        /// <summary>
        /// inn, kpp, fullname, nickname, email, phone and a defined kind are required for every
        /// kind.
        /// </summary>
        public bool ContentReady 
        {
            get
            {
                bool rslt = !string.IsNullOrEmpty(inn) &&
                                   !string.IsNullOrEmpty(kpp) &&
                                   !string.IsNullOrEmpty(fullname) &&
                                   !string.IsNullOrEmpty(nickname) &&
                                   !string.IsNullOrEmpty(email) &&
                                   !string.IsNullOrEmpty(phone) &&
                                   kind != CustomerKind.Undefined;
                                   

               // Only Customer and TrustedAuthority also need level and type; any other defined
               // kind is ready without them.
               switch(kind)
               {
                   case CustomerKind.Customer:
                   case CustomerKind.TrustedAuthority:
                       rslt = rslt && (level != CustomerLevel.Undefined && type != CustomerType.Undefined);
                          
                       break;
               }
                
                return rslt;
            }
        }
    }

    [Serializable]
    [XmlRoot(ElementName = "person")]
    public class Person : IXmlContentSource
    {
        /// <summary>
        /// Placeholders 0 to 8 follow XmlString's argument order, with pwd filling the last one.
        /// </summary>
        public static string XmlContent = "<person>\r\n" +
                                        "<lname>{0}</lname>\r\n" +
                                        "<fname>{1}</fname>\r\n" +
                                        "<mname>{2}</mname>\r\n" +
                                        "<position>{3}</position>\r\n" +
                                        "<reason>{4}</reason>\r\n" +
                                        "<email>{5}</email>\r\n" +
                                        "<phone>{6}</phone>\r\n" +
                                        "<login>{7}</login>\r\n" +
                                        "<pwd>{8}</pwd>\r\n" +
                                        "</person>";

        [Consulting("Фамилия", true, true)]
        public string lname { get; set; }

        [Consulting("Имя)", true, true)]
        public string fname { get; set; }

        [Consulting("Отчество", true, true)]
        public string mname { get; set; }

        /// <summary>
        /// должность 
        /// </summary>
        [Consulting("Должность", true, true)]
        public string position { get; set; }

        /// <summary>
        /// Полномочия на основании
        /// </summary>
        [Consulting("Действует на основании", true, true)]
        public string reason { get; set; }

        [Consulting("E-Mail",true,true)]
        public string email { get; set; }

        private string _phone;

        [Consulting("Телефон", true, true)]
        public string phone
        {
            get { return _phone; }
            set
            {
                // Same unanchored pattern as Customer.phone, with the same acceptance rules and
                // the same behaviour on null.
                Regex regex = new Regex(@"\^?(\+[7])([ ])([0-9]{3})([ ])([0-9]{3})([ ])([0-9]{2})");
                if (regex.IsMatch(value))
                {
                    _phone = value;
                }
                else
                {
                    var ex = new Utility.InvalidCustomerDataException("Ошибка: Телефоный номер введен неправильно!", "Формат ввода должен соответствовать +X XXX XXX XX XX, где X - цифра", DateTime.Now);
                    throw ex;
                }
            }
        }

        [Consulting("Логин", true, true)]
        public string login { get; set; }

        private string _pwd;

        /// <summary>
        /// The setter stores the MD5 hash, never the plain text, and the getter returns that hash.
        /// Every assignment hashes its input, including a value read back from this property, so
        /// copying pwd from one Person to another hashes it twice. A null value throws while being
        /// encoded.
        /// </summary>
        [Consulting("Пароль", true, true)]
        public string pwd
        {
            get 
            {
                return _pwd;
            }
            set
            {
                _pwd = this.GetMD5Hash(value);
            }
        }

        /// <summary>
        /// Encodes pass as code page 1251 bytes, hashes them with MD5 and writes each of the 16
        /// digest bytes as two lowercase hex digits, giving 32 characters. The same password
        /// encoded another way would produce a different hash.
        /// </summary>
        string GetMD5Hash(string pass)
        {
            var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            var bfr = System.Text.Encoding.GetEncoding(1251).GetBytes(pass);
            bfr = md5.ComputeHash(bfr);
                    
            var sb = new System.Text.StringBuilder();
            foreach(var b in bfr)
            {
                sb.Append(b.ToString("x2").ToLower());
            }

            return sb.ToString();
        }       

        /// <summary>
        /// Hidden from XML serialization and from property grids; it is built on every read and
        /// never stored.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string XmlString
        {
            get 
            { 
                string content = Person.XmlContent;
                // pwd goes in unescaped. It is either null, giving an empty element, or 32 hex
                // digits, which contain no XML special characters.
                string result = string.Format(content, System.Security.SecurityElement.Escape(lname),
                                                       System.Security.SecurityElement.Escape(fname),
                                                       System.Security.SecurityElement.Escape(mname),
                                                       System.Security.SecurityElement.Escape(position),
                                                       System.Security.SecurityElement.Escape(reason),
                                                       System.Security.SecurityElement.Escape(email),
                                                       System.Security.SecurityElement.Escape(phone),
                                                       System.Security.SecurityElement.Escape(login),
                                                       pwd);

                return result;
            }
        }

        /// <summary>
        /// Every field except mname is required. pwd counts as filled once it has been set at all,
        /// even to an empty string, because the stored hash always has 32 characters.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool ContentReady
        {
            get 
            { 
                return !string.IsNullOrEmpty(lname) &&
                       !string.IsNullOrEmpty(fname) &&
                       !string.IsNullOrEmpty(position) &&
                       !string.IsNullOrEmpty(reason) &&
                       !string.IsNullOrEmpty(email) &&
                       !string.IsNullOrEmpty(phone) &&
                       !string.IsNullOrEmpty(login) &&
                       !string.IsNullOrEmpty(pwd);
            }
        }
    }
}
