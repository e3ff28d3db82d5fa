/*
 * Connects the REGCRM_SourcesTable table, an integer ID and a Name, to BaseObject, which keeps the
 * values and does the reading. Instance overrides supply table metadata and column types, and the
 * properties wrap field access. Static members expose the type, a name, a factory and typed Fetch
 * by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - REGCRM_Sources в базе данных: источник (региональная CRM).
	/// </summary>
	[Serializable]
	public class REGCRM_Sources : BaseObject
	{
		#region Конструктор
		public REGCRM_Sources() : base() { }
		public REGCRM_Sources(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "REGCRM_Sources"; }
		}
		public override string TableName
		{
			// Yields "REGCRM_SourcesTable" from the ObjectType value.
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// An exact match on "ID" gives Int; every other name defaults to NVarChar.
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
			// DBNull or any non-string value comes back as null through the as-cast.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static REGCRM_Sources()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(REGCRM_Sources); }
		}
		/// <summary>
		/// Repeats the same literal as ObjectType, which TableName is built from; both are
		/// reachable here without an instance.
		/// </summary>
		public static string EntryName
		{
			get { return "REGCRM_Sources"; }
		}
		public static REGCRM_Sources CreateInstance()
		{
			return new REGCRM_Sources();
		}
		public static REGCRM_Sources Fetch(object primaryKey)
		{
			return (REGCRM_Sources)BaseObject.Fetch(typeof(REGCRM_Sources), primaryKey);
		}
		public static REGCRM_Sources Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (REGCRM_Sources)BaseObject.Fetch(typeof(REGCRM_Sources), primaryKey, returnAttributes);
		}
		#endregion
	}
}
