/*
 * Maps a price-group record onto BaseObject's field store: the string constants name the stored
 * fields, ID reads its value from that store, and Parent follows a link to another group of the
 * same type.
 */
using System.Data.SqlClient;
using CyraTia.DataBase;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
	[System.Serializable]
	public class CRM_XMLPriceGroup : BaseObject
	{
		public const string aID = "ID";
		public const string aParent = "Parent";
		public const string aCRM_XMLPrice = "CRM_XMLPrice";
		public const string aNumber = "Number";
		public const string aDateTime = "DateTime";
		public const string aSum = "Sum";
		public const string aIsProcessed = "IsProcessed";
		public const string aCountPrices = "CountPrices";

		public CRM_XMLPriceGroup() : base() { }
		public CRM_XMLPriceGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override string ObjectType { get { return "CRM_XMLPriceGroup"; } }

		public static System.Type TypeObject { get { return typeof(CRM_XMLPriceGroup); } }
		public static string EntryName { get { return "CRM_XMLPriceGroup"; } }

		#region атрибуты
		public int ID
		{
			get
			{
				// Yields -1 when the "ID" field is null; otherwise the Fields entry is cast
				// straight to int.
				if (this[aID] == null) return -1;
				else return (int)Fields[aID];
			}
		}

		public CRM_XMLPriceGroup Parent
		{
			// The "as" cast gives null if the linked object is not a CRM_XMLPriceGroup.
			get { return GetLinkField(aParent) as CRM_XMLPriceGroup; }
			set { this[aParent] = value; }
		}
		#endregion
	}
}
