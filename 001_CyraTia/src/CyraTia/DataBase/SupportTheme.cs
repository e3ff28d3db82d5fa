/*
 * Maps the support-request theme reference table onto a BaseObject with an integer ID key and a
 * Name text, kept in SupportThemeTable. The class only describes the table to the shared storage
 * code: its type name, key, attribute set and SQL column types, while the static Fetch overloads
 * retrieve a theme by primary key and cast it to SupportTheme.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SupportTheme в базе данных: тема обращения в поддержку (справочник).
	/// </summary>
	[Serializable]
	public class SupportTheme : BaseObject
	{
		#region Конструктор
		public SupportTheme() : base() { }
		public SupportTheme(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SupportTheme"; }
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
			// Gives -1 when there is no ID value; otherwise converts the stored value to int.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			// The as cast returns null for an empty field rather than throwing.
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";

		/// <summary>
		/// Builds the attribute set of ID and Name once, before the class is first used.
		/// </summary>
		static SupportTheme()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SupportTheme); }
		}
		public static string EntryName
		{
			get { return "SupportTheme"; }
		}
		public static SupportTheme CreateInstance()
		{
			return new SupportTheme();
		}
		public static SupportTheme Fetch(object primaryKey)
		{
			return (SupportTheme)BaseObject.Fetch(typeof(SupportTheme), primaryKey);
		}
		public static SupportTheme Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (SupportTheme)BaseObject.Fetch(typeof(SupportTheme), primaryKey, returnAttributes);
		}
		#endregion
	}
}
