/*
 * Record type for one file attached to a purchase: its file name, raw bytes, creation time, a
 * numeric document type and the purchase it belongs to. Every property reads the inherited Fields
 * store under one of the key constants below and writes through the inherited indexer under the
 * same key, so each constant and its property have to name the same entry.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsAttachmentPurchase : BaseObject
    {
        public ConsAttachmentPurchase()
        {
        }

        /// <summary>
        /// Called by .NET serialization to rebuild the object; it hands info and context straight
        /// to the base constructor, since this class keeps no fields of its own.
        /// </summary>
        public ConsAttachmentPurchase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aFileName = "FileName";
        public const string aPurchaseID = "PurchaseID";
        public const string aData = "Data";
        public const string aCreateDate = "CreateDate";
        public const string aDocTypeID = "DocTypeID";
        /// <summary>
        /// Holds the same six keys as the constants, but in its own order, with FileName ahead of
        /// CreateDate; it is public, static and not readonly, so any code can replace it.
        /// </summary>
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aFileName, aCreateDate, aData, aDocTypeID, aPurchaseID);

        public static string EntryName { get { return "ConsAttachmentPurchase"; } }
        public static string ObjectType { get { return "ConsAttachmentPurchase"; } }

		public string ID
        {
            get { return (string)Fields[aID]; }
            set { this[aID] = value; }
        }

        public string FileName
        { 
            get { return (string)Fields[aFileName]; } 
            set { this[aFileName] = value; } 
        }

        public string PurchaseID
        { 
            get { return (string)Fields[aPurchaseID]; } 
            set { this[aPurchaseID] = value; } 
        }

        public byte[] Data
        { 
            get { return (byte[])Fields[aData]; } 
            set { this[aData] = value; } 
        }

        public DateTime CreateDate
        {
            get { return (DateTime)Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

        /// <summary>
        /// Unboxed as int, so a null stored value throws NullReferenceException here instead of
        /// reading as 0.
        /// </summary>
        public int DocTypeID
        { 
            get { return (int)Fields[aDocTypeID]; } 
            set { this[aDocTypeID] = value; } 
        }
	}
}
