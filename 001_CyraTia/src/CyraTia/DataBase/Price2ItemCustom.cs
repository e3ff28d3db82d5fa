/*
 * Maps Price2ItemCustomTable rows that attach a named string Value to an item. Each row has an int
 * ID key, an int Item column and the string fields Name and Value, and the class provides static
 * helpers for typed fetching.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Price2ItemCustom в базе данных: дополнительная позиция прайса.
	/// </summary>
	[Serializable]
	public class Price2ItemCustom : BaseObject
	{
		#region Конструктор
		public Price2ItemCustom() : base() { }
		public Price2ItemCustom(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "Price2ItemCustom"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			// The Item column is typed Int so that it matches the integer ItemID property that
			// reads and writes it.
			if (name == aItem) return SqlDbType.Int;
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
			// ID is read-only and reads -1 while the field is absent.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public int ItemID
		{
			// The property is named ItemID but uses the Item column; null or DBNull reads as 0.
			get { return GetField(aItem) == null || GetField(aItem) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aItem]); }
			set { this[aItem] = value; }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public string Value
		{
			// A missing or DBNull Value reads as null, the same as Name.
			get { return GetField(aValue) as string; }
			set { this[aValue] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aItem = "Item";
		public const string aName = "Name";
		public const string aValue = "Value";

		static Price2ItemCustom()
		{
			// The shared column list holds ID, Item, Name and Value in that order.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aItem, aName, aValue });
		}
		public static AttributesCollection _AllAttributes;
		/// <summary>
		/// _InfoAttributes returns the same collection object as _AllAttributes, not a separate
		/// subset, so it also lists every column.
		/// </summary>
		public static AttributesCollection _InfoAttributes { get { return _AllAttributes; } }
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(Price2ItemCustom); }
		}
		public static string EntryName
		{
			get { return "Price2ItemCustom"; }
		}
		public static Price2ItemCustom CreateInstance()
		{
			return new Price2ItemCustom();
		}
		public static Price2ItemCustom Fetch(object primaryKey)
		{
			return (Price2ItemCustom)BaseObject.Fetch(typeof(Price2ItemCustom), primaryKey);
		}
		public static Price2ItemCustom Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Price2ItemCustom)BaseObject.Fetch(typeof(Price2ItemCustom), primaryKey, returnAttributes);
		}
		#endregion
	}
}
