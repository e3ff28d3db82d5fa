/*
 * Record type for a file tied to a user, holding its file name, bytes and creation time; each
 * property reads Fields and writes the inherited indexer under the matching key constant.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsAttachmentUser : BaseObject
    {
        public ConsAttachmentUser()
        {
        }

        /// <summary>
        /// Deserialization constructor; everything is restored by the base, since this class adds
        /// no fields.
        /// </summary>
        public ConsAttachmentUser(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aData = "Data";
        public const string aCreateDate = "CreateDate";
        public const string aUserID = "UserID";
        public const string aFileName = "FileName";
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aCreateDate, aData, aFileName, aUserID);

        public static string EntryName { get { return "ConsAttachmentUser"; } }
        public static string ObjectType { get { return "ConsAttachmentUser"; } }

		public string ID
        {
            get { return (string)Fields[aID]; }
            set { this[aID] = value; }
        }

        public byte[] Data
        { 
            get { return (byte[])Fields[aData]; } 
            set { this[aData] = value; } 
        }

        /// <summary>
        /// The cast unboxes to DateTime, so a null stored value throws NullReferenceException
        /// instead of giving a default date.
        /// </summary>
        public DateTime CreateDate
        {
            get { return (DateTime)Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

        /// <summary>
        /// UserID is a string here but an int in ConsDocument and ConsProjectPermissions, so values
        /// pass between these types only after conversion.
        /// </summary>
        public string UserID
        { 
            get { return (string)Fields[aUserID]; } 
            set { this[aUserID] = value; } 
        }

        public string FileName
        { 
            get { return (string)Fields[aFileName]; } 
            set { this[aFileName] = value; } 
        }
	}
}
