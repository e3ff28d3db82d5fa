/*
 * Lets the SaleContactFaceTable table, an integer ID and a Name, be handled as a typed BaseObject,
 * with storage and database work left to the base class. Overrides describe the table to the base
 * class, and the properties read and write fields by their constant names. Static members give the
 * type, a name, a factory and typed Fetch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SaleContactFace в базе данных: контактное лицо продажи.
	/// </summary>
	[Serializable]
	public class SaleContactFace : BaseObject
	{
		#region Конструктор
		public SaleContactFace() : base() { }
		public SaleContactFace(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SaleContactFace"; }
		}
		public override string TableName
		{
			// For example, ObjectType "SaleContactFace" gives "SaleContactFaceTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Exact, case-sensitive match; any name other than "ID" is NVarChar.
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
			// Reads -1 when GetField returns null, otherwise converts the stored value to int.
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

		static SaleContactFace()
		{
			// Fills the shared _AllAttributes once, before any instance or static member of the
			// type is used.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SaleContactFace); }
		}
		public static string EntryName
		{
			get { return "SaleContactFace"; }
		}
		public static SaleContactFace CreateInstance()
		{
			return new SaleContactFace();
		}
		public static SaleContactFace Fetch(object primaryKey)
		{
			return (SaleContactFace)BaseObject.Fetch(typeof(SaleContactFace), primaryKey);
		}
		public static SaleContactFace Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Passes returnAttributes through to the base loader and casts the result to this
			// type.
			return (SaleContactFace)BaseObject.Fetch(typeof(SaleContactFace), primaryKey, returnAttributes);
		}
		#endregion
	}
}
