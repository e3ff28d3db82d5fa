/*
 * Reference entry for a country: an integer ID and a Name held by the BaseObject field store and
 * stored in "CountryTable". Code obtains rows through Fetch by primary key or builds an empty one
 * with CreateInstance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Country в базе данных: страна (справочник).
	/// </summary>
	[Serializable]
	public class Country : BaseObject
	{
		#region Конструктор
		public Country() : base() { }
		public Country(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "Country"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// ID is the only Int column; Name falls to the NVarChar default.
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
			// -1 marks a missing ID field.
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

		static Country()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(Country); }
		}
		public static string EntryName
		{
			get { return "Country"; }
		}
		public static Country CreateInstance()
		{
			return new Country();
		}
		public static Country Fetch(object primaryKey)
		{
			return (Country)BaseObject.Fetch(typeof(Country), primaryKey);
		}
		public static Country Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// This overload passes returnAttributes straight to BaseObject.Fetch and casts the
			// result, so null stays null.
			return (Country)BaseObject.Fetch(typeof(Country), primaryKey, returnAttributes);
		}
		#endregion
	}
}
