/*
 * Maps one row of the MonitoringUserCardStateTable lookup, an integer key and a name, onto a
 * BaseObject field store, with static helpers to create entries and fetch them by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - MonitoringUserCardState в базе данных: состояние карточки мониторинга (справочник).
	/// </summary>
	[Serializable]
	public class MonitoringUserCardState : BaseObject
	{
		#region Конструктор
		public MonitoringUserCardState() : base() { }
		public MonitoringUserCardState(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "MonitoringUserCardState"; }
		}
		public override string TableName
		{
			// For ObjectType "MonitoringUserCardState" this gives "MonitoringUserCardStateTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Only ID is Int. Name and any other name are NVarChar.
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
			// Returns -1 when GetField gives null; otherwise returns the stored value converted
			// with Convert.ToInt32.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			// Returns null for an unset value or one that is not a string.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static MonitoringUserCardState()
		{
			// Runs once, before the first instance or static member use, so the two-name
			// collection is ready before any AllAttributes call.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(MonitoringUserCardState); }
		}
		public static string EntryName
		{
			// A separate literal equal to ObjectType; renaming the type means editing both
			// strings.
			get { return "MonitoringUserCardState"; }
		}
		public static MonitoringUserCardState CreateInstance()
		{
			return new MonitoringUserCardState();
		}
		public static MonitoringUserCardState Fetch(object primaryKey)
		{
			return (MonitoringUserCardState)BaseObject.Fetch(typeof(MonitoringUserCardState), primaryKey);
		}
		public static MonitoringUserCardState Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Passes the key and returnAttributes to BaseObject.Fetch. The cast keeps null and
			// throws InvalidCastException on another type.
			return (MonitoringUserCardState)BaseObject.Fetch(typeof(MonitoringUserCardState), primaryKey, returnAttributes);
		}
		#endregion
	}
}
