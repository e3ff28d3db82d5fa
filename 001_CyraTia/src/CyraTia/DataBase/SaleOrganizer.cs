/*
 * Stores a sale organizer's identification and contact data in the base object's field store,
 * keyed by integer ID and linked to a SaleOrganizerType. Static EntryName and ObjectType name the
 * entry. Each property reads or writes the indexer under one of the key constants declared here,
 * with no default value.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	[Serializable]
	public class SaleOrganizer : BaseObject 
	{
		#region Treatment
		#endregion

		#region Constructors and Initializations
			public SaleOrganizer()
			{
			}
			public SaleOrganizer(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}
		#endregion

		#region Overridables
			static public String EntryName { get { return "SaleOrganizer"; } }
			/// <summary>
			/// Static, as in MonitoringCompany, rather than an override, so it is read from the
			/// type and not through an instance.
			/// </summary>
			static public String ObjectType { get { return "SaleOrganizer"; } }
		#endregion

		#region Attribute Names
			public const string aID = "ID";
			/// <summary>
			/// OrganizerId is a text value kept apart from the integer ID key.
			/// </summary>
			public const string aOrganizerId = "OrganizerId";
			public const string aOrganizerName = "OrganizerName";
			/// <summary>
			/// This key holds a linked SaleOrganizerType, read through GetLinkField rather than a
			/// plain cast.
			/// </summary>
			public const string aOrganizerType = "OrganizerType";
			public const string aOrganizerMalPred = "OrganizerMalPred";
			public const string aOrganizerINN = "OrganizerINN";
			public const string aOrganizerKPP = "OrganizerKPP";
			public const string aOrganizerOGRN = "OrganizerOGRN";
			public const string aOrganizerOKDP = "OrganizerOKDP";
			public const string aOrganizerOKPO = "OrganizerOKPO";
			public const string aOrganizerOKVED = "OrganizerOKVED";
			public const string aOrganizerOKOPF = "OrganizerOKOPF";
			public const string aOrganizerOKFC = "OrganizerOKFC";
			public const string aOrganizerAddress = "OrganizerAddress";
			public const string aOrganizerPhone = "OrganizerPhone";
			public const string aOrganizerFax = "OrganizerFax";
			public const string aOrganizerEmail = "OrganizerEmail";
		#endregion

		#region TypeObject
		#endregion

		#region ObjectMemberAccess
			/// <summary>
			/// ID and OrganizerMalPred unbox straight to int and bool, so they throw when the field
			/// holds null; set them before reading.
			/// </summary>
			public int ID { get { return (int)this[aID]; } set { this[aID] = value; } }
			/// <summary>
			/// String getters return null when the stored value is null, since a string cast passes
			/// null through.
			/// </summary>
			public string OrganizerId { get { return (string)this[aOrganizerId]; } set { this[aOrganizerId] = value; } }
			public string OrganizerName { get { return (string)this[aOrganizerName]; } set { this[aOrganizerName] = value; } }
			/// <summary>
			/// Uses as, so a linked value of another type reads as null instead of throwing.
			/// </summary>
			public SaleOrganizerType OrganizerType { get { return GetLinkField(aOrganizerType) as SaleOrganizerType; } set { this[aOrganizerType] = value; } }
			public bool OrganizerMalPred { get { return (bool)this[aOrganizerMalPred]; } set { this[aOrganizerMalPred] = value; } }
			public string OrganizerINN { get { return (string)this[aOrganizerINN]; } set { this[aOrganizerINN] = value; } }
			public string OrganizerKPP { get { return (string)this[aOrganizerKPP]; } set { this[aOrganizerKPP] = value; } }
			public string OrganizerOGRN { get { return (string)this[aOrganizerOGRN]; } set { this[aOrganizerOGRN] = value; } }
			public string OrganizerOKDP { get { return (string)this[aOrganizerOKDP]; } set { this[aOrganizerOKDP] = value; } }
			public string OrganizerOKPO { get { return (string)this[aOrganizerOKPO]; } set { this[aOrganizerOKPO] = value; } }
			public string OrganizerOKVED { get { return (string)this[aOrganizerOKVED]; } set { this[aOrganizerOKVED] = value; } }
			public string OrganizerOKOPF { get { return (string)this[aOrganizerOKOPF]; } set { this[aOrganizerOKOPF] = value; } }
			public string OrganizerOKFC { get { return (string)this[aOrganizerOKFC]; } set { this[aOrganizerOKFC] = value; } }
			public string OrganizerAddress { get { return (string)this[aOrganizerAddress]; } set { this[aOrganizerAddress] = value; } }
			public string OrganizerPhone { get { return (string)this[aOrganizerPhone]; } set { this[aOrganizerPhone] = value; } }
			public string OrganizerFax { get { return (string)this[aOrganizerFax]; } set { this[aOrganizerFax] = value; } }
			public string OrganizerEmail { get { return (string)this[aOrganizerEmail]; } set { this[aOrganizerEmail] = value; } }
		#endregion
	}
}
