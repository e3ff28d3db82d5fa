/*
 * Declares the field names of a link record (aName, aLink, aDate, aComment, aLinkWhere,
 * aPublished) but exposes only ID. The other fields are reached through the base indexer with
 * these constants.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using CyraTia.DataBase;

namespace CyraTia.DataBase
{
	[Serializable]
	public class EcpLink : BaseObject
	{
		#region 'Constructor

		public EcpLink() { }
		public EcpLink(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		public override string ObjectType
		{
            get { return "EcpLink"; }
		}

        public static Type TypeObject
        {
            get { return typeof(EcpLink); }
        }

		public static String EntryName
		{
            get { return "EcpLink"; }
		}

		public const string aID = "ID";
		public const string aName = "Name";
		public const string aLink = "Link";
		public const string aDate = "Date";
		public const string aComment = "Comment";
		public const string aLinkWhere="LinkWhere";
		public const string aPublished="Published";

		public int ID
		{
			get
			{
				// A null ID field reads as -1.
				if (this[aID] == null) return -1;
				return ((int)Fields[aID]);
			}
		}

    }
}
