/*
 * Maps one row of the EducationRequestStateTable lookup, an integer key and a name, onto a
 * BaseObject field store, with static helpers to create entries and load them by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - EducationRequestState в базе данных: состояние заявки на обучение (справочник).
	/// </summary>
	[Serializable]
	public class EducationRequestState : BaseObject
	{
		#region Конструктор
		public EducationRequestState() : base() { }
		public EducationRequestState(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "EducationRequestState"; }
		}
		public override string TableName
		{
			// For ObjectType "EducationRequestState" this gives "EducationRequestStateTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			// Any name other than ID, including Name, is typed NVarChar.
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
			// Returns -1 while the key field is null. There is no setter, so the value is only
			// ever read here.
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

		static EducationRequestState()
		{
			// Runs once before the first instance or static member use, so the shared list holds
			// ID and Name before AllAttributes is read.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(EducationRequestState); }
		}
		public static string EntryName
		{
			// Written as its own literal, separate from ObjectType, so the two stay equal only if
			// both are edited together.
			get { return "EducationRequestState"; }
		}
		public static EducationRequestState CreateInstance()
		{
			return new EducationRequestState();
		}
		public static EducationRequestState Fetch(object primaryKey)
		{
			return (EducationRequestState)BaseObject.Fetch(typeof(EducationRequestState), primaryKey);
		}
		public static EducationRequestState Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Casts whatever BaseObject.Fetch returns. Null stays null, and an object of another
			// type throws InvalidCastException.
			return (EducationRequestState)BaseObject.Fetch(typeof(EducationRequestState), primaryKey, returnAttributes);
		}
		#endregion
	}
}
