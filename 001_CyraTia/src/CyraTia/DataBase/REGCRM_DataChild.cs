/*
 * Describes a child record of a REGCRM_Data entry as a table row. It declares the row's columns,
 * their SQL types, a link to the parent, links to two state lookup types, and no child
 * collections. Link fields hold integer keys that the ID properties read directly, while the
 * object properties resolve them through GetLinkField. Some setters write through SetField plus
 * SetFieldModif, and others assign through the indexer.
 */
#region using
using System;
using Torbetra;
using System.Data;
#endregion

namespace CyraTia.DataBase
{
    [Serializable()]
    public class REGCRM_DataChild : BaseObject
    {
        #region Поля

        #region Имена полей
        public const string aID = "ID";
        public const string aREGCRM_Data = "REGCRM_Data";
        public const string aWebLink = "WebLink";
        public const string aWebSite = "WebSite";
        public const string aArea = "Area";
        public const string aState = "State";
        public const string aState2 = "State2";
        public const string aComment = "Comment";
        public const string aDateOfLoad = "DateOfLoad";
        public const string aYear = "Year";
        public const string aREGCRM_DataChildChilds = "REGCRM_DataChildChilds";
        #endregion

        /// <summary>
        /// Built once in the static constructor. WebLink, WebSite and Comment have no explicit type
        /// below, so they take the VarChar default.
        /// </summary>
        public static AttributesCollection _AllAttributes;
        #endregion

        static REGCRM_DataChild()
        {
            _AllAttributes = AttributesCollection.Create(aID, aREGCRM_Data, aWebLink,
                aWebSite, aArea, aState, aState2, aComment, aDateOfLoad, aYear);
        }

        #region конструкторы

        public REGCRM_DataChild()
        {
        }

        public REGCRM_DataChild(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
        #region Всякие статические св-ва класса 
        
        public override string ObjectType
        {
            get { return "REGCRM_DataChild"; }
        }

        public override string TableName
        {
            // Derived from ObjectType, giving "REGCRM_DataChildTable".
            get { return ObjectType + "Table"; }
        }

        /// <summary>
        /// Integer columns hold the parent key, both state keys and the year. Area is fixed-length
        /// Char, and every other name falls back to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int; 
            if (name == aREGCRM_Data) return SqlDbType.Int; 
            
            if (name == aState) return SqlDbType.Int; 
            if (name == aState2) return SqlDbType.Int; 
            if (name == aYear) return SqlDbType.Int; 
            if (name == aDateOfLoad) return SqlDbType.DateTime; 

            if (name == aArea) return SqlDbType.Char; 

            return SqlDbType.VarChar;
        }

        /// <summary>
        /// Only the parent and the two state fields are links. Any other name gives null, meaning
        /// "not a link".
        /// </summary>
        public override Type GetLinkObjectType(string name)
        {
            if (name == aREGCRM_Data) return REGCRM_Data.TypeObject;
            if (name == aState) return REGCRM_DataChildState.TypeObject;
            if (name == aState2) return REGCRM_DataChildState2.TypeObject;
            return null;
        }

        /// <summary>
        /// Returning null for every name, here and in GetChildObjectParentKeyName, means this type
        /// owns no child collections.
        /// </summary>
        public override Type GetChildObjectType(string name)
        {
            return null;
        }

        public override string GetChildObjectParentKeyName(string name)
        {
            return null;
        }


        public override string PrimaryKeyName
        {
            get { return aID; }
        }

        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        public static Type TypeObject
        {
            get { return typeof(REGCRM_DataChild); }
        }

        public static REGCRM_DataChild CreateInstance()
        {
            REGCRM_DataChild r = new REGCRM_DataChild();

            return r;
        }

        public static new REGCRM_DataChild Fetch(object primaryKey)
        {
            return (REGCRM_DataChild)BaseObject.Fetch(typeof(REGCRM_DataChild), primaryKey);
        }

        public static new REGCRM_DataChild Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (REGCRM_DataChild)BaseObject.Fetch(typeof(REGCRM_DataChild), primaryKey, returnAttributes);
        }
        #endregion

        #region Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        public int ID
        {
            get
            {
                // A missing ID yields -1, whereas the link keys below yield 0.
                if (GetField(aID) == null)
                    return -1;
                else
                    return (int)Fields[aID];
            }
        }
        #endregion

        #region Связанные объекты
        #region Link
        public REGCRM_Data REGCRM_Data
        {
            get
            {
                // Resolves the parent object by field name through GetLinkField.
                return GetLinkField(aREGCRM_Data) as REGCRM_Data;
            }
            set
            {
                this[aREGCRM_Data] = value;
            }
        }
        public int REGCRM_DataID
        {
            get
            {
                // Reads the raw parent key through the indexer. An absent key gives 0.
                if (this[aREGCRM_Data] == null)
                    return 0;
                else
                    return (int)Fields[aREGCRM_Data];
            }
            set
            {
                this[aREGCRM_Data] = value;
            }
        }
        public string Area
        {
            get
            {
                // A missing Area gives an empty string rather than null, so callers can use string
                // members without a null check.
                if (GetField(aArea) == null)
                    return "";
                else
                    return (string)this[aArea];
            }
            set
            {
                this[aArea] = value;
            }
        }
        public int StateID
        {
            get
            {
                if (GetField(aState) == null)
                    return 0;
                else
                    return (int)Fields[aState];
            }
            set
            {
                // Writes the key and then flags the field as changed. The State setter below
                // writes the same field through the indexer with an object instead.
                SetField(aState, value);
                SetFieldModif(aState, true);
            }
        }
        public REGCRM_DataChildState State
        {
            get
            {
                return GetLinkField(aState) as REGCRM_DataChildState;
            }
            set
            {
                this[aState] = value;
            }
        }
        public int State2ID
        {
            get
            {
                if (GetField(aState2) == null)
                    return 0;
                else
                    return (int)Fields[aState2];
            }
            set
            {
                SetField(aState2, value);
                SetFieldModif(aState2, true);
            }
        }
        public REGCRM_DataChildState2 State2
        {
            get
            {
                // Resolves the second state lookup from the State2 key through GetLinkField.
                return GetLinkField(aState2) as REGCRM_DataChildState2;
            }
            set
            {
                this[aState2] = value;
            }
        }

        // год загрузки
        public int Year
        {
            get
            {
                // A missing year reads as 0.
                if (GetField(aYear) == null)
                    return 0;
                else
                    return (int)Fields[aYear];
            }
            set
            {
                this[aYear] = value;
            }
        }
        // Дата обработки
        public DateTime DateOfLoad
        {
            get
            {
                // A missing date reads as the base EmptyDateTime.
                if (GetField(aDateOfLoad) == null)
                    return EmptyDateTime;
                else
                    return (DateTime)Fields[aDateOfLoad];
            }
            set
            {
                SetField(aDateOfLoad, value);
                SetFieldModif(aDateOfLoad, true);
            }
        }
        public string Comment
        {
            get
            {
                // An absent comment reads as null.
                if (GetField(aComment) == null)
                    return null;
                else
                    return (string)this[aComment];
            }
            set
            {
                SetField(aComment, value);
                SetFieldModif(aComment, true);
            }
        }
        #endregion
        #endregion

        // ссылка на web-страницу
        public string GetWebPageLink()
        {
            // Returns null while the object has no primary key, and an empty string otherwise.
            if (PrimaryKey == null)
                return null;

            return "";
        }
        #region Serialize/Deserialize

        #endregion

        #region Дополнительные свойства
        #endregion
    }

}
