/*
 * Maps the reference table of sale information sources onto a BaseObject, stored in
 * SaleSourceTable with an integer ID key and a Name column. The overrides tell the shared storage
 * code the object type, table, key name, attribute set and SQL type of each column. Reading goes
 * through the static Fetch overloads, which call BaseObject.Fetch with this type and cast the row
 * back to SaleSource.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SaleSource в базе данных: источник сведений о продаже (справочник).
	/// </summary>
	[Serializable]
	public class SaleSource : BaseObject
	{
		#region Конструктор
		public SaleSource() : base() { }
		public SaleSource(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SaleSource"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Everything except ID is sent as NVarChar, which here covers only Name.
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
			// -1 stands for an absent ID value.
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
		/// The static field is assigned here rather than in its declaration; the assignment happens
		/// before any use of the class.
		/// </summary>
		static SaleSource()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SaleSource); }
		}
		public static string EntryName
		{
			get { return "SaleSource"; }
		}
		public static SaleSource CreateInstance()
		{
			return new SaleSource();
		}
		public static SaleSource Fetch(object primaryKey)
		{
			return (SaleSource)BaseObject.Fetch(typeof(SaleSource), primaryKey);
		}
		public static SaleSource Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (SaleSource)BaseObject.Fetch(typeof(SaleSource), primaryKey, returnAttributes);
		}
		#endregion
	}
}
