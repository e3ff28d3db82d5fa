/*
 * Represents a row pairing an Int32 template group ID with a String template ID. Both are kept as
 * named fields in the BaseObject store, read through Fields and written through the base indexer.
 */
namespace CyraTia.DataBase
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	public class ConsTemplateGroupIDTemplateID : BaseObject
	{
		public const string aID = "ID";
		public const string aTemplateGroupID = "TemplateGroupID";
		public const string aTemplateID = "TemplateID";

		public static AttributesCollection _AllAttributes = AttributesCollection.Create(new string[] {
		aID,
		aTemplateGroupID,
		aTemplateID});

		public ConsTemplateGroupIDTemplateID() { }
		public ConsTemplateGroupIDTemplateID(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static string EntryName { get { return "ConsTemplateGroupIDTemplateID"; } }
		public static string ObjectType { get { return "ConsTemplateGroupIDTemplateID";} }
		public Int32 ID { get { return (Int32)Fields[aID]; } set { this[aID] = value; } }
		/// <summary>
		/// TemplateGroupID unboxes an Int32, so a null stored value throws on read, while
		/// TemplateID is String, like TemplateID in the document classes.
		/// </summary>
		public Int32 TemplateGroupID { get { return (Int32)Fields[aTemplateGroupID]; } set { this[aTemplateGroupID] = value; } }
		public String TemplateID { get { return (String)Fields[aTemplateID]; } set { this[aTemplateID] = value; } }
	}
}
