/*
 * Maps one row of HtmlTable onto a BaseObject field store: a named page whose text sits in an
 * NText column. It also offers static helpers to create a page and fetch it by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Html в базе данных: HTML-страница.
	/// </summary>
	[Serializable]
	public class Html : BaseObject
	{
		#region Конструктор
		public Html() : base() { }
		public Html(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "Html"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			// Text is NText, while Name stays NVarChar through the fallback.
			if (name == aText) return SqlDbType.NText;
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
			// Returns -1 when the key field is null; the property is read-only.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public string Text
		{
			// Because of the as cast, missing or DBNull text reads as null, not as an empty
			// string.
			get { return GetField(aText) as string; }
			set { this[aText] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aText = "Text";

		static Html()
		{
			// Runs once before the first instance or static member use and fills the list of ID,
			// Name and Text that AllAttributes returns.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aText });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(Html); }
		}
		public static string EntryName
		{
			get { return "Html"; }
		}
		public static Html CreateInstance()
		{
			return new Html();
		}
		public static Html Fetch(object primaryKey)
		{
			return (Html)BaseObject.Fetch(typeof(Html), primaryKey);
		}
		public static Html Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Passes returnAttributes along with the key. The cast keeps null and throws
			// InvalidCastException on a result of another type.
			return (Html)BaseObject.Fetch(typeof(Html), primaryKey, returnAttributes);
		}
		#endregion
	}
}
