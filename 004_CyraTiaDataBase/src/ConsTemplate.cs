/*
 * Holds one purchase template record as typed properties over BaseObject's keyed field storage. It
 * stores form text and a ZippedData byte array, descriptive strings, int group, purchase-type,
 * qualifier, creator and user-group IDs, and creation and change dates. Most getters cast
 * Fields[key] to the declared type, and all setters write through the indexer under the matching
 * constant. TemplatePeriod is the exception on reads: it returns a ConsTemplatePeriod obtained
 * from GetLinkField. The static constructor fills _AllAttributes once per type.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Справочник типов шаблонов закупок
    /// </summary>
    [Serializable()]
    public class ConsTemplate : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aTemplateForm = "TemplateForm";
        public const string aGroupID = "GroupID";
        public const string aPurchaseTypeID = "PurchaseTypeID";
        public const string aDescription = "Description";
        public const string aComment = "Comment";
        public const string aTemplateCreateUserID = "TemplateCreateUserID";
        public const string aCreateDate = "CreateDate";
        public const string aChangeDate = "ChangeDate";
        public const string aQualifierID = "QualifierID";
        /// <summary>
        /// Key for the linked ConsTemplatePeriod object. Unlike the other keys, it is read through
        /// GetLinkField rather than Fields.
        /// </summary>
        public const string aTemplatePeriod = "TemplatePeriod";
        public const string aZippedData = "ZippedData";
        public const string aUserGroupID = "UserGroupID";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsTemplate() 
        {
            // Built once before first use. It lists thirteen of the fourteen keys and leaves out
            // aTemplatePeriod, which the class reads as a link field.
            _AllAttributes = AttributesCollection.Create(new string[] {aID, aChangeDate, aComment, aCreateDate, aDescription, aGroupID,aName,
            aPurchaseTypeID,aQualifierID,aTemplateCreateUserID,aTemplateForm,aZippedData,aUserGroupID});
        }
        #endregion

        #region Constructors
        public ConsTemplate()
        {
        }

        /// <summary>
        /// Forwards the serialization data to BaseObject and reads nothing from it itself.
        /// </summary>
        public ConsTemplate(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsTemplate"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsTemplate";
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
                // TemplateForm and ZippedData are separate fields, and nothing in this class
                // derives one from the other. A caller that changes one leaves the other as it
                // was.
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
                // GroupID, PurchaseTypeID, TemplateCreateUserID, QualifierID and UserGroupID are
                // all unboxed as int. A null stored value throws NullReferenceException, and a
                // boxed long throws InvalidCastException.
                return (int)Fields[aGroupID];
            }
            set
            {
                this[aGroupID] = value;
            }
        }


        public int PurchaseTypeID
        {
            get
            {
                return (int)Fields[aPurchaseTypeID];
            }
            set
            {
                this[aPurchaseTypeID] = value;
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


        public int QualifierID
        {
            get
            {
                return (int)Fields[aQualifierID];
            }
            set
            {
                this[aQualifierID] = value;
            }
        }


        public ConsTemplatePeriod TemplatePeriod
        {
            get
            {
                // The as operator yields null both when no link is stored and when GetLinkField
                // returns an object of another type, so a null here does not tell the two cases
                // apart.
                return GetLinkField(aTemplatePeriod) as ConsTemplatePeriod;
            }
            set
            {
                // The setter stores the object through the indexer under aTemplatePeriod, while
                // the getter reads it back through GetLinkField, not Fields.
                this[aTemplatePeriod] = value;
            }
        }


        public byte[] ZippedData
        {
            get
            {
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
