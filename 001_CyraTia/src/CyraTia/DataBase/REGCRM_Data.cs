/*
 * Describes the REGCRM_DataTable table, with an integer ID key and a text Name, to the BaseObject
 * layer that holds values and talks to the database. Instance members report table metadata and
 * wrap field access. Static members give the type, its entry name, a factory, and typed Fetch
 * calls by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - REGCRM_Data в базе данных: региональные данные CRM.
	/// </summary>
	[Serializable]
	public class REGCRM_Data : BaseObject
	{
		#region Конструктор
		public REGCRM_Data() : base() { }
		/// <summary>
		/// Deserialization enters here and passes the serialized state straight to the base
		/// constructor; this class declares no instance fields of its own.
		/// </summary>
		public REGCRM_Data(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "REGCRM_Data"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			return SqlDbType.NVarChar;
		}
		public override string PrimaryKeyName
		{
			get { return aID; }
		}
		public override AttributesCollection AllAttributes
		{
			get { return _AllAttributes; }
		}
		public int ID
		{
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			// Any non-string stored value, DBNull included, comes back as null through the
			// as-cast.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static REGCRM_Data()
		{
			// The static constructor fills the public static _AllAttributes once, before the type
			// is first used, and every instance's AllAttributes returns that same collection.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(REGCRM_Data); }
		}
		public static string EntryName
		{
			get { return "REGCRM_Data"; }
		}
		public static REGCRM_Data CreateInstance()
		{
			return new REGCRM_Data();
		}
		public static REGCRM_Data Fetch(object primaryKey)
		{
			return (REGCRM_Data)BaseObject.Fetch(typeof(REGCRM_Data), primaryKey);
		}
		public static REGCRM_Data Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (REGCRM_Data)BaseObject.Fetch(typeof(REGCRM_Data), primaryKey, returnAttributes);
		}
		#endregion
	}
}
