/*
 * Maps one row of EcpRequestFileTable onto a BaseObject field store: a named binary file with an
 * integer key. The Content bytes are typed Image and the name NVarChar. Static members build the
 * attribute list once and fetch rows by key through BaseObject.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - EcpRequestFile в базе данных: файл заявки на ЭЦП.
	/// </summary>
	[Serializable]
	public class EcpRequestFile : BaseObject
	{
		#region Конструктор
		public EcpRequestFile() : base() { }
		public EcpRequestFile(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "EcpRequestFile"; }
		}
		public override string TableName
		{
			// For ObjectType "EcpRequestFile" this gives "EcpRequestFileTable".
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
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
			// An unset key gives -1. The property is read-only, so the key only comes from
			// whatever fills the field store.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public byte[] Content
		{
			// Returns the stored bytes, or null when the field is unset or holds DBNull.
			get { return GetField(aContent) as byte[]; }
			set { this[aContent] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aName = "Name";
		public const string aContent = "Content";

		/// <summary>
		/// Runs once per type before first use, filling the single collection that every instance
		/// returns from AllAttributes.
		/// </summary>
		static EcpRequestFile()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aName, aContent });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(EcpRequestFile); }
		}
		public static string EntryName
		{
			get { return "EcpRequestFile"; }
		}
		public static EcpRequestFile CreateInstance()
		{
			return new EcpRequestFile();
		}
		public static EcpRequestFile Fetch(object primaryKey)
		{
			// The cast keeps null as null and throws InvalidCastException if the base returns a
			// different type.
			return (EcpRequestFile)BaseObject.Fetch(typeof(EcpRequestFile), primaryKey);
		}
		public static EcpRequestFile Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (EcpRequestFile)BaseObject.Fetch(typeof(EcpRequestFile), primaryKey, returnAttributes);
		}
		#endregion
	}
}
