/*
 * Maps one row of News2SourceTable onto a BaseObject field store: a news source with a name, a
 * link and a picture. The picture is held as a byte array in an Image column, while name and link
 * are NVarChar. Static members build the attribute list and fetch sources by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - News2Source в базе данных: источник новостей (с картинкой).
	/// </summary>
	[Serializable]
	public class News2Source : BaseObject
	{
		#region Конструктор
		public News2Source() : base() { }
		public News2Source(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "News2Source"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			// Image is the only binary column. Name, Link and unknown names fall back to NVarChar.
			if (name == aImage) return SqlDbType.Image;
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
			// Returns -1 while the key field is null. There is no setter here.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public string Link
		{
			// Read with as string, so an unset or DBNull link gives null.
			get { return GetField(aLink) as string; }
			set { this[aLink] = value; }
		}
		public byte[] Image
		{
			// Returns the stored bytes, or null when the field is missing or holds DBNull.
			get { return GetField(aImage) as byte[]; }
			set { this[aImage] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aLink = "Link";
		public const string aImage = "Image";

		static News2Source()
		{
			// Runs once before the first instance or static member use and fills the shared
			// collection with all four names.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aLink, aImage });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(News2Source); }
		}
		public static string EntryName
		{
			get { return "News2Source"; }
		}
		public static News2Source CreateInstance()
		{
			return new News2Source();
		}
		public static News2Source Fetch(object primaryKey)
		{
			return (News2Source)BaseObject.Fetch(typeof(News2Source), primaryKey);
		}
		public static News2Source Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Passes returnAttributes along with the key to the base. A null result stays null
			// after the cast.
			return (News2Source)BaseObject.Fetch(typeof(News2Source), primaryKey, returnAttributes);
		}
		#endregion
	}
}
