/*
 * Represents one task tied to a client event: an event key, a name, a scheduled date and time, and
 * a done flag. The properties read and write the BaseObject field store by attribute name and turn
 * absent values into defaults, so the value-type properties always return a value. TableName
 * yields "CRM_TaskTable", and GetFiledType gives the base class the SQL type of each column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - CRM_Task в базе данных: задача по событию клиента.
	/// </summary>
	[Serializable]
	public class CRM_Task : BaseObject
	{
		#region Конструктор
		public CRM_Task() : base() { }
		public CRM_Task(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "CRM_Task"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Event is Int, DateTime is DateTime and Done is Bit; Name has no branch and is NVarChar.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aEvent) return SqlDbType.Int;
			if (name == aDateTime) return SqlDbType.DateTime;
			if (name == aDone) return SqlDbType.Bit;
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
		public int Event
		{
			// A null or DBNull event reads as 0.
			get { return GetField(aEvent) == null || GetField(aEvent) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aEvent]); }
			set { this[aEvent] = value; }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public DateTime DateTime
		{
			// An unset date reads as DateTime.MinValue, so a caller checking for "no date" has to
			// compare against that value. The setter stores whatever DateTime it is given,
			// MinValue included.
			get { return GetField(aDateTime) == null || GetField(aDateTime) == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Fields[aDateTime]); }
			set { this[aDateTime] = value; }
		}
		public bool Done
		{
			// Short-circuits: a missing or DBNull field reads as false before Convert.ToBoolean is
			// reached, so only a stored true value gives true.
			get { return GetField(aDone) != null && GetField(aDone) != DBNull.Value && Convert.ToBoolean(Fields[aDone]); }
			set { this[aDone] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aEvent = "Event";
		public const string aName = "Name";
		public const string aDateTime = "DateTime";
		public const string aDone = "Done";

		static CRM_Task()
		{
			// Collected once in the static constructor; AllAttributes hands this same collection
			// to every instance.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aEvent, aName, aDateTime, aDone });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(CRM_Task); }
		}
		public static string EntryName
		{
			get { return "CRM_Task"; }
		}
		public static CRM_Task CreateInstance()
		{
			return new CRM_Task();
		}
		public static CRM_Task Fetch(object primaryKey)
		{
			return (CRM_Task)BaseObject.Fetch(typeof(CRM_Task), primaryKey);
		}
		public static CRM_Task Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (CRM_Task)BaseObject.Fetch(typeof(CRM_Task), primaryKey, returnAttributes);
		}
		#endregion
	}
}
