/*
 * Maps one row of DownloadErrorTable onto a BaseObject field store. A row records when the error
 * happened, a short and a full file name, and a short and a full text content. Typed getters turn
 * missing values into null or DateTime.MinValue, and setters write through the indexer. Static
 * members hold the shared attribute list and load a record by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - DownloadError в базе данных: ошибка загрузки данных торговой площадкой.
	/// </summary>
	[Serializable]
	public class DownloadError : BaseObject
	{
		#region Конструктор
		public DownloadError() : base() { }
		public DownloadError(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "DownloadError"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			// The DateTime attribute maps to SqlDbType.DateTime and both content attributes to
			// NText. FileName and FullFileName fall back to NVarChar.
			if (name == aDateTime) return SqlDbType.DateTime;
			if (name == aContent) return SqlDbType.NText;
			if (name == aFullContent) return SqlDbType.NText;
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
		/// <summary>
		/// The property has the same name as its type, System.DateTime. Because of that, C# still
		/// resolves DateTime.MinValue inside the getter to the type's static member, not to this
		/// property.
		/// </summary>
		public DateTime DateTime
		{
			// An unset or DBNull time returns DateTime.MinValue. Any other value goes through
			// Convert.ToDateTime.
			get { return GetField(aDateTime) == null || GetField(aDateTime) == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Fields[aDateTime]); }
			set { this[aDateTime] = value; }
		}
		public string FileName
		{
			get { return GetField(aFileName) as string; }
			set { this[aFileName] = value; }
		}
		public string FullFileName
		{
			get { return GetField(aFullFileName) as string; }
			set { this[aFullFileName] = value; }
		}
		public string Content
		{
			// Content and FullContent are both read with as string, so a missing or DBNull value
			// gives null, not an empty string.
			get { return GetField(aContent) as string; }
			set { this[aContent] = value; }
		}
		public string FullContent
		{
			get { return GetField(aFullContent) as string; }
			set { this[aFullContent] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aDateTime = "DateTime";
		public const string aFileName = "FileName";
		public const string aFullFileName = "FullFileName";
		public const string aContent = "Content";
		public const string aFullContent = "FullContent";

		static DownloadError()
		{
			// All six names go into one collection, shared by every instance through
			// AllAttributes. A property whose constant is missing from this array would not be
			// part of that collection.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aDateTime, aFileName, aFullFileName, aContent, aFullContent });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(DownloadError); }
		}
		public static string EntryName
		{
			get { return "DownloadError"; }
		}
		public static DownloadError CreateInstance()
		{
			return new DownloadError();
		}
		public static DownloadError Fetch(object primaryKey)
		{
			return (DownloadError)BaseObject.Fetch(typeof(DownloadError), primaryKey);
		}
		public static DownloadError Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Also passes returnAttributes to the base. A null result stays null after the cast,
			// and a result of another type throws InvalidCastException.
			return (DownloadError)BaseObject.Fetch(typeof(DownloadError), primaryKey, returnAttributes);
		}
		#endregion
	}
}
