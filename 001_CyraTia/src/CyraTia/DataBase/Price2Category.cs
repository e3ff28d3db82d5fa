/*
 * Maps Price2CategoryTable rows to an int ID key and a string Name, with static helpers to create
 * and fetch typed instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Price2Category в базе данных: категория прайса.
	/// </summary>
	[Serializable]
	public class Price2Category : BaseObject
	{
		#region Конструктор
		public Price2Category() : base() { }
		public Price2Category(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "Price2Category"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Every name except ID, including Name, is reported as NVarChar.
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
			// Reads -1 when no ID field is present; there is no setter, so this class never
			// assigns the key itself.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			// A missing or DBNull Name reads as null.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		/// <summary>
		/// _AllAttributes is set once for the type here and is shared by all instances through
		/// AllAttributes.
		/// </summary>
		static Price2Category()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(Price2Category); }
		}
		public static string EntryName
		{
			get { return "Price2Category"; }
		}
		public static Price2Category CreateInstance()
		{
			return new Price2Category();
		}
		/// <summary>
		/// The BaseObject.Fetch result is cast to Price2Category, so callers get a typed instance.
		/// </summary>
		public static Price2Category Fetch(object primaryKey)
		{
			return (Price2Category)BaseObject.Fetch(typeof(Price2Category), primaryKey);
		}
		public static Price2Category Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Price2Category)BaseObject.Fetch(typeof(Price2Category), primaryKey, returnAttributes);
		}
		#endregion
	}
}
