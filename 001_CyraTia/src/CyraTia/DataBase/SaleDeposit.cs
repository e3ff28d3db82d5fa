/*
 * Represents the SaleDepositTable table, an integer ID and a Name, as a BaseObject subclass that
 * leaves storage and database access to its base. Overrides describe the table, key and column
 * types. Properties wrap field access by constant column name, and static members offer a factory
 * and typed Fetch by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SaleDeposit в базе данных: задаток продажи.
	/// </summary>
	[Serializable]
	public class SaleDeposit : BaseObject
	{
		#region Конструктор
		public SaleDeposit() : base() { }
		public SaleDeposit(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SaleDeposit"; }
		}
		public override string TableName
		{
			// "SaleDeposit" plus "Table" gives "SaleDepositTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Case-sensitive exact match: "ID" is Int, anything else NVarChar.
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
			// A null from GetField maps to -1; otherwise Convert.ToInt32 converts the stored
			// value.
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

		static SaleDeposit()
		{
			// Initialised once before the type's first use and shared by every instance through
			// AllAttributes.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SaleDeposit); }
		}
		public static string EntryName
		{
			get { return "SaleDeposit"; }
		}
		public static SaleDeposit CreateInstance()
		{
			return new SaleDeposit();
		}
		public static SaleDeposit Fetch(object primaryKey)
		{
			return (SaleDeposit)BaseObject.Fetch(typeof(SaleDeposit), primaryKey);
		}
		public static SaleDeposit Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Forwards returnAttributes unchanged, then casts the base result to this type.
			return (SaleDeposit)BaseObject.Fetch(typeof(SaleDeposit), primaryKey, returnAttributes);
		}
		#endregion
	}
}
