/*
 * Gives the REGCRM_DeveloperTable table, an integer ID key and a Name column, a typed face over
 * BaseObject, which holds the values and runs the queries. Overrides supply the metadata the base
 * class asks for, and the properties wrap GetField and the indexer. Static helpers create
 * instances and fetch them by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - REGCRM_Developer в базе данных: разработчик (региональная CRM).
	/// </summary>
	[Serializable]
	public class REGCRM_Developer : BaseObject
	{
		#region Конструктор
		public REGCRM_Developer() : base() { }
		public REGCRM_Developer(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "REGCRM_Developer"; }
		}
		public override string TableName
		{
			// Depends on ObjectType: "REGCRM_Developer" plus "Table" gives
			// "REGCRM_DeveloperTable".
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
			// A null from GetField, meaning no stored ID, reads as -1.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static REGCRM_Developer()
		{
			// Built once before first use of the type; AllAttributes returns this same instance to
			// every object.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(REGCRM_Developer); }
		}
		public static string EntryName
		{
			get { return "REGCRM_Developer"; }
		}
		public static REGCRM_Developer CreateInstance()
		{
			return new REGCRM_Developer();
		}
		public static REGCRM_Developer Fetch(object primaryKey)
		{
			// A null from the base loader casts to null; an object of another type would throw
			// InvalidCastException.
			return (REGCRM_Developer)BaseObject.Fetch(typeof(REGCRM_Developer), primaryKey);
		}
		public static REGCRM_Developer Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (REGCRM_Developer)BaseObject.Fetch(typeof(REGCRM_Developer), primaryKey, returnAttributes);
		}
		#endregion
	}
}
