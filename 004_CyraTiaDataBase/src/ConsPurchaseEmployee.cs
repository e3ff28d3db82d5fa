/*
 * Links a purchase, an employee and a role by storing four string identifiers over BaseObject's
 * keyed field storage. Getters cast Fields[key] to string, and setters write through the indexer
 * under the same key. The static constructor registers all four keys in _AllAttributes once per
 * type.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Runtime.Serialization;

    using CyraTia.DataBase;

    /// <summary>
    /// Участники закупки.
    /// </summary>
    [Serializable()]
    public class ConsPurchaseEmployee : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aPurchaseID = "PurchaseID";
        public const string aEmployeeID = "EmployeeID";
        public const string aRoleID = "RoleID";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsPurchaseEmployee() 
        {
            // Runs once per type; the order of the keys differs from the declarations.
            _AllAttributes = AttributesCollection.Create(new string[] {aID, aEmployeeID, aPurchaseID, aRoleID});
        }
        #endregion

        #region Constructors
        public ConsPurchaseEmployee()
        {
        }

        /// <summary>
        /// Forwards the serialization data to BaseObject unchanged.
        /// </summary>
        public ConsPurchaseEmployee(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsPurchaseEmployee"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsPurchaseEmployee";
            }
        }
        #endregion


        public string ID
        {
            get
            {
                // This is a reference cast, so a null stored value returns null instead of
                // throwing. A non-string value, such as a boxed int, throws InvalidCastException.
                return (string)Fields[aID];
            }
            set
            {
                this[aID] = value;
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


        public string EmployeeID
        {
            get
            {
                return (string)Fields[aEmployeeID];
            }
            set
            {
                this[aEmployeeID] = value;
            }
        }


        public string RoleID
        {
            get
            {
                return (string)Fields[aRoleID];
            }
            set
            {
                this[aRoleID] = value;
            }
        }



    }
    
}
