/*
 * Maps one row of DMSLetterTable onto a BaseObject field store: a letter's folder key, name,
 * number and date. Getters turn a missing or DBNull value into a default (0, null or
 * DateTime.MinValue), and setters write through the indexer. Static members hold the shared
 * attribute list and load rows by key through BaseObject.Fetch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - DMSLetter в базе данных: письмо в папке документооборота.
	/// </summary>
	[Serializable]
	public class DMSLetter : BaseObject
	{
		#region Конструктор
		public DMSLetter() : base() { }
		public DMSLetter(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "DMSLetter"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// ID and DMSFolderID are Int and Date is DateTime. Name and Number fall through to
			// NVarChar, so Number is stored as text, not as a number.
			if (name == aID) return SqlDbType.Int;
			if (name == aDMSFolderID) return SqlDbType.Int;
			if (name == aDate) return SqlDbType.DateTime;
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
		public int DMSFolderID
		{
			// Returns 0 when the folder field is null or DBNull, so an unset folder and a stored
			// folder key of 0 look the same to callers.
			get { return GetField(aDMSFolderID) == null || GetField(aDMSFolderID) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aDMSFolderID]); }
			set { this[aDMSFolderID] = value; }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public string Number
		{
			get { return GetField(aNumber) as string; }
			set { this[aNumber] = value; }
		}
		public DateTime Date
		{
			// An unset or DBNull date comes back as DateTime.MinValue, so callers must compare
			// against that value instead of testing for null.
			get { return GetField(aDate) == null || GetField(aDate) == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Fields[aDate]); }
			set { this[aDate] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aDMSFolderID = "DMSFolderID";
		public const string aName = "Name";
		public const string aNumber = "Number";
		public const string aDate = "Date";

		/// <summary>
		/// This single collection is shared by every DMSLetter instance through AllAttributes. It
		/// lists all five names used by the properties above.
		/// </summary>
		static DMSLetter()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aDMSFolderID, aName, aNumber, aDate });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(DMSLetter); }
		}
		public static string EntryName
		{
			get { return "DMSLetter"; }
		}
		public static DMSLetter CreateInstance()
		{
			return new DMSLetter();
		}
		public static DMSLetter Fetch(object primaryKey)
		{
			return (DMSLetter)BaseObject.Fetch(typeof(DMSLetter), primaryKey);
		}
		/// <summary>
		/// Works like the one-argument overload but also passes returnAttributes to
		/// BaseObject.Fetch. The cast rules are the same: null stays null, and any other type
		/// throws.
		/// </summary>
		public static DMSLetter Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (DMSLetter)BaseObject.Fetch(typeof(DMSLetter), primaryKey, returnAttributes);
		}
		#endregion
	}
}
