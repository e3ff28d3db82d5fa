/*
 * Maps one row of the FworkerTable lookup, an integer key and a name, onto a BaseObject field
 * store, with static helpers to create rows and fetch them by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Fworker в базе данных: сотрудник (справочник).
	/// </summary>
	[Serializable]
	public class Fworker : BaseObject
	{
		#region Конструктор
		public Fworker() : base() { }
		public Fworker(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "Fworker"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Only ID is Int. Name and any unknown name are typed NVarChar.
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
			// Returns -1 when GetField gives null; otherwise converts Fields[aID] with
			// Convert.ToInt32.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			// Returns null when the field is unset or holds DBNull.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		static Fworker()
		{
			// Filled once, before the type is first used, into the static collection that all
			// instances share through AllAttributes.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(Fworker); }
		}
		public static string EntryName
		{
			get { return "Fworker"; }
		}
		public static Fworker CreateInstance()
		{
			return new Fworker();
		}
		public static Fworker Fetch(object primaryKey)
		{
			// Passes typeof(Fworker) and the key to BaseObject.Fetch. A null result stays null
			// after the cast.
			return (Fworker)BaseObject.Fetch(typeof(Fworker), primaryKey);
		}
		public static Fworker Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Fworker)BaseObject.Fetch(typeof(Fworker), primaryKey, returnAttributes);
		}
		#endregion
	}
}
