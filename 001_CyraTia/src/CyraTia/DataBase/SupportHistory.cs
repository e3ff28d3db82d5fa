/*
 * One history entry for a support query. It records the linked SupportQuery, the User, a DateTime
 * and a Comment, all held in the base field store. The links are read through GetLinkField and
 * written as objects through the indexer.
 */
#region Using directives
using System;
using System.Web;
using System.Net.Mail;

#endregion

namespace CyraTia.DataBase
{
	[Serializable()]
	public class SupportHistory : BaseObject
	{
		public SupportHistory(){}
		
		public SupportHistory(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		public static string EntryName { get { return "SupportHistory"; } }

		public static string ObjectType { get { return "SupportHistory"; } }
		
		public const string aID = "ID";
		public int ID 
		{
			// Unboxes directly, so reading before an ID is stored throws instead of returning a
			// default.
			get{ return (int)this[aID]; }
			set{ this[aID] = value; }
		}

		public const string aSupportQuery = "SupportQuery";
		public SupportQuery SupportQuery 
		{
			// Because of the `as` cast, a link of any other type reads as null.
			get { return GetLinkField(aSupportQuery) as SupportQuery; }
			set { this[aSupportQuery] = value; }
		}

		public const string aUser = "User";
		public User User
		{
			get { return GetLinkField(aUser) as User; }
			set { this[aUser] = value; }
		}

		public const string aDateTime = "DateTime";
		public DateTime DateTime
		{
			// A DateTime cannot be null, so a missing value throws here rather than returning a
			// default.
			get { return (DateTime)this[aDateTime]; }
			set { this[aDateTime] = value; }
		}

		public const string aComment = "Comment";
		public string Comment
		{
			get { return (string)this[aComment]; }
			set { this[aComment] = value; }
		}		
	}
}
