/*
 * Record type for a lot within a purchase: string links to the purchase, customer and organizer, a
 * subject, an OKPD code, a lot number, start and end prices, a supply place and a supply period,
 * plus create and change times. All thirteen properties follow one pattern: the getter reads
 * Fields by key constant and casts it, and the setter writes the inherited indexer under the same
 * key. The cast types matter to callers: both prices and the lot number are strings, while
 * SupplyPeriod is a single DateTime.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsLot : BaseObject
    {
        public ConsLot()
        {
        }

        /// <summary>
        /// Deserialization constructor; it forwards to the base and restores nothing itself.
        /// </summary>
        public ConsLot(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aPurchaseID = "PurchaseID";
        public const string aCustomerID = "CustomerID";
        public const string aSubject = "Subject";
        public const string aOKPD = "OKPD";
        public const string aLotNumber = "LotNumber";
        public const string aStartPrice = "StartPrice";
        public const string aEndPrice = "EndPrice";
        public const string aSupplyPlace = "SupplyPlace";
        public const string aSupplyPeriod = "SupplyPeriod";
        public const string aOrganizerID = "OrganizerID";
        public const string aCreateDate = "CreateDate";
        public const string aChangeDate = "ChangeDate";
        /// <summary>
        /// Thirteen keys matching the thirteen constants; after ID they run in alphabetical order,
        /// unlike the declaration order above.
        /// </summary>
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aChangeDate, aCreateDate, aCustomerID, aEndPrice, aLotNumber, aOKPD, aOrganizerID, aPurchaseID, aStartPrice, aSubject, aSupplyPeriod, aSupplyPlace);

        public static string EntryName { get { return "ConsLot"; } }
        public static string ObjectType { get { return "ConsLot"; } }

		public string ID
        {
            get { return (string)Fields[aID]; }
            set { this[aID] = value; }
        }

        public string PurchaseID
        { 
            get { return (string)Fields[aPurchaseID]; } 
            set { this[aPurchaseID] = value; } 
        }

        public string CustomerID
        { 
            get { return (string)Fields[aCustomerID]; } 
            set { this[aCustomerID] = value; } 
        }

        public string Subject
        { 
            get { return (string)Fields[aSubject]; } 
            set { this[aSubject] = value; } 
        }

        public string OKPD
        { 
            get { return (string)Fields[aOKPD]; } 
            set { this[aOKPD] = value; } 
        }

        public string LotNumber
        { 
            get { return (string)Fields[aLotNumber]; } 
            set { this[aLotNumber] = value; } 
        }

        /// <summary>
        /// StartPrice and EndPrice are stored and returned as strings, so nothing here parses or
        /// compares them, and a numeric value stored under either key fails the string cast with
        /// InvalidCastException.
        /// </summary>
        public string StartPrice
        { 
            get { return (string)Fields[aStartPrice]; } 
            set { this[aStartPrice] = value; } 
        }

        public string EndPrice
        { 
            get { return (string)Fields[aEndPrice]; } 
            set { this[aEndPrice] = value; } 
        }

        public string SupplyPlace
        { 
            get { return (string)Fields[aSupplyPlace]; } 
            set { this[aSupplyPlace] = value; } 
        }

        /// <summary>
        /// SupplyPeriod holds one DateTime, not a range, and a null stored value throws
        /// NullReferenceException when unboxed.
        /// </summary>
        public DateTime SupplyPeriod
        {
            get { return (DateTime)Fields[aSupplyPeriod]; }
            set { this[aSupplyPeriod] = value; }
        }

        public string OrganizerID
        { 
            get { return (string)Fields[aOrganizerID]; } 
            set { this[aOrganizerID] = value; } 
        }

        public DateTime CreateDate
        {
            get { return (DateTime)Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

        public DateTime ChangeDate
        {
            get { return (DateTime)Fields[aChangeDate]; }
            set { this[aChangeDate] = value; }
        }
	}
}
