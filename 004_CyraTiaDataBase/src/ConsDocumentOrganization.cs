/*
 * Holds a document record linked to an organization as named fields in the BaseObject store. Each
 * typed property reads the stored object from Fields using its attribute-name constant and casts
 * it. Writes go through the base indexer under the same key. _AllAttributes gathers all twelve
 * constants into one collection, so the constants serve both as property keys and as the attribute
 * list.
 */
namespace CyraTia.DataBase
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	public class ConsDocumentOrganization : BaseObject
	{
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aTemplateID = "TemplateID";
		public const string aOrganizationID = "OrganizationID";
		public const string aUserID = "UserID";
		public const string aStateID = "StateID";
		public const string aGeneratedForm = "GeneratedForm";
		public const string aCreateDate = "CreateDate";
		public const string aChangeDate = "ChangeDate";
		public const string aZippedData = "ZippedData";
		public const string aDocType = "DocType";
		public const string aOrgType = "OrgType";

		/// <summary>
		/// Lists the same twelve names as the constants, in a different order that starts with ID.
		/// A new property needs its constant added here too, or the name will be absent from this
		/// collection.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create(new string[] {
		aID,
		aCreateDate,
		aUserID,
		aChangeDate,
		aGeneratedForm,
		aName,
		aOrganizationID,
		aStateID,
		aTemplateID,
		aZippedData,
		aOrgType,
		aDocType});

		public ConsDocumentOrganization() { }
		/// <summary>
		/// Deserialization constructor: it passes the stored state straight to the base type and
		/// reads no field itself.
		/// </summary>
		public ConsDocumentOrganization(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static string EntryName { get { return "ConsDocumentOrganization"; } }
		public static string ObjectType { get { return "ConsDocumentOrganization";} }
		public String ID { get { return (String)Fields[aID]; } set { this[aID] = value; } }
		public String Name { get { return (String)Fields[aName]; } set { this[aName] = value; } }
		public String TemplateID { get { return (String)Fields[aTemplateID]; } set { this[aTemplateID] = value; } }
		public String OrganizationID { get { return (String)Fields[aOrganizationID]; } set { this[aOrganizationID] = value; } }
		/// <summary>
		/// Int32 and DateTime getters unbox the stored object, so reading one whose stored value is
		/// null throws NullReferenceException. The String and Byte[] getters instead return null in
		/// that case.
		/// </summary>
		public Int32 UserID { get { return (Int32)Fields[aUserID]; } set { this[aUserID] = value; } }
		public Int32 StateID { get { return (Int32)Fields[aStateID]; } set { this[aStateID] = value; } }
		public String GeneratedForm { get { return (String)Fields[aGeneratedForm]; } set { this[aGeneratedForm] = value; } }
		public DateTime CreateDate { get { return (DateTime)Fields[aCreateDate]; } set { this[aCreateDate] = value; } }
		public DateTime ChangeDate { get { return (DateTime)Fields[aChangeDate]; } set { this[aChangeDate] = value; } }
		public Byte[] ZippedData { get { return (Byte[])Fields[aZippedData]; } set { this[aZippedData] = value; } }
		/// <summary>
		/// DocType is stored as Int32 but OrgType as String, so each getter's cast succeeds only if
		/// the stored object has that exact type.
		/// </summary>
		public Int32 DocType { get { return (Int32)Fields[aDocType]; } set { this[aDocType] = value; } }
		public String OrgType { get { return (String)Fields[aOrgType]; } set { this[aOrgType] = value; } }
	}
}
