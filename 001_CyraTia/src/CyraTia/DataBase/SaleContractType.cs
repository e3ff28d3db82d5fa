/*
 * Maps the SaleContractTypeTable table, holding an integer ID and a Name, onto BaseObject, which
 * stores field values and reads rows. The class reports its object type, table name, key column
 * and column types to the base class. Typed properties wrap GetField and the indexer, while static
 * helpers create instances and fetch them by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SaleContractType в базе данных: тип договора продажи (справочник).
	/// </summary>
	[Serializable]
	public class SaleContractType : BaseObject
	{
		#region Конструктор
		public SaleContractType() : base() { }
		public SaleContractType(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SaleContractType"; }
		}
		public override string TableName
		{
			// Built from ObjectType, so the table name is "SaleContractTypeTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Only the exact string "ID" is Int; every other name, Name included, is NVarChar.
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
			// DBNull or a non-string value becomes null through the as-cast instead of throwing.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static SaleContractType()
		{
			// Runs once before first use of the type; every instance's AllAttributes returns this
			// one collection.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SaleContractType); }
		}
		public static string EntryName
		{
			get { return "SaleContractType"; }
		}
		public static SaleContractType CreateInstance()
		{
			return new SaleContractType();
		}
		public static SaleContractType Fetch(object primaryKey)
		{
			// A null from the base loader passes the cast as null; another type would throw
			// InvalidCastException.
			return (SaleContractType)BaseObject.Fetch(typeof(SaleContractType), primaryKey);
		}
		public static SaleContractType Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (SaleContractType)BaseObject.Fetch(typeof(SaleContractType), primaryKey, returnAttributes);
		}
		#endregion
	}
}
