/*
 * Stores one document record's values over BaseObject's keyed field storage: string ID, Name,
 * TemplateID and UserID, two dates, GeneratedForm text and a ZippedData byte array. Getters cast
 * Fields[key] to the declared type, and setters store through the indexer under the same constant.
 * The static constructor registers all eight keys once per type. The code here never converts
 * between GeneratedForm and ZippedData.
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
    public class ConsDocumentEmployee : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aTemplateID = "TemplateID";
        public const string aUserID = "UserID";
        public const string aGeneratedForm = "GeneratedForm";
        public const string aCreateDate = "CreateDate";
        public const string aChangeDate = "ChangeDate";
        public const string aZippedData = "ZippedData";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsDocumentEmployee() 
        {
            // Runs once per type before first use. A property added without its key in this list
            // is left out of _AllAttributes.
            _AllAttributes = AttributesCollection.Create(new string[] {aID, aCreateDate, aUserID, aChangeDate, aGeneratedForm, aName, aTemplateID, aZippedData });
        }
        #endregion

        #region Constructors
        public ConsDocumentEmployee()
        {
        }

        /// <summary>
        /// Forwards the serialization data to the BaseObject constructor and reads nothing from it
        /// itself.
        /// </summary>
        public ConsDocumentEmployee(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsDocumentEmployee"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsDocumentEmployee";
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


        public string Name
        {
            get
            {
                return (string)Fields[aName];
            }
            set
            {
                this[aName] = value;
            }
        }


        public string TemplateID
        {
            get
            {
                return (string)Fields[aTemplateID];
            }
            set
            {
                this[aTemplateID] = value;
            }
        }


        public string UserID
        {
            get
            {
                return (string)Fields[aUserID];
            }
            set
            {
                this[aUserID] = value;
            }
        }


        public string GeneratedForm
        {
            get
            {
                return (string)Fields[aGeneratedForm];
            }
            set
            {
                this[aGeneratedForm] = value;
            }
        }


        public DateTime CreateDate
        {
            get
            {
                // CreateDate and ChangeDate are both unboxed as DateTime, so a null stored value
                // throws NullReferenceException. Nothing in this class keeps ChangeDate later than
                // CreateDate.
                return (DateTime)Fields[aCreateDate];
            }
            set
            {
                this[aCreateDate] = value;
            }
        }


        public DateTime ChangeDate
        {
            get
            {
                return (DateTime)Fields[aChangeDate];
            }
            set
            {
                this[aChangeDate] = value;
            }
        }


        public byte[] ZippedData
        {
            get
            {
                // The stored array is returned as is: the cast neither copies nor decompresses it,
                // so callers receive exactly the bytes that were assigned.
                return (byte[])Fields[aZippedData];
            }
            set
            {
                this[aZippedData] = value;
            }
        }



    }
    
}
