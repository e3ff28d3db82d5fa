/*
 * Describes a monitored company in the base object's keyed field store. It holds a name, INN,
 * OGRN, an enable flag, a document count, a last-change time and a linked Customer. Every property
 * casts the stored value directly, so none of them supplies a default.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

using System.Data.SqlClient;

namespace CyraTia.DataBase
{
	[Serializable]
	public class MonitoringCompany : BaseObject 
	{
		#region Treatment

		
		
		#endregion
		#region Constructors and Initializations
			public MonitoringCompany()
			{
			}
			public MonitoringCompany(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

		#endregion
		#region Overridables
			static public String EntryName { get { return "MonitoringCompany"; } }
			/// <summary>
			/// ObjectType is static here instead of an override of the instance property, so it is
			/// read from the type.
			/// </summary>
			static public String ObjectType { get { return "MonitoringCompany"; } }

		
		#endregion
		#region Attribute Names
			public const string aID = "ID";
			public const string aName = "Name";
			public const string aINN = "INN";
			public const string aOGRN = "OGRN";
			public const string aEnable = "Enable";
			public const string aDocumentsCount = "DocumentsCount";
			public const string aLastChange = "LastChange";
			public const string aCustomer = "Customer";
		#endregion
		#region TypeObject

		#endregion
		#region ObjectMemberAccess
			/// <summary>
			/// ID has a setter here, so callers can assign the key themselves.
			/// </summary>
			public int ID { get { return (int) Fields[aID]; } set { this[aID] = value; } }
			public string Name { get { return (string) Fields[aName]; } set { this[aName] = value; } }
			public string INN { get { return (string) Fields[aINN]; } set { this[aINN] = value; } }
			public string OGRN { get { return (string) Fields[aOGRN]; } set { this[aOGRN] = value; } }
			/// <summary>
			/// Unboxing to bool, int or DateTime throws when the field holds null, so ID, Enable,
			/// DocumentsCount and LastChange need a stored value before they are read.
			/// </summary>
			public bool Enable { get { return (bool) Fields[aEnable]; } set { this[aEnable] = value; } }
			public int DocumentsCount { get { return (int) Fields[aDocumentsCount]; } set { this[aDocumentsCount] = value; } }
			public DateTime LastChange { get { return (DateTime) Fields[aLastChange]; } set { this[aLastChange] = value; } }
			public Customer Customer { get { return GetLinkField(aCustomer) as Customer; } set { this[aCustomer] = value; } }
		#endregion
	}
}
