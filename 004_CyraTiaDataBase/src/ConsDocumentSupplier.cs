/*
 * Holds a document record linked to a purchase as named fields in the BaseObject store. It mirrors
 * ConsDocumentOrganization, with PurchaseID in place of OrganizationID and without DocType or
 * OrgType. Properties read through Fields and write through the base indexer, keyed by the same
 * constants that _AllAttributes collects.
 */
namespace CyraTia.DataBase
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	public class ConsDocumentSupplier : BaseObject
	{
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aTemplateID = "TemplateID";
		public const string aPurchaseID = "PurchaseID";
		public const string aUserID = "UserID";
		public const string aStateID = "StateID";
		public const string aGeneratedForm = "GeneratedForm";
		public const string aCreateDate = "CreateDate";
		public const string aChangeDate = "ChangeDate";
		public const string aZippedData = "ZippedData";

		/// <summary>
		/// The ten names here match the ten constants above, so the two must be kept in step when a
		/// field is added.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create(new string[] {
		aID,
		aCreateDate,
		aUserID,
		aChangeDate,
		aGeneratedForm,
		aName,
		aPurchaseID,
		aStateID,
		aTemplateID,
		aZippedData});

		public ConsDocumentSupplier() { }
		public ConsDocumentSupplier(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// EntryName and ObjectType both return the class name, so either gives the same string.
		/// </summary>
		public static string EntryName { get { return "ConsDocumentSupplier"; } }
		public static string ObjectType { get { return "ConsDocumentSupplier";} }
		public String ID { get { return (String)Fields[aID]; } set { this[aID] = value; } }
		public String Name { get { return (String)Fields[aName]; } set { this[aName] = value; } }
		public String TemplateID { get { return (String)Fields[aTemplateID]; } set { this[aTemplateID] = value; } }
		public String PurchaseID { get { return (String)Fields[aPurchaseID]; } set { this[aPurchaseID] = value; } }
		public Int32 UserID { get { return (Int32)Fields[aUserID]; } set { this[aUserID] = value; } }
		public Int32 StateID { get { return (Int32)Fields[aStateID]; } set { this[aStateID] = value; } }
		public String GeneratedForm { get { return (String)Fields[aGeneratedForm]; } set { this[aGeneratedForm] = value; } }
		/// <summary>
		/// CreateDate and ChangeDate unbox a DateTime, so reading one whose stored value is null
		/// throws rather than giving a default.
		/// </summary>
		public DateTime CreateDate { get { return (DateTime)Fields[aCreateDate]; } set { this[aCreateDate] = value; } }
		public DateTime ChangeDate { get { return (DateTime)Fields[aChangeDate]; } set { this[aChangeDate] = value; } }
		public Byte[] ZippedData { get { return (Byte[])Fields[aZippedData]; } set { this[aZippedData] = value; } }
	}
}
