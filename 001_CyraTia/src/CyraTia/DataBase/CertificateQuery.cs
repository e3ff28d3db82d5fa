/*
 * Models a request for key certificates. The requesting client and the request state are links to
 * other entities, alongside the trading platforms text and a tender date. GetLinkObjectType tells
 * the base class which type each link holds, so Client and State return objects through
 * GetLinkField. ClientID and StateID expose the raw key stored under the same attribute.
 * CertificateOwners lazily queries the CertificateOwner rows that point back to this request and
 * keeps them for the life of the instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	/// <summary>
	/// Класс, реализующий таблицу - CertificateQuery в базе данных: заявка на изготовление сертификатов ключей.
	/// </summary>
	[Serializable]
	public class CertificateQuery : BaseObject
	{
		#region Конструктор
		public CertificateQuery() : base() { }
		public CertificateQuery(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Описание полей
		public override string ObjectType
		{
			get { return "CertificateQuery"; }
		}
		public override string TableName
		{
			get { return ObjectType + "Table"; }
		}
		public override SqlDbType GetFiledType(string name)
		{
			if (name == aID) return SqlDbType.Int;
			if (name == aClient) return SqlDbType.Int;
			if (name == aState) return SqlDbType.Int;
			if (name == aTradePlatforms) return SqlDbType.NText;
			if (name == aDateOfTenders) return SqlDbType.DateTime;
			return SqlDbType.NVarChar;
		}
		/// <summary>
		/// Client maps to Client.TypeObject and State maps to CertificateQueryState.TypeObject; any
		/// other name is left to the base class.
		/// </summary>
		public override Type GetLinkObjectType(string name)
		{
			if (name == aClient) return Client.TypeObject;
			if (name == aState) return CertificateQueryState.TypeObject;
			return base.GetLinkObjectType(name);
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
		public Client Client
		{
			get { return GetLinkField(aClient) as Client; }
			set { this[aClient] = value; }
		}
		public int ClientID
		{
			// The aClient slot can hold either a key or a linked object, because both Client and
			// ClientID write to it. Tracing the cases: null or DBNull gives 0, a Client object
			// with primary key 7 gives 7, and a stored 5 gives 5. Any value that is not a
			// BaseObject goes to Convert.ToInt32.
			get { object v = GetField(aClient); return v == null || v == DBNull.Value || v is BaseObject ? ((v as BaseObject) == null ? 0 : Convert.ToInt32((v as BaseObject).PrimaryKey)) : Convert.ToInt32(v); }
			set { this[aClient] = value; }
		}
		public CertificateQueryState State
		{
			get { return GetLinkField(aState) as CertificateQueryState; }
			set { this[aState] = value; }
		}
		public int StateID
		{
			// Same rule for the State slot: 0 when empty, the object's primary key when a
			// CertificateQueryState is stored, and the converted raw value otherwise.
			get { object v = GetField(aState); return v == null || v == DBNull.Value || v is BaseObject ? ((v as BaseObject) == null ? 0 : Convert.ToInt32((v as BaseObject).PrimaryKey)) : Convert.ToInt32(v); }
			set { this[aState] = value; }
		}
		public string TradePlatforms
		{
			get { return GetField(aTradePlatforms) as string; }
			set { this[aTradePlatforms] = value; }
		}
		public DateTime DateOfTenders
		{
			get { return GetField(aDateOfTenders) == null || GetField(aDateOfTenders) == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(Fields[aDateOfTenders]); }
			set { this[aDateOfTenders] = value; }
		}
		/// <summary>
		/// Marked NonSerialized, so the cache starts as null on every new or deserialized instance
		/// and is filled on the first read of CertificateOwners.
		/// </summary>
		[NonSerialized]
		private List<CertificateOwner> _CertificateOwners;
		/// <summary>
		/// Дочерние объекты CertificateOwner, у которых CertificateQuery = ID этого объекта.
		/// </summary>
		public List<CertificateOwner> CertificateOwners
		{
			get
			{
				if (_CertificateOwners == null)
				{
					_CertificateOwners = new List<CertificateOwner>();
					// A new or keyless object gets an empty list without a query. That empty list
					// stays cached, so owners saved later are not seen through this instance.
					if (!IsNew && PrimaryKey != null)
					{
						Query q = new Query(CertificateOwner.TypeObject);
						q.Attributes.Add(CertificateOwner._AllAttributes);
						// Selects every CertificateOwner attribute and filters on its
						// CertificateQuery column being equal to this object's primary key.
						q.Condition.Add(Criteria.Operator(CertificateOwner.aCertificateQuery, PrimaryKey));
						BaseObjectList list = q.Run();
						// A null result leaves the list empty. Each row is cast with as, so a row
						// of another type would be added as null.
						if (list != null)
							foreach (BaseObject o in list) _CertificateOwners.Add(o as CertificateOwner);
					}
				}
				return _CertificateOwners;
			}
		}
		#endregion
		#region Коллекции атрибутов
		public const string aID = "ID";
		public const string aClient = "Client";
		public const string aState = "State";
		public const string aTradePlatforms = "TradePlatforms";
		public const string aDateOfTenders = "DateOfTenders";
		/// <summary>
		/// aCertificateOwners is not included in _AllAttributes, so it is not part of the attribute
		/// set the class reports.
		/// </summary>
		public const string aCertificateOwners = "CertificateOwners";

		static CertificateQuery()
		{
			_AllAttributes = AttributesCollection.Create(new string[] { aID, aClient, aState, aTradePlatforms, aDateOfTenders });
		}
		public static AttributesCollection _AllAttributes;
		#endregion
		#region Программный интерфейс статические
		public static System.Type TypeObject
		{
			get { return typeof(CertificateQuery); }
		}
		public static string EntryName
		{
			get { return "CertificateQuery"; }
		}
		public static CertificateQuery CreateInstance()
		{
			return new CertificateQuery();
		}
		public static CertificateQuery Fetch(object primaryKey)
		{
			return (CertificateQuery)BaseObject.Fetch(typeof(CertificateQuery), primaryKey);
		}
		public static CertificateQuery Fetch(object primaryKey, AttributesCollection returnAttributes)
		{
			return (CertificateQuery)BaseObject.Fetch(typeof(CertificateQuery), primaryKey, returnAttributes);
		}
		#endregion
	}
}
