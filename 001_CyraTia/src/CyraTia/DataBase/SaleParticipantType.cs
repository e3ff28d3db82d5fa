/*
 * Binds the SaleParticipantTypeTable table, an integer ID plus a Name, to BaseObject, which keeps
 * field values and carries out database reads. The class supplies the object type, derived table
 * name, key column and column types, and wraps field access in typed properties. Static members
 * provide the type, an entry name, a factory and typed Fetch overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SaleParticipantType в базе данных: тип участника продажи (справочник).
	/// </summary>
	[Serializable]
	public class SaleParticipantType : BaseObject
	{
		#region Конструктор
		public SaleParticipantType() : base() { }
		public SaleParticipantType(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SaleParticipantType"; }
		}
		public override string TableName
		{
			// "SaleParticipantType" plus "Table" gives "SaleParticipantTypeTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Ordinal comparison, so only "ID" exactly is Int; every other name is NVarChar.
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
			// Returns -1 when GetField yields null; otherwise converts the stored value with
			// Convert.ToInt32.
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

		static SaleParticipantType()
		{
			// Runs once before the type is first used, so every instance shares this collection
			// through AllAttributes.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SaleParticipantType); }
		}
		public static string EntryName
		{
			get { return "SaleParticipantType"; }
		}
		public static SaleParticipantType CreateInstance()
		{
			return new SaleParticipantType();
		}
		public static SaleParticipantType Fetch(object primaryKey)
		{
			return (SaleParticipantType)BaseObject.Fetch(typeof(SaleParticipantType), primaryKey);
		}
		public static SaleParticipantType Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Passes returnAttributes to the base loader unchanged and casts the result back to
			// this type.
			return (SaleParticipantType)BaseObject.Fetch(typeof(SaleParticipantType), primaryKey, returnAttributes);
		}
		#endregion
	}
}
