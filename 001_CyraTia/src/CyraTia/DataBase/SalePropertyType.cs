/*
 * Maps the property-type reference table onto a BaseObject whose columns are an integer ID key and
 * a Name text. ObjectType gives the entry name and TableName appends "Table" to it, so rows are
 * read from and written to SalePropertyTypeTable. GetFiledType tells the storage layer the SQL
 * type of each column. The static Fetch overloads load one row by primary key through BaseObject
 * and cast it back to this class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SalePropertyType в базе данных: тип имущества (справочник).
	/// </summary>
	[Serializable]
	public class SalePropertyType : BaseObject
	{
		#region Конструктор
		public SalePropertyType() : base() { }
		public SalePropertyType(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SalePropertyType"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// ID is the only Int column, and any other name, including one not in the attribute
			// set, is reported as NVarChar.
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
			// Yields -1 when GetField gives null, so an unset key can be told apart from a stored
			// one.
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

		/// <summary>
		/// Runs once, before the first instance is created or any static member is touched, so
		/// AllAttributes is never read before the set exists.
		/// </summary>
		static SalePropertyType()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SalePropertyType); }
		}
		public static string EntryName
		{
			get { return "SalePropertyType"; }
		}
		public static SalePropertyType CreateInstance()
		{
			return new SalePropertyType();
		}
		public static SalePropertyType Fetch(object primaryKey)
		{
			return (SalePropertyType)BaseObject.Fetch(typeof(SalePropertyType), primaryKey);
		}
		public static SalePropertyType Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (SalePropertyType)BaseObject.Fetch(typeof(SalePropertyType), primaryKey, returnAttributes);
		}
		#endregion
	}
}
