/*
 * Ties one EcpPrice, one User and one Region00 together in a single record. Each link getter asks
 * GetLinkField for the referenced object and casts it with as, so a value of any other type yields
 * null. Each setter stores the object under the same constant.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using CyraTia.DataBase;

namespace CyraTia.DataBase
{
	[Serializable]
	public class EcpPriceUCRegion : BaseObject
	{
		#region 'Constructor

		public EcpPriceUCRegion() { }
		public EcpPriceUCRegion(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		public override string ObjectType
		{
            get { return "EcpPriceUCRegion"; }
		}

        public static Type TypeObject
        {
            get { return typeof(EcpPriceUCRegion); }
        }

		public static String EntryName
		{
            get { return "EcpPriceUCRegion"; }
		}

		public const string aID = "ID";
		public const string aEcpPrice = "EcpPrice";
		public const string aUserUC = "UserUC";
		public const string aRegion = "Region";

		public int ID
		{
			get
			{
				// ID returns -1 when the ID field is null, that is, before an ID exists.
				if (this[aID] == null) return -1;
				return ((int)Fields[aID]);
			}
		}

		public EcpPrice EcpPrice
		{
			get
			{
				return GetLinkField(aEcpPrice) as EcpPrice;
			}
			set
			{
				this[aEcpPrice] = value;
			}
		}

		public User UserUC
		{
			get
			{
				return GetLinkField(aUserUC) as User;
			}
			set
			{
				this[aUserUC] = value;
			}
		}

		public Region00 Region
		{
			get
			{
				return GetLinkField(aRegion) as Region00;
			}
			set
			{
				this[aRegion] = value;
			}
		}

    }
}
