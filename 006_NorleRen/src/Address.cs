/*
 * Holds one customer address and renders it as an XML fragment for the registration document. The
 * outer element name comes from BlockName, so the same type can serve several address blocks.
 * XmlString fills the XmlContent template with the escaped field values. ContentReady checks that
 * the required fields are filled before that fragment is sent. BlockName, XmlString and
 * ContentReady are marked XmlIgnore, so XmlSerializer writes only the address fields under the
 * address root element.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NorleRen
{
    /// <summary>
    /// Адрес заказчика (юридический или фактический). Имя XML-блока задает BlockName.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "address")]
    public class Address : IXmlContentSource
    {
        /// <summary>
        /// Placeholder {0} is used for both the opening and the closing tag, so the block name must
        /// be a valid XML element name. Placeholders {1} to {10} follow the argument order of the
        /// Format call in XmlString.
        /// </summary>
        public static string XmlContent = "<{0}>\r\n" +
                                          "<kladr>{1}</kladr>\r\n" +
                                          "<okato>{2}</okato>\r\n" +
                                          "<postcode>{3}</postcode>\r\n" +
                                          "<region>{4}</region>\r\n" +
                                          "<raion>{5}</raion>\r\n" +
                                          "<city>{6}</city>\r\n" +
                                          "<vilage>{7}</vilage>\r\n" +
                                          "<street>{8}</street>\r\n" +
                                          "<house>{9}</house>\r\n" +
                                          "<flat>{10}</flat>\r\n" +
                                          "</{0}>";

        public Address()
        {
            // This is the default element name. A caller that needs a different element overwrites
            // it after construction.
            BlockName = "address";
        }

        [XmlIgnore]
        [Browsable(false)]
        public string BlockName { get; set; }

        [Consulting("КЛАДР", false, true)]
        public string kladr { get; set; }

        [Consulting("ОКАТО", false, true)]
        public string okato { get; set; }

        [Consulting("Индекс", true, true)]
        public string postcode { get; set; }

        [Consulting("Субъект РФ", true, true)]
        public string region { get; set; }

        [Consulting("Район", false, true)]
        public string raion { get; set; }

        [Consulting("Город", false, true)]
        public string city { get; set; }

        [Consulting("Населенный пункт", false, true)]
        public string vilage { get; set; }

        [Consulting("Улица", true, true)]
        public string street { get; set; }

        [Consulting("Дом", true, true)]
        public string house { get; set; }

        [Consulting("Офис", false, true)]
        public string flat { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public string XmlString
        {
            get
            {
                // Each field passes through SecurityElement.Escape, so characters like & or <
                // become entities. A null field yields null there, which string.Format writes as
                // nothing, giving an empty element such as <flat></flat>.
                return string.Format(XmlContent, BlockName,
                                     System.Security.SecurityElement.Escape(kladr),
                                     System.Security.SecurityElement.Escape(okato),
                                     System.Security.SecurityElement.Escape(postcode),
                                     System.Security.SecurityElement.Escape(region),
                                     System.Security.SecurityElement.Escape(raion),
                                     System.Security.SecurityElement.Escape(city),
                                     System.Security.SecurityElement.Escape(vilage),
                                     System.Security.SecurityElement.Escape(street),
                                     System.Security.SecurityElement.Escape(house),
                                     System.Security.SecurityElement.Escape(flat));
            }
        }

        /// <summary>
        /// Обязательны индекс, субъект, улица, дом и город либо населенный пункт.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool ContentReady
        {
            get
            {
                // Example: with postcode, region, street and house filled, city empty and vilage
                // set, this gives true. With both city and vilage empty it gives false, whatever
                // else is filled.
                return !string.IsNullOrEmpty(postcode) &&
                       !string.IsNullOrEmpty(region) &&
                       !string.IsNullOrEmpty(street) &&
                       !string.IsNullOrEmpty(house) &&
                       (!string.IsNullOrEmpty(city) || !string.IsNullOrEmpty(vilage));
            }
        }
    }
}
