/*
 * Represents one user group, with an int ID, a Name and an IsUO flag, as typed properties over
 * BaseObject's keyed field storage. Getters cast Fields[key] and setters write through the
 * indexer, and the static constructor registers all three keys once per type.
 */
namespace CyraTia.DataBase
{
    using System;

    /// <summary>
    /// Группа пользователей.
    /// </summary>
    [Serializable()]
    public class ConsUserGroup : BaseObject
    {
        #region Constants
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aIsUO = "IsUO";
        #endregion

        #region Статические поля и методы
        
        public static AttributesCollection _AllAttributes;

        static ConsUserGroup() 
        {
            _AllAttributes = AttributesCollection.Create(new string[] {aID, aName, aIsUO});
        }
        #endregion
        #region Constructors
        public ConsUserGroup()
        {
        }

        /// <summary>
        /// Forwards the serialization data to BaseObject. The types are fully qualified because
        /// System.Runtime.Serialization is not imported in this file.
        /// </summary>
        public ConsUserGroup(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsUserGroup"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsUserGroup";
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


        public bool IsUO
        {
            get
            {
                // Bool unboxing: a null stored value throws NullReferenceException, so a record
                // whose IsUO is null cannot be read through this property.
                return (bool)Fields[aIsUO];
            }
            set
            {
                this[aIsUO] = value;
            }
        }



    }
    
}
