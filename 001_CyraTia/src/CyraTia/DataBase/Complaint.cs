/*
 * Represents a complaint row used by the analytics filters: an integer ID and two text values, the
 * consideration name and the complaint result, stored in "ComplaintTable".
 * Complaint.Columns.ConsiderationName is defined from the aConsiderationName declared here. Filter
 * conditions and this property therefore name the same column, "ConsiderationName".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Complaint в базе данных: жалоба для фильтров аналитики.
	/// </summary>
	[Serializable]
	public partial class Complaint : BaseObject
	{
		#region Конструктор
		public Complaint() : base() { }
		public Complaint(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "Complaint"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Only ID is Int; ConsiderationName and ComplaintResult are NVarChar by default.
		/// </summary>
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
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string ConsiderationName
		{
			// Returns null when the field is absent or holds DBNull, since as string yields null
			// for anything that is not a string.
			get { return GetField(aConsiderationName) as string; }
			set { this[aConsiderationName] = value; }
		}
		public string ComplaintResult
		{
			get { return GetField(aComplaintResult) as string; }
			set { this[aComplaintResult] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		/// <summary>
		/// Renaming this constant also changes Complaint.Columns.ConsiderationName, which is bound
		/// to it.
		/// </summary>
		public const string aConsiderationName = "ConsiderationName";
		public const string aComplaintResult = "ComplaintResult";

		static Complaint()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aConsiderationName, aComplaintResult });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(Complaint); }
		}
		public static string EntryName
		{
			get { return "Complaint"; }
		}
		public static Complaint CreateInstance()
		{
			return new Complaint();
		}
		public static Complaint Fetch(object primaryKey)
		{
			return (Complaint)BaseObject.Fetch(typeof(Complaint), primaryKey);
		}
		public static Complaint Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Complaint)BaseObject.Fetch(typeof(Complaint), primaryKey, returnAttributes);
		}
		#endregion
	}
}
