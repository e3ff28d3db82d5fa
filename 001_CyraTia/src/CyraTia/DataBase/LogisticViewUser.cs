/*
 * Maps one row of LogisticViewUserTable onto a BaseObject field store; the row links a logistic
 * query key to a user key. Both links are integers stored under the names LogisticQuery and User
 * and exposed as LogisticQueryID and UserID. Static members build the attribute list and load a
 * link row by its own key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - LogisticViewUser в базе данных: пользователь, которому видна логистическая заявка.
	/// </summary>
	[Serializable]
	public class LogisticViewUser : BaseObject
	{
		#region Конструктор
		public LogisticViewUser() : base() { }
		public LogisticViewUser(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "LogisticViewUser"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// All three known names are Int; only an unknown name falls back to NVarChar.
			if (name == aID) return SqlDbType.Int;
			if (name == aLogisticQuery) return SqlDbType.Int;
			if (name == aUser) return SqlDbType.Int;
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
		/// The field-store key is the constant "LogisticQuery", not the property name, so code that
		/// filters or selects by attribute must use aLogisticQuery.
		/// </summary>
		public int LogisticQueryID
		{
			// Null or DBNull gives 0, so an unlinked row and a link to query key 0 cannot be told
			// apart here.
			get { return GetField(aLogisticQuery) == null || GetField(aLogisticQuery) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aLogisticQuery]); }
			set { this[aLogisticQuery] = value; }
		}
		public int UserID
		{
			// Stored under "User", not "UserID". Null or DBNull reads as 0.
			get { return GetField(aUser) == null || GetField(aUser) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aUser]); }
			set { this[aUser] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aLogisticQuery = "LogisticQuery";
		public const string aUser = "User";

		static LogisticViewUser()
		{
			// Runs once before first use and fills the shared collection with the row key and both
			// link names.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aLogisticQuery, aUser });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(LogisticViewUser); }
		}
		public static string EntryName
		{
			get { return "LogisticViewUser"; }
		}
		public static LogisticViewUser CreateInstance()
		{
			return new LogisticViewUser();
		}
		public static LogisticViewUser Fetch(object primaryKey)
		{
			return (LogisticViewUser)BaseObject.Fetch(typeof(LogisticViewUser), primaryKey);
		}
		public static LogisticViewUser Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			// Also passes returnAttributes. A null result stays null, and a result of another type
			// throws InvalidCastException.
			return (LogisticViewUser)BaseObject.Fetch(typeof(LogisticViewUser), primaryKey, returnAttributes);
		}
		#endregion
	}
}
