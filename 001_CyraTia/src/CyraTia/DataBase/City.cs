/*
 * Reference entry for a city, holding just an integer ID and a Name, stored in "CityTable" through
 * the BaseObject field store. Rows are loaded by primary key with Fetch or created empty with
 * CreateInstance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - City в базе данных: город (справочник).
	/// </summary>
	[Serializable]
	public class City : BaseObject
	{
		#region Конструктор
		public City() : base() { }
		public City(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "City"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Only ID is typed Int; Name falls through to NVarChar.
		/// </summary>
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
			// Gives -1 when no ID field is held.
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

		static City()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(City); }
		}
		public static string EntryName
		{
			get { return "City"; }
		}
		public static City CreateInstance()
		{
			return new City();
		}
		public static City Fetch(object primaryKey)
		{
			// The cast returns null when nothing comes back, and throws InvalidCastException for
			// an object of another type.
			return (City)BaseObject.Fetch(typeof(City), primaryKey);
		}
		public static City Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (City)BaseObject.Fetch(typeof(City), primaryKey, returnAttributes);
		}
		#endregion
	}
}
