/*
 * Stores one sync setting as named fields in the BaseObject store: an Int32 ID, a table name, an
 * Int32 sync type and the strings ID_in_table and DateChange_in_table. Each property reads through
 * Fields and writes through the base indexer with its constant as the key.
 */
namespace CyraTia.DataBase
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	public class ConsSyncSettings : BaseObject
	{
		public const string aID = "ID";
		public const string aTableName = "TableName";
		public const string aSyncType = "SyncType";
		public const string aID_in_table = "ID_in_table";
		public const string aDateChange_in_table = "DateChange_in_table";

		/// <summary>
		/// Holds the same five keys as the constants, listed with ID first and the rest in a
		/// different order.
		/// </summary>
		public static AttributesCollection _AllAttributes = AttributesCollection.Create(new string[] {
		aID,
		aDateChange_in_table,
		aID_in_table,
		aSyncType,
		aTableName});

		public ConsSyncSettings() { }
		public ConsSyncSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static string EntryName { get { return "ConsSyncSettings"; } }
		public static string ObjectType { get { return "ConsSyncSettings";} }
		public Int32 ID { get { return (Int32)Fields[aID]; } set { this[aID] = value; } }
		public String TableName { get { return (String)Fields[aTableName]; } set { this[aTableName] = value; } }
		public Int32 SyncType { get { return (Int32)Fields[aSyncType]; } set { this[aSyncType] = value; } }
		public String ID_in_table { get { return (String)Fields[aID_in_table]; } set { this[aID_in_table] = value; } }
		/// <summary>
		/// DateChange_in_table is typed String, not DateTime, so whatever date it carries is stored
		/// and returned as text.
		/// </summary>
		public String DateChange_in_table { get { return (String)Fields[aDateChange_in_table]; } set { this[aDateChange_in_table] = value; } }
	}
}
