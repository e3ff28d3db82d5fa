/*
 * Links a User to a MonitoringCompany and adds an enable flag, a document count, and begin, end
 * and last view dates, each read and written by its string key. Unlike the sibling records, its
 * getters supply no defaults, and ObjectType is a static property rather than an override.
 */
using System;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	[Serializable()]
	public class MonitoringCompanyUser : BaseObject
	{
		public const string aID = "ID";
		public const string aUser = "User";
		public const string aMonitoringCompany = "MonitoringCompany";
		public const string aEnable = "Enable";
		public const string aLastDocumentsCount = "LastDocumentsCount";
		public const string aBeginViewDate = "BeginViewDate";
		public const string aEndViewDate = "EndViewDate";
		public const string aLastViewDate = "LastViewDate";
		
		public MonitoringCompanyUser()
		{ }

		public MonitoringCompanyUser(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

		public static string EntryName { get { return "MonitoringCompanyUser"; } }
		public static string ObjectType { get { return "MonitoringCompanyUser"; } }

		public int ID
		{
			// The value-type getters unbox the stored value directly, so a null stored value makes
			// the cast throw a NullReferenceException; read them only once the fields are filled.
			get { return (int)Fields[aID]; }
			// ID can be set here, while the ID of the other records is read-only.
			set { this[aID] = value; }
		}
		public User User
		{
			get { return this.GetLinkField(aUser) as User; }
			set { this[aUser] = value; }
		}
		public MonitoringCompany MonitoringCompany
		{
			get { return this.GetLinkField(aMonitoringCompany) as MonitoringCompany; }
			set { this[aMonitoringCompany] = value; }
		}
		public bool Enable
		{
			get { return (bool)Fields[aEnable]; }
			set { this[aEnable] = value; }
		}

		public int LastDocumentsCount
		{
			get { return (int)Fields[aLastDocumentsCount]; }
			set { this[aLastDocumentsCount] = value; }
		}

		public DateTime BeginViewDate
		{
			get { return (DateTime)Fields[aBeginViewDate]; }
			set { this[aBeginViewDate] = value; }
		}
		public DateTime EndViewDate
		{
			get { return (DateTime)Fields[aEndViewDate]; }
			set { this[aEndViewDate] = value; }
		}
		public DateTime LastViewDate
		{
			get { return (DateTime)Fields[aLastViewDate]; }
			set { this[aLastViewDate] = value; }
		}
	}
}
