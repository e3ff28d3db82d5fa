/*
 * Maps one row of the EcpRequestStateTable lookup, an integer key and a name, onto a BaseObject
 * field store, with static helpers to create entries and fetch them by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - EcpRequestState в базе данных: состояние заявки на ЭЦП (справочник).
	/// </summary>
	[Serializable]
	public class EcpRequestState : BaseObject
	{
		#region Конструктор
		public EcpRequestState() : base() { }
		public EcpRequestState(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "EcpRequestState"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Only ID is typed Int. Name and any name not known here fall back to NVarChar.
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

		static EcpRequestState()
		{
			// Builds the shared two-name list before the first instance or static member use, so
			// AllAttributes never returns an unfilled collection.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(EcpRequestState); }
		}
		public static string EntryName
		{
			// Matches ObjectType, but the two are separate literals, so editing one does not
			// change the other.
			get { return "EcpRequestState"; }
		}
		public static EcpRequestState CreateInstance()
		{
			return new EcpRequestState();
		}
		public static EcpRequestState Fetch(object primaryKey)
		{
			return (EcpRequestState)BaseObject.Fetch(typeof(EcpRequestState), primaryKey);
		}
		public static EcpRequestState Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Passes the key and returnAttributes to the base and casts the result. A null result
			// stays null.
			return (EcpRequestState)BaseObject.Fetch(typeof(EcpRequestState), primaryKey, returnAttributes);
		}
		#endregion
	}
}
