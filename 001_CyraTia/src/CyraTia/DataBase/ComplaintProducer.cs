/*
 * Represents a supplier complaint for the analytics filters: an integer ID plus the complaint
 * result, consideration name and submitter name as text, kept in "ComplaintProducerTable". The
 * FieldInfo_ constants declared for this partial class are bound to the a-constants here. A filter
 * naming FieldInfo_SubmittedName therefore targets "SubmittedName", the same attribute this class
 * reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - ComplaintProducer в базе данных: жалоба поставщика для фильтров аналитики.
	/// </summary>
	[Serializable]
	public partial class ComplaintProducer : BaseObject
	{
		#region Конструктор
		public ComplaintProducer() : base() { }
		public ComplaintProducer(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "ComplaintProducer"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Everything except ID is NVarChar, including the three text attributes.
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
			// Reads -1 while the ID field is null; the key has no setter.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string ComplaintResult
		{
			get { return GetField(aComplaintResult) as string; }
			set { this[aComplaintResult] = value; }
		}
		public string ConsiderationName
		{
			get { return GetField(aConsiderationName) as string; }
			set { this[aConsiderationName] = value; }
		}
		public string SubmittedName
		{
			get { return GetField(aSubmittedName) as string; }
			set { this[aSubmittedName] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		/// <summary>
		/// These three constants feed the FieldInfo_ names the filters use, so changing one changes
		/// the column those filters query.
		/// </summary>
		public const string aComplaintResult = "ComplaintResult";
		public const string aConsiderationName = "ConsiderationName";
		public const string aSubmittedName = "SubmittedName";

		static ComplaintProducer()
		{
			// AllAttributes hands this one collection to every instance.
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aComplaintResult, aConsiderationName, aSubmittedName });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(ComplaintProducer); }
		}
		public static string EntryName
		{
			get { return "ComplaintProducer"; }
		}
		public static ComplaintProducer CreateInstance()
		{
			return new ComplaintProducer();
		}
		public static ComplaintProducer Fetch(object primaryKey)
		{
			return (ComplaintProducer)BaseObject.Fetch(typeof(ComplaintProducer), primaryKey);
		}
		public static ComplaintProducer Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (ComplaintProducer)BaseObject.Fetch(typeof(ComplaintProducer), primaryKey, returnAttributes);
		}
		#endregion
	}
}
