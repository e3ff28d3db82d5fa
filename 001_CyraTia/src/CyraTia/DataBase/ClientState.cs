/*
 * Lookup entry for a client state: an integer ID and a Name, kept in "ClientStateTable". The class
 * declares only what the BaseObject machinery needs, namely the table name, column types, primary
 * key name and attribute set. It reads and writes its two values through that machinery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - ClientState в базе данных: состояние клиента (справочник).
	/// </summary>
	[Serializable]
	public class ClientState : BaseObject
	{
		#region Конструктор
		public ClientState() : base() { }
		public ClientState(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "ClientState"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// ID is Int; Name has no branch and is NVarChar.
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
			// ID has no setter and reads -1 while the field is null.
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

		static ClientState()
		{
			// Built once when the type is first used; AllAttributes returns this single shared
			// collection.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(ClientState); }
		}
		public static string EntryName
		{
			get { return "ClientState"; }
		}
		public static ClientState CreateInstance()
		{
			return new ClientState();
		}
		public static ClientState Fetch(object primaryKey)
		{
			return (ClientState)BaseObject.Fetch(typeof(ClientState), primaryKey);
		}
		public static ClientState Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (ClientState)BaseObject.Fetch(typeof(ClientState), primaryKey, returnAttributes);
		}
		#endregion
	}
}
