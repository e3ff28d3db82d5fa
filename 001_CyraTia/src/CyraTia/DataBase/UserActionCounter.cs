/*
 * Per-user usage record holding an IP list and counts of purchase queries, purchase exports,
 * customer queries, customer exports and report queries in the BaseObject field store. Getters
 * cast the stored value directly, so they expect the field to be present, and setters write
 * through the indexer.
 */
using System;
using System.Runtime.Serialization;

using CyraTia.DataBase;
using CyraTia;
using System.Data.SqlClient;
using System.Data.Common;

namespace CyraTia.DataBase
{
	[Serializable]
	public class UserActionCounter : BaseObject
	{
		#region ΙΙΒΦ∫Ø ΐ

		public UserActionCounter()
			: base()
		{
		}

		public UserActionCounter(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Attribute Definition
		public const string aID = "ID";
		public const string aUser = "User";
		public const string aIPList = "IPList";
		public const string aPurchaseQueryCount = "PurchaseQueryCount";
		public const string aPurchaseExportCount = "PurchaseExportCount";
		public const string aCustomerQueryCount = "CustomerQueryCount";
		public const string aCustomerExportCount = "CustomerExportCount";
		public const string aReportQueryCount = "ReportQueryCount";

		/// <summary>
		/// Builds a new collection on every call, holding only the four purchase and customer
		/// counters; ID, User, IPList and ReportQueryCount are not included.
		/// </summary>
		public static AttributesCollection AttributesForFetch
		{
			get
			{
				AttributesCollection attributes = new AttributesCollection();
				attributes.Add(aPurchaseQueryCount);
				attributes.Add(aPurchaseExportCount);
				attributes.Add(aCustomerQueryCount);
				attributes.Add(aCustomerExportCount);
				return attributes;
			}
		}

		#endregion

		#region ΡΎ–¬Ξψ
		public static string EntryName
		{
			get
			{
				return "UserActionCounter";
			}
		}

		#endregion

		#region ΓΨ Β¿˝ Ùœϊ”–πÿΒΡ Ù–‘°Ω

		public static string ObjectType
		{
			get
			{
				return "UserActionCounter";
			}
		}

		#endregion

		#region ΨΛΈΡ ы–‘

		public int ID
		{
			get
			{
				return (int)Fields[aID];
			}
			set
			{
				this[aID] = value;
			}
		}

		public User User
		{
			get
			{
                // GetLinkField's result is cast with as, so anything that is not a User reads as
                // null.
                return this.GetLinkField(aUser) as User;
            }
			set
			{
				this[aUser] = value;
			}
		}

		public string IPList
		{
			get
			{
				return (string)Fields[aIPList];
			}
			set
			{
				this[aIPList] = value;
			}
		}

		public int PurchaseQueryCount
		{
			get
			{
				return (int)Fields[aPurchaseQueryCount];
			}
			set
			{
				this[aPurchaseQueryCount] = value;
			}
		}

		public int PurchaseExportCount
		{
			get
			{
				return (int)Fields[aPurchaseExportCount];
			}
			set
			{
				this[aPurchaseExportCount] = value;
			}
		}

		public int CustomerQueryCount
		{
			get
			{
				return (int)Fields[aCustomerQueryCount];
			}
			set
			{
				this[aCustomerQueryCount] = value;
			}
		}

		public int CustomerExportCount
		{
			get
			{
				return (int)Fields[aCustomerExportCount];
			}
			set
			{
				this[aCustomerExportCount] = value;
			}
		}

		public int ReportQueryCount
		{
			get
			{
				return (int)Fields[aReportQueryCount];
			}
			set
			{
				this[aReportQueryCount] = value;
			}
		}

		#endregion
	}
}
