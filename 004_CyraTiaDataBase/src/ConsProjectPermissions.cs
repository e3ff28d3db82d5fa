/*
 * Record type pairing an int user ID with a string project ID and two flags, CanRead and CanEdit.
 * Each property reads Fields by its key constant and writes through the inherited indexer. The two
 * flags are separate stored values, so nothing in this class makes CanEdit imply CanRead.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsProjectPermissions : BaseObject
    {
        public ConsProjectPermissions()
        {
        }

        public ConsProjectPermissions(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aUserID = "UserID";
        public const string aProjectID = "ProjectID";
        public const string aCanRead = "CanRead";
        public const string aCanEdit = "CanEdit";
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aUserID, aProjectID, aCanRead, aCanEdit);

        public static string EntryName { get { return "ConsProjectPermissions"; } }
        public static string ObjectType { get { return "ConsProjectPermissions"; } }

		public int ID
        {
            get { return (int)Fields[aID]; }
            set { this[aID] = value; }
        }

        /// <summary>
        /// UserID is an int, matching ConsDocument.UserID but not the string UserID of
        /// ConsAttachmentUser.
        /// </summary>
        public int UserID
        { 
            get { return (int)Fields[aUserID]; } 
            set { this[aUserID] = value; } 
        }

        public string ProjectID
        { 
            get { return (string)Fields[aProjectID]; } 
            set { this[aProjectID] = value; } 
        }

        /// <summary>
        /// Unboxes to bool, so a null flag throws NullReferenceException rather than reading as
        /// false.
        /// </summary>
        public bool CanRead
        { 
            get { return (bool)Fields[aCanRead]; } 
            set { this[aCanRead] = value; } 
        }

        public bool CanEdit
        { 
            get { return (bool)Fields[aCanEdit]; } 
            set { this[aCanEdit] = value; } 
        }
	}
}
