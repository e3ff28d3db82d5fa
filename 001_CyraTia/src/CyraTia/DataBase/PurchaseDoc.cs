/*
 * Maps a PurchaseDocTable row onto BaseObject, which holds the field values and does the loading.
 * The class supplies only the table name, column names and SQL types, plus typed accessors and a
 * typed Fetch. The column constants feed one attribute collection, built once in the static
 * constructor and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - PurchaseDoc в базе данных: документ (ссылка на документацию) закупки.
	/// </summary>
	[Serializable]
	public class PurchaseDoc : BaseObject
	{
		#region Конструктор
		public PurchaseDoc() : base() { }
		public PurchaseDoc(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "PurchaseDoc"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Names are compared exactly and case-sensitively: "ID" and "Purchase" give Int, while
		/// "Name", "Link" or any unknown name fall through to NVarChar.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aPurchase) return SqlDbType.Int;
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
		public int Purchase
		{
			// Null and DBNull.Value both read as 0, so an unset Purchase and a stored 0 look the
			// same through this property.
			get { return GetField(aPurchase) == null || GetField(aPurchase) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aPurchase]); }
			set { this[aPurchase] = value; }
		}
		public string Name
		{
			// The as-cast returns null for DBNull or any non-string value instead of throwing.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public string Link
		{
			get { return GetField(aLink) as string; }
			set { this[aLink] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aPurchase = "Purchase";
		public const string aName = "Name";
		public const string aLink = "Link";

		static PurchaseDoc()
		{
			// Array order is ID, Purchase, Name, Link.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aPurchase, aName, aLink });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(PurchaseDoc); }
		}
		public static string EntryName
		{
			get { return "PurchaseDoc"; }
		}
		public static PurchaseDoc CreateInstance()
		{
			return new PurchaseDoc();
		}
		public static PurchaseDoc Fetch(object primaryKey)
		{
			return (PurchaseDoc)BaseObject.Fetch(typeof(PurchaseDoc), primaryKey);
		}
		public static PurchaseDoc Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (PurchaseDoc)BaseObject.Fetch(typeof(PurchaseDoc), primaryKey, returnAttributes);
		}
		#endregion
	}
}
