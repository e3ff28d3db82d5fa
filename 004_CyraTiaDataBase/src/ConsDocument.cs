/*
 * Record type for a document tied to a template, a purchase and a user, with an int state, the
 * generated form as text, a byte payload and create and change times. Properties are thin typed
 * views over the inherited Fields store: each read casts the stored object to the property's type,
 * and each write goes through the inherited indexer under the same key constant. A stored value of
 * the wrong type fails the cast on read, not on write.
 */
using System;
using System.Runtime.Serialization;
using CyraTia;

namespace CyraTia.DataBase
{
    [Serializable]
    public class ConsDocument : BaseObject
    {
        public ConsDocument()
        {
        }

        public ConsDocument(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public const string aID = "ID";
        public const string aName = "Name";
        public const string aTemplateID = "TemplateID";
        public const string aPurchaseID = "PurchaseID";
        public const string aUserID = "UserID";
        public const string aStateID = "StateID";
        public const string aGeneratedForm = "GeneratedForm";
        public const string aCreateDate = "CreateDate";
        public const string aChangeDate = "ChangeDate";
        public const string aZippedData = "ZippedData";
        /// <summary>
        /// Ten keys, one per constant, with ID first and the rest in sorted order rather than
        /// declaration order.
        /// </summary>
        public static AttributesCollection _AllAttributes = AttributesCollection.Create(aID, aCreateDate, aUserID, aChangeDate, aGeneratedForm, aName, aPurchaseID, aStateID, aTemplateID, aZippedData);

        public static string EntryName { get { return "ConsDocument"; } }
        public static string ObjectType { get { return "ConsDocument"; } }

		public string ID
        {
            get { return (string)Fields[aID]; }
            set { this[aID] = value; }
        }

        public string Name
        { 
            get { return (string)Fields[aName]; } 
            set { this[aName] = value; } 
        }

        public string TemplateID
        { 
            get { return (string)Fields[aTemplateID]; } 
            set { this[aTemplateID] = value; } 
        }

        public string PurchaseID
        { 
            get { return (string)Fields[aPurchaseID]; } 
            set { this[aPurchaseID] = value; } 
        }

        /// <summary>
        /// UserID and StateID unbox to int, so reading either while its stored value is null throws
        /// NullReferenceException.
        /// </summary>
        public int UserID
        { 
            get { return (int)Fields[aUserID]; } 
            set { this[aUserID] = value; } 
        }

        public int StateID
        { 
            get { return (int)Fields[aStateID]; } 
            set { this[aStateID] = value; } 
        }

        public string GeneratedForm
        { 
            get { return (string)Fields[aGeneratedForm]; } 
            set { this[aGeneratedForm] = value; } 
        }

        public DateTime CreateDate
        {
            get { return (DateTime)Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

        /// <summary>
        /// ChangeDate is a plain stored value; no property in this class updates it when another
        /// property is set, so callers set it themselves.
        /// </summary>
        public DateTime ChangeDate
        {
            get { return (DateTime)Fields[aChangeDate]; }
            set { this[aChangeDate] = value; }
        }

        public byte[] ZippedData
        { 
            get { return (byte[])Fields[aZippedData]; } 
            set { this[aZippedData] = value; } 
        }
	}
}
