/*
 * Links a user to a group by int IDs, with an IsAdmin flag and an int ConsRole, as typed
 * properties over BaseObject's keyed field storage. Getters unbox Fields[key], and setters write
 * through the indexer under the same constant key. The static constructor registers all five keys
 * in _AllAttributes once per type.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Runtime.Serialization;

    using CyraTia.DataBase;

    /// <summary>
    /// Привязка пользователей к группам закупок.
    /// </summary>
    [Serializable()]
    public class ConsUserGroupLink : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aUserID = "UserID";
        public const string aGroupID = "GroupID";
        public const string aIsAdmin = "IsAdmin";
        public const string aConsRole = "ConsRole";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsUserGroupLink() 
        {
            // Runs once before the type is first used; the keys appear in declaration order.
            _AllAttributes = AttributesCollection.Create(new string[] {aID, aUserID, aGroupID, aIsAdmin, aConsRole });
        }
        #endregion

        #region Constructors
        public ConsUserGroupLink()
        {
        }

        /// <summary>
        /// Forwards the serialization data to BaseObject without reading it.
        /// </summary>
        public ConsUserGroupLink(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsUserGroupLink"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsUserGroupLink";
            }
        }
        #endregion


        public int ID
        {
            get
            {
                return (int)Fields[aID];
            }
            set
            {
                this[aID] = value;
            }
        }


        public int UserID
        {
            get
            {
                return (int)Fields[aUserID];
            }
            set
            {
                this[aUserID] = value;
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


        public bool IsAdmin
        {
            get
            {
                return (bool)Fields[aIsAdmin];
            }
            set
            {
                this[aIsAdmin] = value;
            }
        }

        public int ConsRole
        {
            get
            {
                // ConsRole is a bare int, and nothing here limits its range. Every getter in this
                // class is a value-type unbox, so each throws NullReferenceException on a null
                // stored value.
                return (int)Fields[aConsRole];
            }
            set
            {
                this[aConsRole] = value;
            }
        }



    }
    
}
