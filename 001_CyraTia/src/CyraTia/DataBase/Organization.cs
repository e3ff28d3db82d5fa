/*
 * Maps OrganizationTable rows to typed properties: an int ID key, the string fields INN, KPP, Name
 * and Region, and a bit IsBad flag, with static helpers to create and fetch instances.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - Organization в базе данных: организация (заказчик или поставщик) для фильтров аналитики.
	/// </summary>
	[Serializable]
	public partial class Organization : BaseObject
	{
		#region Конструктор
		public Organization() : base() { }
		public Organization(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "Organization"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			// Only ID and IsBad have their own column types; INN, KPP, Name, Region and any
			// unknown name fall through to NVarChar.
			if (name == aID) return SqlDbType.Int;
			if (name == aIsBad) return SqlDbType.Bit;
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
			// ID has no setter; it reads -1 while no ID field is present.
			get { return GetField(aID) == null ? -1 : Convert.ToInt32(Fields[aID]); }
		}
		public string INN
		{
			// String getters use as, so both a missing field and DBNull read as null instead of
			// throwing.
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
		public bool IsBad
		{
			// IsBad is false when the field is missing or DBNull; otherwise the stored value is
			// converted, so a stored 1 or true reads as true.
			get { return GetField(aIsBad) != null && GetField(aIsBad) != DBNull.Value && Convert.ToBoolean(Fields[aIsBad]); }
			set { this[aIsBad] = value; }
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aINN = "INN";
		public const string aKPP = "KPP";
		public const string aName = "Name";
		public const string aRegion = "Region";
		public const string aIsBad = "IsBad";

		/// <summary>
		/// The static constructor builds the column list once, in this order with ID first, and the
		/// AllAttributes override returns it for every instance.
		/// </summary>
		static Organization()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aINN, aKPP, aName, aRegion, aIsBad });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(Organization); }
		}
		public static string EntryName
		{
			get { return "Organization"; }
		}
		public static Organization CreateInstance()
		{
			return new Organization();
		}
		public static Organization Fetch(object primaryKey)
		{
			return (Organization)BaseObject.Fetch(typeof(Organization), primaryKey);
		}
		/// <summary>
		/// returnAttributes is passed unchanged to BaseObject.Fetch, and the result is cast to
		/// Organization.
		/// </summary>
		public static Organization Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (Organization)BaseObject.Fetch(typeof(Organization), primaryKey, returnAttributes);
		}
		#endregion
	}
}
