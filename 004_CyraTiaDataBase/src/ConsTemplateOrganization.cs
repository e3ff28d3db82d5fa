/*
 * Holds one organization template record as typed properties over BaseObject's keyed field
 * storage. It stores a string ID, name, form text, description and comment; int group, type,
 * creator and user-group IDs; creation and change dates; and a ZippedData byte array. Getters cast
 * Fields[key] to the declared type, and setters write through the indexer under the matching
 * constant. The static constructor registers all twelve keys in _AllAttributes once per type. The
 * field set mirrors ConsTemplate, but uses TypeID where that class has PurchaseTypeID and has no
 * qualifier or period field.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Справочник типов шаблонов организаций
    /// </summary>
    [Serializable()]
    public class ConsTemplateOrganization : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aTemplateForm = "TemplateForm";
        public const string aGroupID = "GroupID";
        /// <summary>
        /// Key for TypeID, the int type reference that takes the place of the PurchaseTypeID stored
        /// by ConsTemplate.
        /// </summary>
        public const string aTypeID = "TypeID";
        public const string aDescription = "Description";
        public const string aComment = "Comment";
        public const string aTemplateCreateUserID = "TemplateCreateUserID";
        public const string aCreateDate = "CreateDate";
        public const string aChangeDate = "ChangeDate";
        public const string aZippedData = "ZippedData";
        public const string aUserGroupID = "UserGroupID";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsTemplateOrganization() 
        {
            // Runs once before first use. All twelve keys are listed, in an order different from
            // the declarations.
            _AllAttributes = AttributesCollection.Create(new string[] { aID, aChangeDate, aComment, aCreateDate, aDescription, aGroupID, aName,
            aTemplateCreateUserID,aTemplateForm,aTypeID,aZippedData,aUserGroupID });
        }
        #endregion

        #region Constructors
        public ConsTemplateOrganization()
        {
        }

        /// <summary>
        /// Deserialization constructor that forwards to BaseObject.
        /// </summary>
        public ConsTemplateOrganization(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsTemplateOrganization"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsTemplateOrganization";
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


        public string TemplateForm
        {
            get
            {
                // Plain string cast: a null value passes through, and any other stored type throws
                // InvalidCastException.
                return (string)Fields[aTemplateForm];
            }
            set
            {
                this[aTemplateForm] = value;
            }
        }


        public int GroupID
        {
            get
            {
                return (int)Fields[aGroupID];
            }
            set
            {
                this[aGroupID] = value;
            }
        }


        public int TypeID
        {
            get
            {
                // Unboxes to int, so a null stored value throws NullReferenceException rather than
                // giving zero.
                return (int)Fields[aTypeID];
            }
            set
            {
                this[aTypeID] = value;
            }
        }


        public string Description
        {
            get
            {
                return (string)Fields[aDescription];
            }
            set
            {
                this[aDescription] = value;
            }
        }


        public string Comment
        {
            get
            {
                return (string)Fields[aComment];
            }
            set
            {
                this[aComment] = value;
            }
        }


        public int TemplateCreateUserID
        {
            get
            {
                return (int)Fields[aTemplateCreateUserID];
            }
            set
            {
                this[aTemplateCreateUserID] = value;
            }
        }


        public DateTime CreateDate
        {
            get
            {
                // Both dates are unboxed as DateTime. Nothing here sets them automatically or
                // checks that ChangeDate is not earlier than CreateDate.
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
                // Returns the stored array itself; the cast neither copies nor unpacks it.
                return (byte[])Fields[aZippedData];
            }
            set
            {
                this[aZippedData] = value;
            }
        }


        public int UserGroupID
        {
            get
            {
                return (int)Fields[aUserGroupID];
            }
            set
            {
                this[aUserGroupID] = value;
            }
        }



    }
    
}
