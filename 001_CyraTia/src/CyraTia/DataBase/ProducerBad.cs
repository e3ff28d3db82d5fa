/*
 * Maps ProducerBadTable rows to typed properties. These are an int ID key, string registry and
 * organization details with separate customer INN and KPP, and a DateTime ArchiveDate. Static
 * Fetch helpers return typed instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - ProducerBad в базе данных: недобросовестный поставщик (реестр) для фильтров аналитики.
	/// </summary>
	[Serializable]
	public partial class ProducerBad : BaseObject
	{
		#region Конструктор
		public ProducerBad() : base() { }
		public ProducerBad(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "ProducerBad"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// ID is Int and ArchiveDate is DateTime; the seven other fields and any unknown name
			// fall through to NVarChar.
			if (name == aID) return SqlDbType.Int;
			if (name == aArchiveDate) return SqlDbType.DateTime;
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
			// ID has no setter and reads -1 while the field is absent.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string RegistryNumber
		{
			// This getter and the other string getters return null for a missing or DBNull field.
			get { return GetField(aRegistryNumber) as string; }
			set { this[aRegistryNumber] = value; }
		}
		public string INN
		{
			get { return GetField(aINN) as string; }
			set { this[aINN] = value; }
		}
		public string KPP
		{
			get { return GetField(aKPP) as string; }
			set { this[aKPP] = value; }
		}
		public string Name
		{
			get { return GetField(aName) as string; }
			set { this[aName] = value; }
		}
		public string Region
		{
			get { return GetField(aRegion) as string; }
			set { this[aRegion] = value; }
		}
		/// <summary>
		/// CustomerINN and CustomerKPP are separate columns from the producer's own INN and KPP.
		/// </summary>
		public string CustomerINN
		{
			get { return GetField(aCustomerINN) as string; }
			set { this[aCustomerINN] = value; }
		}
		public string CustomerKPP
		{
			get { return GetField(aCustomerKPP) as string; }
			set { this[aCustomerKPP] = value; }
		}
		public DateTime ArchiveDate
		{
			// A missing or DBNull ArchiveDate reads as DateTime.MinValue, so MinValue stands for
			// "no date" when reading.
			get { return GetField(aArchiveDate) == null || GetField(aArchiveDate) == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Fields[aArchiveDate]); }
			set { this[aArchiveDate] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aRegistryNumber = "RegistryNumber";
		public const string aINN = "INN";
		public const string aKPP = "KPP";
		public const string aName = "Name";
		public const string aRegion = "Region";
		public const string aCustomerINN = "CustomerINN";
		public const string aCustomerKPP = "CustomerKPP";
		public const string aArchiveDate = "ArchiveDate";

		/// <summary>
		/// The static constructor sets the nine-column list once, in this order, and AllAttributes
		/// returns it for every instance.
		/// </summary>
		static ProducerBad()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aRegistryNumber, aINN, aKPP, aName, aRegion, aCustomerINN, aCustomerKPP, aArchiveDate });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(ProducerBad); }
		}
		public static string EntryName
		{
			get { return "ProducerBad"; }
		}
		public static ProducerBad CreateInstance()
		{
			return new ProducerBad();
		}
		public static ProducerBad Fetch(object primaryKey)
		{
			return (ProducerBad)BaseObject.Fetch(typeof(ProducerBad), primaryKey);
		}
		/// <summary>
		/// returnAttributes is passed unchanged to BaseObject.Fetch, and the result is cast to
		/// ProducerBad.
		/// </summary>
		public static ProducerBad Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (ProducerBad)BaseObject.Fetch(typeof(ProducerBad), primaryKey, returnAttributes);
		}
		#endregion
	}
}
