/*
 * Stores one support-request file as a row of SupportFileTable: an integer ID key, the file name
 * as text and the file bytes as a binary column. Content is read and written as a byte array
 * through the base class field storage, and GetFiledType marks it as Image so it is sent as
 * binary, not as text. Static Fetch overloads load a file row by its key, optionally limited to
 * chosen columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - SupportFile в базе данных: файл обращения в поддержку.
	/// </summary>
	[Serializable]
	public class SupportFile : BaseObject
	{
		#region Конструктор
		public SupportFile() : base() { }
		public SupportFile(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "SupportFile"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			// Content must be typed Image so the byte array goes to SQL as binary data; every
			// other column besides ID falls through to NVarChar.
			if (name == aContent) return SqlDbType.Image;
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
		public string FileName
		{
			get { return GetField(aFileName) as string; }
			set { this[aFileName] = value; }
		}
		public byte[] Content
		{
			// The as cast gives null when the field is empty or holds something other than a byte
			// array.
			get { return GetField(aContent) as byte[]; }
			set { this[aContent] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aFileName = "FileName";
		public const string aContent = "Content";

		static SupportFile()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aFileName, aContent });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(SupportFile); }
		}
		public static string EntryName
		{
			get { return "SupportFile"; }
		}
		public static SupportFile CreateInstance()
		{
			return new SupportFile();
		}
		public static SupportFile Fetch(object primaryKey)
		{
			return (SupportFile)BaseObject.Fetch(typeof(SupportFile), primaryKey);
		}
		/// <summary>
		/// Passing a returnAttributes set without aContent asks BaseObject for the row without its
		/// file bytes.
		/// </summary>
		public static SupportFile Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (SupportFile)BaseObject.Fetch(typeof(SupportFile), primaryKey, returnAttributes);
		}
		#endregion
	}
}
