/*
 * Presents the REGCRM_SourcesChildStateTable table, an integer ID plus a Name, as a typed object
 * over BaseObject, which stores the fields and performs database access. The overrides give the
 * base class its object type, table name, key column and column types. Column-name constants drive
 * both the property accessors and the shared attribute collection built in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - REGCRM_SourcesChildState в базе данных: состояние документа источника (справочник).
	/// </summary>
	[Serializable]
	public class REGCRM_SourcesChildState : BaseObject
	{
		#region Конструктор
		public REGCRM_SourcesChildState() : base() { }
		public REGCRM_SourcesChildState(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "REGCRM_SourcesChildState"; }
		}
		public override string TableName
		{
			// "REGCRM_SourcesChildState" + "Table" gives "REGCRM_SourcesChildStateTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Case-sensitive exact comparison; only "ID" is Int, all else NVarChar.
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
			// Null from GetField becomes -1; otherwise Convert.ToInt32 converts the stored value.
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

		static REGCRM_SourcesChildState()
		{
			// Runs once before first use of the type, so AllAttributes never returns the field
			// before it is set.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(REGCRM_SourcesChildState); }
		}
		public static string EntryName
		{
			get { return "REGCRM_SourcesChildState"; }
		}
		public static REGCRM_SourcesChildState CreateInstance()
		{
			return new REGCRM_SourcesChildState();
		}
		public static REGCRM_SourcesChildState Fetch(object primaryKey)
		{
			return (REGCRM_SourcesChildState)BaseObject.Fetch(typeof(REGCRM_SourcesChildState), primaryKey);
		}
		public static REGCRM_SourcesChildState Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Forwards returnAttributes to the base loader as given and casts the result back to
			// this type.
			return (REGCRM_SourcesChildState)BaseObject.Fetch(typeof(REGCRM_SourcesChildState), primaryKey, returnAttributes);
		}
		#endregion
	}
}
