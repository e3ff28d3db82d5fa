/*
 * Lookup entry for a client type, built the same way as ClientState: an integer ID and a Name
 * stored in "ClientTypeStateTable". The SQL types, primary key name and attribute list are handed
 * to BaseObject, which holds the values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - ClientTypeState в базе данных: тип клиента (справочник).
	/// </summary>
	[Serializable]
	public class ClientTypeState : BaseObject
	{
		#region Конструктор
		public ClientTypeState() : base() { }
		public ClientTypeState(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "ClientTypeState"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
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
			// -1 signals an absent ID, and no conversion is attempted in that case.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			// The as string cast gives null both for a missing name and for any non-string value
			// such as DBNull.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static ClientTypeState()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(ClientTypeState); }
		}
		public static string EntryName
		{
			get { return "ClientTypeState"; }
		}
		public static ClientTypeState CreateInstance()
		{
			return new ClientTypeState();
		}
		public static ClientTypeState Fetch(object primaryKey)
		{
			// Casting the base result: null stays null, and an object of the wrong type throws
			// InvalidCastException.
			return (ClientTypeState)BaseObject.Fetch(typeof(ClientTypeState), primaryKey);
		}
		public static ClientTypeState Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (ClientTypeState)BaseObject.Fetch(typeof(ClientTypeState), primaryKey, returnAttributes);
		}
		#endregion
	}
}
