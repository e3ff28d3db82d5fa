/*
 * Maps Price2VendorTable rows to an int ID key and a string Name, with static helpers that create
 * and fetch typed instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Price2Vendor в базе данных: производитель в прайсе.
	/// </summary>
	[Serializable]
	public class Price2Vendor : BaseObject
	{
		#region Конструктор
		public Price2Vendor() : base() { }
		public Price2Vendor(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "Price2Vendor"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// ID is the only Int column; Name and any other name are reported as NVarChar.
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
			// Without a setter, ID only reads the stored key, and gives -1 when none is present.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			// Reads null for a missing or DBNull field because of the as cast.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		/// <summary>
		/// Runs once per type and sets the two-column list that all instances share through
		/// AllAttributes.
		/// </summary>
		static Price2Vendor()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(Price2Vendor); }
		}
		public static string EntryName
		{
			get { return "Price2Vendor"; }
		}
		public static Price2Vendor CreateInstance()
		{
			return new Price2Vendor();
		}
		/// <summary>
		/// The base result is cast to Price2Vendor; the overload below also passes returnAttributes
		/// through unchanged.
		/// </summary>
		public static Price2Vendor Fetch(object primaryKey)
		{
			return (Price2Vendor)BaseObject.Fetch(typeof(Price2Vendor), primaryKey);
		}
		public static Price2Vendor Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Price2Vendor)BaseObject.Fetch(typeof(Price2Vendor), primaryKey, returnAttributes);
		}
		#endregion
	}
}
