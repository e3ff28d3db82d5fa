/*
 * Maps rows of ObservationCustomerViewTable to BaseObject fields: an ID key and the two integer
 * columns ObservationCustomer and User, with static Fetch wrappers that cast the BaseObject.Fetch
 * result to this type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - ObservationCustomerView в базе данных: просмотр наблюдения за заказчиком.
	/// </summary>
	[Serializable]
	public class ObservationCustomerView : BaseObject
	{
		#region Конструктор
		public ObservationCustomerView() : base() { }
		public ObservationCustomerView(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "ObservationCustomerView"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		/// <summary>
		/// Only ID, ObservationCustomer and User are Int; every other name, even one that is not a
		/// column of this table, is reported as NVarChar.
		/// </summary>
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aObservationCustomer) return SqlDbType.Int;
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
			// ID has no setter and reads -1 while GetField returns null for it.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public int ObservationCustomer
		{
			// Both null and DBNull read as 0, so an empty value cannot be told apart from a stored
			// 0 through this property; User below behaves the same.
			get { return GetField(aObservationCustomer) == null || GetField(aObservationCustomer) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aObservationCustomer]); }
			set { this[aObservationCustomer] = value; }
		}
		public int User
		{
			get { return GetField(aUser) == null || GetField(aUser) == DBNull.Value ? 0 : Convert.ToInt32(Fields[aUser]); }
			set { this[aUser] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aObservationCustomer = "ObservationCustomer";
		public const string aUser = "User";

		/// <summary>
		/// The static constructor fills _AllAttributes before the type is first used, and the
		/// AllAttributes override returns that one shared collection for every instance.
		/// </summary>
		static ObservationCustomerView()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aObservationCustomer, aUser });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(ObservationCustomerView); }
		}
		public static string EntryName
		{
			get { return "ObservationCustomerView"; }
		}
		public static ObservationCustomerView CreateInstance()
		{
			return new ObservationCustomerView();
		}
		/// <summary>
		/// The cast throws if BaseObject.Fetch returns an object of another type.
		/// </summary>
		public static ObservationCustomerView Fetch(object primaryKey)
		{
			return (ObservationCustomerView)BaseObject.Fetch(typeof(ObservationCustomerView), primaryKey);
		}
		public static ObservationCustomerView Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (ObservationCustomerView)BaseObject.Fetch(typeof(ObservationCustomerView), primaryKey, returnAttributes);
		}
		#endregion
	}
}
