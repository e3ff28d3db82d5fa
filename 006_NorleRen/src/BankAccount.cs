/*
 * Holds a bank account's details for entry and XML output. Setters reject an account or BIC of the
 * wrong length, and Consulting attributes give each property a label and mark it required and
 * visible. ContentReady tells whether the three required values are filled, and XmlString fills a
 * fixed template with the escaped values.
 */
using System;
using System.ComponentModel;

using NorleRen.Utility;

namespace NorleRen
{
    /// <summary>
    /// Serializing a BankAccount with XmlSerializer writes a bankaccount root element, the same
    /// name the XmlContent template uses.
    /// </summary>
    [Serializable]
	[System.Xml.Serialization.XmlRootAttribute("bankaccount")]
	public class BankAccount : IXmlContentSource
	{
		private string _account;
        
        /// <summary>
        /// The arguments are label, NotEmpty and IsVisible. The setter accepts exactly 20
        /// characters, so a 19- or 21-character string throws before the field changes, and a null
        /// value throws when Length is read.
        /// </summary>
        [Consulting("Расчетный счет", true, true)]
		public string account
		{
			get { return _account; }
			set {
			    if (value.Length < 20 || value.Length > 20)
			    {
                    InvalidCustomerDataException ex = new InvalidCustomerDataException("Ошибка: Расчетный счет введен неправильно!",
                        "Длинна строки должна быть равна 20 сиволам", DateTime.Now);

                    throw ex;
                }
                _account = value;
            }
		}
		
		[Consulting("Лицевой счет", false, true)]
		public string faceaccount { get; set; }
		
		[Consulting("Корреспондентский счет", false, true)]
		public string corraccount { get; set; }
		
		private string _bic;
		
		[Consulting("БИК", true, true)]
		public string bic
		{
			get {

                return _bic; }
			set {
                // Same rule as account, with length 9; a rejected value leaves the previous BIC in
                // place.
                if (value.Length < 9 || value.Length > 9)
                {
                    InvalidCustomerDataException ex = new InvalidCustomerDataException("Ошибка: БИК введен неправильно!",
                        "Длинна строки должна быть равна 9 сиволам", DateTime.Now);

                    throw ex;
                }

                _bic = value;            
            }
		}
		
		[Consulting("Название банка", true, true)]
		public string name { get; set; }
		
		[Consulting("Адрес банка", false, true)]
		public string address { get; set; }

        /// <summary>
        /// The value is computed from the other properties, so it is hidden from property grids and
        /// left out of XML serialization.
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public string XmlString 
	    {
            get 
            {
                string content = XmlContent;
                // The arguments are inserted by position into {0}..{5}, escaped, so an '&' or '<'
                // in name or address stays text. Null values come out as empty elements.
                string s = string.Format(content, System.Security.SecurityElement.Escape(account),
                                                  System.Security.SecurityElement.Escape(faceaccount),
                                                  System.Security.SecurityElement.Escape(corraccount),
                                                  System.Security.SecurityElement.Escape(bic),
                                                  System.Security.SecurityElement.Escape(name),
                                                  System.Security.SecurityElement.Escape(address));
                return s;
            }
        }

        
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool ContentReady
        {
            // Checks exactly the three properties whose Consulting attribute has NotEmpty set:
            // account, bic and name.
            get { return !String.IsNullOrEmpty(account) && !String.IsNullOrEmpty(bic) && !String.IsNullOrEmpty(name); }
        }

        /// <summary>
        /// The placeholder order {0}..{5} must match the argument order in XmlString. The field is
        /// public and not readonly, so reassigning it changes every later XmlString.
        /// </summary>
        public static string XmlContent =
        @"<bankaccount>
<account>{0}</account>
<faceaccount>{1}</faceaccount>
<corraccount>{2}</corraccount>
<bic>{3}</bic>
<name>{4}</name>
<address>{5}</address>
</bankaccount>";
    }
}
