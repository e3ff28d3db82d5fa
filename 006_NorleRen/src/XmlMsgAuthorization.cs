/*
 * The Authorization root element that WebServiceControllerImpl deserializes from a successful
 * authorization response; each property maps to a child element of the same name.
 */
using System;

namespace NorleRen
{
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute("Authorization")]
    public sealed class XmlMsgAuthorization
	{
		public string INN { get; set; }

        public string KPP { get; set; }

		public string buFullName { get; set; }		

		public string buID { get; set; }		

		public string UniqueToken { get; set; }

		public string PersonFullName { get; set; }
    }
}
