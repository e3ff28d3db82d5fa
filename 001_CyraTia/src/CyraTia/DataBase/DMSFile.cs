/*
 * Maps one row of the DMSFileTable table onto a BaseObject field store: an integer key, a name and
 * binary content. Getters read values through GetField and setters write them through the indexer.
 * The static constructor builds the shared attribute list from the name constants, and the static
 * Fetch methods load a row by key through BaseObject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - DMSFile в базе данных: файл документооборота.
	/// </summary>
	[Serializable]
	public class DMSFile : BaseObject
	{
		#region Конструктор
		public DMSFile() : base() { }
		public DMSFile(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "DMSFile"; }
		}
		public override string TableName
		{
			// The table name is derived from ObjectType, so here it is always "DMSFileTable";
			// changing ObjectType changes the table name as well.
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Names are matched exactly and case-sensitively. Any other name, including Name and
			// names this class does not define, falls back to NVarChar.
			if (name == aID) return SqlDbType.Int;
			if (name == aContent) return SqlDbType.Image;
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
			// Returns -1 when GetField gives null. There is no setter, so this class never assigns
			// the key itself.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public byte[] Content
		{
			// Because of the as cast, an unset field or a DBNull value gives null instead of
			// throwing.
			get { return GetField(aContent) as byte[]; }
			set { this[aContent] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aContent = "Content";

		/// <summary>
		/// C# runs this once, before the first instance is created or a static member is used, so
		/// AllAttributes is already filled when an instance reads it.
		/// </summary>
		static DMSFile()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aContent });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(DMSFile); }
		}
		public static string EntryName
		{
			get { return "DMSFile"; }
		}
		public static DMSFile CreateInstance()
		{
			return new DMSFile();
		}
		public static DMSFile Fetch(object primaryKey)
		{
			// A null result stays null through the cast. A result of any other type throws
			// InvalidCastException.
			return (DMSFile)BaseObject.Fetch(typeof(DMSFile), primaryKey);
		}
		public static DMSFile Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (DMSFile)BaseObject.Fetch(typeof(DMSFile), primaryKey, returnAttributes);
		}
		#endregion
	}
}
