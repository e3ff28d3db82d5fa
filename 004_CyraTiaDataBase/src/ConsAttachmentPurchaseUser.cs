/*
 * Holds one attached-file record for a purchase participant as typed properties over BaseObject's
 * keyed field storage. Getters cast Fields[key] to the property type, and setters assign through
 * the indexer under the same constant key. The static constructor registers all seven keys in
 * _AllAttributes once per type. ID and PurchaseID are strings, the file content sits in Data as a
 * byte array, and UserType is an int.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Runtime.Serialization;

    using CyraTia.DataBase;

    /// <summary>
    /// Документы участников в закупках
    /// </summary>
    [Serializable()]
    public class ConsAttachmentPurchaseUser : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aFileName = "FileName";
        public const string aPurchaseID = "PurchaseID";
        public const string aData = "Data";
        public const string aCreateDate = "CreateDate";
        public const string aUserType = "UserType";
        public const string aType = "Type";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsAttachmentPurchaseUser() 
        {
            // Built once per type by the static constructor. The key order differs from the
            // declaration order, and every constant from the region above appears exactly once.
            _AllAttributes = AttributesCollection.Create(new string[] {aID, aFileName,  aCreateDate, aData, aType, aPurchaseID, aUserType });
        }
        #endregion

        #region Constructors
        public ConsAttachmentPurchaseUser()
        {
        }

        public ConsAttachmentPurchaseUser(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsAttachmentPurchaseUser"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsAttachmentPurchaseUser";
            }
        }
        #endregion


        public string ID
        {
            get
            {
                return (string)Fields[aID];
            }
            set
            {
                this[aID] = value;
            }
        }


        public string FileName
        {
            get
            {
                return (string)Fields[aFileName];
            }
            set
            {
                this[aFileName] = value;
            }
        }


        public string PurchaseID
        {
            get
            {
                return (string)Fields[aPurchaseID];
            }
            set
            {
                this[aPurchaseID] = value;
            }
        }


        public byte[] Data
        {
            get
            {
                // Returns the array object held in Fields, and the cast makes no copy, so changing
                // its bytes changes the object the record holds. A stored null comes back as null,
                // because a reference cast lets it through.
                return (byte[])Fields[aData];
            }
            set
            {
                this[aData] = value;
            }
        }


        public DateTime CreateDate
        {
            get
            {
                // DateTime is a value type, so a null stored value makes this cast throw
                // NullReferenceException rather than return a default date.
                return (DateTime)Fields[aCreateDate];
            }
            set
            {
                this[aCreateDate] = value;
            }
        }


        public int UserType
        {
            get
            {
                return (int)Fields[aUserType];
            }
            set
            {
                this[aUserType] = value;
            }
        }

        public string Type
        {
            get
            {
                return (string)Fields[aType];
            }
            set
            {
                this[aType] = value;
            }
        }



    }
    
}
