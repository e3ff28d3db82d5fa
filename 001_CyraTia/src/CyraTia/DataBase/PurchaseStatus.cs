/*
 * Binds the PurchaseStatusTable table, an integer ID plus a Name, to BaseObject, which stores the
 * field values and performs the database reads. The class contributes only metadata and thin typed
 * wrappers over the inherited field access. That metadata is the object type, table name, key
 * column, column types and attribute list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - PurchaseStatus в базе данных: статус закупки (справочник).
	/// </summary>
	[Serializable]
	public class PurchaseStatus : BaseObject
	{
		#region Конструктор
		public PurchaseStatus() : base() { }
		public PurchaseStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "PurchaseStatus"; }
		}
		public override string TableName
		{
			// Derived from ObjectType, so the table resolves to "PurchaseStatusTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Only an exact "ID" gets Int; Name and any other string default to NVarChar.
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
			// A null from GetField maps to -1; any other value goes through Convert.ToInt32.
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

		static PurchaseStatus()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(PurchaseStatus); }
		}
		public static string EntryName
		{
			get { return "PurchaseStatus"; }
		}
		public static PurchaseStatus CreateInstance()
		{
			return new PurchaseStatus();
		}
		public static PurchaseStatus Fetch(object primaryKey)
		{
			// Hands this type to the base loader and casts the result; a null result stays null.
			return (PurchaseStatus)BaseObject.Fetch(typeof(PurchaseStatus), primaryKey);
		}
		public static PurchaseStatus Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (PurchaseStatus)BaseObject.Fetch(typeof(PurchaseStatus), primaryKey, returnAttributes);
		}
		#endregion
	}
}
