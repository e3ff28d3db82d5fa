/*
 * Maps one row of EducationPriceTable, a named price with an integer key, onto a BaseObject field
 * store. Price is typed Decimal for the database and read back as a decimal that defaults to zero.
 * Static members build the attribute list and load rows by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - EducationPrice в базе данных: цена обучения.
	/// </summary>
	[Serializable]
	public class EducationPrice : BaseObject
	{
		#region Конструктор
		public EducationPrice() : base() { }
		public EducationPrice(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "EducationPrice"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			// Price is Decimal, ID is Int, and Name falls back to NVarChar like any other name.
			if (name == aPrice) return SqlDbType.Decimal;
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
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public decimal Price
		{
			// A missing or DBNull price gives 0m, so a stored zero and an unset price read the
			// same. Otherwise Convert.ToDecimal converts the stored value; for example, a stored
			// int 1500 becomes 1500m.
			get { return GetField(aPrice) == null || GetField(aPrice) == DBNull.Value ? 0m : Convert.ToDecimal(Fields[aPrice]); }
			set { this[aPrice] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aPrice = "Price";

		static EducationPrice()
		{
			// Runs once before first use of the type and fills the one collection that every
			// instance returns from AllAttributes.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aPrice });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(EducationPrice); }
		}
		public static string EntryName
		{
			get { return "EducationPrice"; }
		}
		public static EducationPrice CreateInstance()
		{
			return new EducationPrice();
		}
		public static EducationPrice Fetch(object primaryKey)
		{
			return (EducationPrice)BaseObject.Fetch(typeof(EducationPrice), primaryKey);
		}
		public static EducationPrice Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Passes returnAttributes on to BaseObject.Fetch. The cast keeps null and throws
			// InvalidCastException on a result of another type.
			return (EducationPrice)BaseObject.Fetch(typeof(EducationPrice), primaryKey, returnAttributes);
		}
		#endregion
	}
}
