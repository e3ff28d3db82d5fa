/*
 * Wraps the REGCRM_SourcesChildState2Table table, an integer ID and a Name, in a BaseObject
 * subclass, with the base class holding the values and doing the queries. This class states the
 * object type, derived table name, key column and column types, and exposes typed properties over
 * GetField and the indexer. Static helpers create instances and load them by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - REGCRM_SourcesChildState2 в базе данных: второе состояние документа источника (справочник).
	/// </summary>
	[Serializable]
	public class REGCRM_SourcesChildState2 : BaseObject
	{
		#region Конструктор
		public REGCRM_SourcesChildState2() : base() { }
		/// <summary>
		/// Deserialization path; the base constructor restores the state, and no extra fields are
		/// read here.
		/// </summary>
		public REGCRM_SourcesChildState2(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "REGCRM_SourcesChildState2"; }
		}
		public override string TableName
		{
			// Produces "REGCRM_SourcesChildState2Table" from ObjectType.
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Only an exact "ID" is typed Int; Name and unknown names fall back to NVarChar.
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
			// An as-cast, so DBNull or a non-string stored value yields null.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static REGCRM_SourcesChildState2()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(REGCRM_SourcesChildState2); }
		}
		public static string EntryName
		{
			get { return "REGCRM_SourcesChildState2"; }
		}
		public static REGCRM_SourcesChildState2 CreateInstance()
		{
			return new REGCRM_SourcesChildState2();
		}
		public static REGCRM_SourcesChildState2 Fetch(object primaryKey)
		{
			// A null from the base loader stays null after the cast; an object of another type
			// throws InvalidCastException.
			return (REGCRM_SourcesChildState2)BaseObject.Fetch(typeof(REGCRM_SourcesChildState2), primaryKey);
		}
		public static REGCRM_SourcesChildState2 Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (REGCRM_SourcesChildState2)BaseObject.Fetch(typeof(REGCRM_SourcesChildState2), primaryKey, returnAttributes);
		}
		#endregion
	}
}
