/*
 * Maps the SaleLotTable table, an integer ID and a Name, onto BaseObject, which holds the values
 * and performs loading. The overrides describe the table to the base class. Typed properties wrap
 * GetField and the indexer, and static helpers create instances or fetch them by primary key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SaleLot в базе данных: лот продажи.
	/// </summary>
	[Serializable]
	public class SaleLot : BaseObject
	{
		#region Конструктор
		public SaleLot() : base() { }
		public SaleLot(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SaleLot"; }
		}
		public override string TableName
		{
			// With ObjectType "SaleLot", this resolves to "SaleLotTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Only an exact "ID" is Int; Name and unknown names default to NVarChar.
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
			// The as-cast returns null for DBNull or any non-string value.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static SaleLot()
		{
			// Runs once before first use of the type, so _AllAttributes is set before
			// AllAttributes can be read.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SaleLot); }
		}
		public static string EntryName
		{
			get { return "SaleLot"; }
		}
		public static SaleLot CreateInstance()
		{
			return new SaleLot();
		}
		public static SaleLot Fetch(object primaryKey)
		{
			// A null result stays null after the cast; an object of another type throws
			// InvalidCastException.
			return (SaleLot)BaseObject.Fetch(typeof(SaleLot), primaryKey);
		}
		public static SaleLot Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (SaleLot)BaseObject.Fetch(typeof(SaleLot), primaryKey, returnAttributes);
		}
		#endregion
	}
}
