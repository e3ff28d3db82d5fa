/*
 * A serializable record that holds a user link plus contact, support and web details, all kept in
 * the field store inherited from BaseObject. Each property reads and writes that store under a key
 * equal to the text of its `a...` constant, so a constant and its stored key must never drift
 * apart. Reading a text field that has no stored value gives null, and reading ID in that case
 * gives -1. The User link is resolved through GetLinkField instead of a plain cast.
 */
#region Using directives
using System;
using System.Web;
using System.Net.Mail;
using System.Windows;
using CyraTia.DataBase;
using System.Xml.Serialization;

#endregion


namespace CyraTia.DataBase
{
	[Serializable()]
	public class ControlUCUser : BaseObject
	{
		public   ControlUCUser(){}
		
		/// <summary>
		/// Hands the serialized state straight to BaseObject's matching constructor. This class
		/// reads none of its own values here; they all live in the base field store.
		/// </summary>
		public   ControlUCUser(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		/// <summary>
		/// The type name string, the same text as EntryName below.
		/// </summary>
		public override string ObjectType { get { return "ControlUCUser"; } }
		
		public static Type TypeObject { get { return typeof(ControlUCUser); } }
        public static string EntryName { get { return "ControlUCUser"; } }
        public const string aID = "ID";
        /// <summary>
        /// ID has no setter and gives -1 when the indexer returns null for "ID". A stored value
        /// that is not an int would make the unboxing cast throw.
        /// </summary>
        public int ID { get { if (this[aID] == null) return -1; else return (int)Fields[aID]; } }
        public const string aUser = "User";
        public User User { 
            // The setter stores the User object through the indexer, while the getter resolves it
            // through GetLinkField. Because of the `as User`, a linked value of any other type
            // reads back as null.
            get { return GetLinkField(aUser) as User; } 
            set { this[aUser] = value; }
        }
        public const string aName = "Name";
        public string Name { 
            // This is the pattern for every text field here: check GetField first, then read
            // Fields directly. A stored value that is not a string would throw an
            // InvalidCastException, not return null.
            get { if(GetField(aName) == null) return null; else return (string)Fields[aName]; } 
            set { this[aName] = value; }
        }
        public const string aAddress = "Address";
        public string Address { 
            get { if(GetField(aAddress) == null) return null; else return (string)Fields[aAddress]; } 
            set { this[aAddress] = value; }
        }
        public const string aWorkTime = "WorkTime";
        public string WorkTime { 
            get { if(GetField(aWorkTime) == null) return null; else return (string)Fields[aWorkTime]; } 
            set { this[aWorkTime] = value; }
        }
        public const string aChiefPerson = "ChiefPerson";
        public string ChiefPerson { 
            get { if(GetField(aChiefPerson) == null) return null; else return (string)Fields[aChiefPerson]; } 
            set { this[aChiefPerson] = value; }
        }
        public const string aContactPerson = "ContactPerson";
        public string ContactPerson { 
            get { if(GetField(aContactPerson) == null) return null; else return (string)Fields[aContactPerson]; } 
            set { this[aContactPerson] = value; }
        }
        public const string aPhone = "Phone";
        public string Phone { 
            get { if(GetField(aPhone) == null) return null; else return (string)Fields[aPhone]; } 
            set { this[aPhone] = value; }
        }
        public const string aEMail = "EMail";
        public string EMail { 
            get { if(GetField(aEMail) == null) return null; else return (string)Fields[aEMail]; } 
            set { this[aEMail] = value; }
        }
        public const string aICQ = "ICQ";
        public string ICQ { 
            get { if(GetField(aICQ) == null) return null; else return (string)Fields[aICQ]; } 
            set { this[aICQ] = value; }
        }
        public const string aIsSupport = "IsSupport";
        /// <summary>
        /// IsSupport is kept as a string, not a bool, so callers have to compare its text.
        /// </summary>
        public string IsSupport { 
            get { if(GetField(aIsSupport) == null) return null; else return (string)Fields[aIsSupport]; } 
            set { this[aIsSupport] = value; }
        }
        public const string aSupportPhone = "SupportPhone";
        public string SupportPhone { 
            get { if(GetField(aSupportPhone) == null) return null; else return (string)Fields[aSupportPhone]; } 
            set { this[aSupportPhone] = value; }
        }
        public const string aSupportEMail = "SupportEMail";
        public string SupportEMail { 
            get { if(GetField(aSupportEMail) == null) return null; else return (string)Fields[aSupportEMail]; } 
            set { this[aSupportEMail] = value; }
        }
        public const string aWebSite = "WebSite";
        public string WebSite { 
            get { if(GetField(aWebSite) == null) return null; else return (string)Fields[aWebSite]; } 
            set { this[aWebSite] = value; }
        }
        public const string aCommonPhone = "CommonPhone";
        public string CommonPhone { 
            get { if(GetField(aCommonPhone) == null) return null; else return (string)Fields[aCommonPhone]; } 
            set { this[aCommonPhone] = value; }
        }
        public const string aCommonEMail = "CommonEMail";
        public string CommonEMail { 
            get { if(GetField(aCommonEMail) == null) return null; else return (string)Fields[aCommonEMail]; } 
            set { this[aCommonEMail] = value; }
        }
        public const string aWeb = "Web";
        public string Web { 
            get { if(GetField(aWeb) == null) return null; else return (string)Fields[aWeb]; } 
            set { this[aWeb] = value; }
        }
        public const string aRootCertLinks = "RootCertLinks";
        public string RootCertLinks
        {
            // Same null-or-cast pattern as the fields above, only laid out over several lines.
            get { if (GetField(aRootCertLinks) == null) return null; else return (string)Fields[aRootCertLinks]; }
            set { this[aRootCertLinks] = value; }
        }
	}
}
