/*
 * Holds a document attached to a Sale: a name, a link string and a posting date, with the sale
 * reached through GetLinkField. The getters cast the indexer result with no null check, so ID and
 * DataPost need their fields loaded before being read, because int and DateTime cannot hold null.
 */
using System;
using System.Runtime.Serialization;
using System.Data.SqlClient;

namespace CyraTia.DataBase
{
	[Serializable]
	public class SaleDoc : BaseObject
	{
		#region 'Constructor

		public SaleDoc() { }
		public SaleDoc(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 'Const Fields

		public const string aID = "ID";
		public const string aSale = "Sale";
		public const string aName = "Name";
		public const string aLink = "Link";
		public const string aDataPost = "DataPost";

		#endregion

        #region 'PublicProperties

		public static String EntryName
		{
            get { return "SaleDoc"; }
		}

		public static String ObjectType
		{
            get { return "SaleDoc"; }
		}
		
		#endregion

		public int ID
		{
			get
			{
				return ((int)this[aID]);
			}
			set
			{
				this[aID] = value;
			}
		}

		public Sale Sale
		{
			get
			{
				// The as cast gives null when the field holds no Sale.
				return GetLinkField(aSale) as Sale;
			}
			set
			{
				this[aSale] = value;
			}
		}

		public string Name
		{
			get
			{
				return ((string)this[aName]);
			}
			set
			{
				this[aName] = value;
			}
		}

		public string Link
		{
			get
			{
				return ((string)this[aLink]);
			}
			set
			{
				this[aLink] = value;
			}
		}

		public DateTime DataPost
		{
			get
			{
				return ((DateTime)this[aDataPost]);
			}
			set
			{
				this[aDataPost] = value;
			}
		}
    }
}
