/*
 * Describes an image attached to a news item as a table row: its columns, their SQL types, the ID
 * primary key and the News parent key, which the base object layer uses to load and store it. The
 * binary Content is wrapped on demand in an HtmlContentBox for web output, named after the row's
 * Name. When Name is empty, it is first set to a new GUID. The Fetch overloads cast the base
 * loader's result to this type.
 */
#region using
using System;
using Torbetra;
using System.Data;
#endregion

namespace CyraTia.DataBase
{
    [Serializable()]
    public class News2Image : BaseObject
    {
        #region Объявление констант для полей, хранимых процедур		
        #endregion

        #region Поля

        #region Имена полей
        public const string aID = "ID";
        public const string aNews = "News";
        public const string aName = "Name";
        public const string aContent = "Content";
        public const string aDateTime = "DateTime";

        #endregion

        /// <summary>
        /// Built once in the static constructor and returned by AllAttributes for every instance.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        /// <summary>
        /// Not serialized, so after deserialization it is null and is rebuilt on the next HtmlImage
        /// read.
        /// </summary>
        [NonSerialized()]
        private Torbetra.Web.HtmlContentBox _HtmlImage;
        #endregion

        static News2Image()
        {
            _AllAttributes = AttributesCollection.Create(aID, aNews, aName,
                aContent, aDateTime);
        }

        #region конструкторы

        public News2Image()
        {
        }

        public News2Image(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        #endregion
        #region Всякие статические св-ва класса 
        
        public override string ObjectType
        {
            get { return "News2Image"; }
        }

        public override string TableName
        {
            // Derived from ObjectType, for example "News2Image" + "Table" gives "News2ImageTable".
            get { return ObjectType + "Table"; }
        }

        /// <summary>
        /// Maps each known field name to its SQL type, with Content stored as binary Image. Any
        /// other name falls through to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            if (name == aID) return SqlDbType.Int; 
            if (name == aNews) return SqlDbType.Int;
            if (name == aName) return SqlDbType.VarChar; 
            if (name == aContent) return SqlDbType.Image;
            if (name == aDateTime) return SqlDbType.DateTime;
            return SqlDbType.VarChar;
        }

        public override string PrimaryKeyName
        {
            get { return aID; }
        }

        /// <summary>
        /// News is the column that ties each image to its owning news record.
        /// </summary>
        public override string ParentKeyName
        {
            get { return aNews; }
        }

        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        public static Type TypeObject
        {
            get { return typeof(News2Image); }
        }

        public static News2Image CreateInstance()
        {
            News2Image r = new News2Image();

            return r;
        }

        /// <summary>
        /// Hides the base static Fetch. The cast relies on the base loader returning this type when
        /// given typeof(News2Image).
        /// </summary>
        public static new News2Image Fetch(object primaryKey)
        {
            return (News2Image)BaseObject.Fetch(typeof(News2Image), primaryKey);
        }

        public static new News2Image Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (News2Image)BaseObject.Fetch(typeof(News2Image), primaryKey, returnAttributes);
        }
        #endregion

        #region Прямые св-ва объекта (т.е. содержащиеся в одной таблице и соответствующие полям таблицы)
        public int ID
        {
            get
            {
                // Presence is checked with Fields.ContainsKey, not by testing the indexer for
                // null. A missing key yields 0.
                if (!Fields.ContainsKey(aID))
                    return 0;
                else
                    return (int)Fields[aID];
            }
        }
        public int News
        {
            get
            {
                if (!Fields.ContainsKey(aNews))
                    return 0;
                else
                    return (int)Fields[aNews];
            }
            set
            {
                this[aNews] = value;
            }
        }
        public string Name
        {
            get
            {
                // Checks for the key, then reads through the indexer. An absent name gives null,
                // which HtmlImage treats as empty.
                if (!Fields.ContainsKey(aName))
                    return null;
                else
                    return (string)this[aName];
            }
            set
            {
                this[aName] = value;
            }
        }
        public byte[] Content
        {
            get
            {
                if (!Fields.ContainsKey(aContent))
                    return null;
                else
                    return (byte[])Fields[aContent];
            }
            set
            {
                this[aContent] = value;
            }
        }
        public Torbetra.Web.HtmlContentBox HtmlImage
        {
            get
            {
                // The box is created once and then reused, so later changes to Content or Name do
                // not reach an existing box.
                if (_HtmlImage == null)
                {
                    // The GUID is assigned through the Name setter, so the generated name becomes
                    // the row's Name field and is not only used for the box.
                    if (Name == null || Name.Length == 0)
                        Name = Guid.NewGuid().ToString();

                    string file_name = Name;
                    _HtmlImage = new Torbetra.Web.HtmlContentBox(Content, file_name);
                }
                return _HtmlImage;
            }
        }
        public DateTime DateTime
        {
            get
            {
                // A missing value yields the base EmptyDateTime, not default(DateTime).
                if (!Fields.ContainsKey(aDateTime))
                    return EmptyDateTime;
                else
                    return (DateTime)Fields[aDateTime];
            }
            set
            {
                this[aDateTime] = value;
            }
        }
        #endregion
    }

}
