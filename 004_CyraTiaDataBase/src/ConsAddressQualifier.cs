/*
 * Maps one address reference record onto the keyed field storage of BaseObject. Each property
 * reads its value by casting Fields[key] to the declared type and writes it through the object's
 * indexer under the same key, using the string constants declared here. The static constructor
 * gathers those keys into _AllAttributes once per type. ID is an int, while every other value,
 * including PostCode and OKATO, is held as a string.
 */
namespace CyraTia.DataBase
{
    using System;
    using System.Runtime.Serialization;

    using CyraTia.DataBase;

    /// <summary>
    /// Справочник адресов
    /// </summary>
    [Serializable()]
    public class ConsAddressQualifier : BaseObject
    {
        #region Constants
        /// <summary>
        /// Each constant is the key under which the matching property is stored, and its text
        /// equals the property name. Changing a value here changes the key for both the getter and
        /// the setter, but not for any code elsewhere that spells the key out as a literal.
        /// </summary>
        public const string aID = "ID";
        public const string aValue = "Value";
        public const string aPostCode = "PostCode";
        public const string aOKATO = "OKATO";
        public const string aRegionName = "RegionName";
        public const string aParentValue = "ParentValue";
        #endregion

        #region Статические поля и методы

        public static AttributesCollection _AllAttributes;

        static ConsAddressQualifier() 
        {
            // Runs once, before the type is first used, and lists all six keys. A new property
            // needs its constant added here as well.
            _AllAttributes = AttributesCollection.Create(new string[] {aID, aOKATO, aPostCode, aRegionName, aValue, aParentValue});
        }
        #endregion

        #region Constructors
        public ConsAddressQualifier()
        {
        }

        /// <summary>
        /// Deserialization constructor: passes the serialization data straight to the BaseObject
        /// constructor, and this class reads nothing from it itself.
        /// </summary>
        public ConsAddressQualifier(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation of IEditableObject

        public static string EntryName
        {
            get
            {
                return "ConsAddressQualifier"; 
            }
        }

        public static string ObjectType
        {
            get
            {
                return "ConsAddressQualifier";
            }
        }
        #endregion


        /// <summary>
        /// Ид адреса
        /// </summary>
        public int ID
        {
            get
            {
                // Unboxing to int needs a boxed int. A null stored value makes this throw
                // NullReferenceException, and a boxed long or a string throws
                // InvalidCastException.
                return (int)Fields[aID];
            }
            set
            {
                this[aID] = value;
            }
        }

        /// <summary>
        /// Тип адреса
        /// </summary>
        public string Value
        {
            get
            {
                return (string)Fields[aValue];
            }
            set
            {
                this[aValue] = value;
            }
        }


        public string PostCode
        {
            get
            {
                return (string)Fields[aPostCode];
            }
            set
            {
                this[aPostCode] = value;
            }
        }


        public string OKATO
        {
            get
            {
                return (string)Fields[aOKATO];
            }
            set
            {
                this[aOKATO] = value;
            }
        }


        public string RegionName
        {
            get
            {
                return (string)Fields[aRegionName];
            }
            set
            {
                this[aRegionName] = value;
            }
        }


        public string ParentValue
        {
            get
            {
                return (string)Fields[aParentValue];
            }
            set
            {
                this[aParentValue] = value;
            }
        }



    }
    
}
