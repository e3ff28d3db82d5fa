/*
 * Maps one row of the HtmlImageTable table to a serializable object whose column values live in
 * the base class's Fields store, keyed by the a* name constants. The static constructor registers
 * those five names as the attribute set, and GetFiledType gives each one its SQL type. The typed
 * properties read from Fields, returning a default when a key is absent, and write through
 * SetField followed by SetFieldModif. ImageHtml lazily wraps Content and Name in an HtmlContentBox
 * that is cached per instance and not serialized.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Torbetra.Web;

namespace CyraTia.DataBase
{
    [Serializable]
    public class HtmlImage:BaseObject
    {
        /// <summary>
        /// These column names are the keys used in Fields, AllAttributes and GetFiledType, so
        /// renaming one changes which stored value each property reads.
        /// </summary>
        public const string aID = "ID";
        public const string aHtml = "Html";
        public const string aName = "Name";
        public const string aContent = "Content";
        public const string aDateTime = "DateTime";


        /// <summary>
        /// Shared by every instance and filled once by the static constructor before any member of
        /// the class is used.
        /// </summary>
        public static AttributesCollection _AllAttributes;
        /// <summary>
        /// Excluded from serialization, so a deserialized object starts with no cached box and
        /// ImageHtml rebuilds it on first access.
        /// </summary>
        [NonSerialized]
        HtmlContentBox _HtmlImage;

        static HtmlImage()
        {
            _AllAttributes = AttributesCollection.Create(new string[] { aID, aHtml, aName, aContent, aDateTime });
        }

        public HtmlImage() : base() { }

        public HtmlImage(SerializationInfo info, StreamingContext context) : base(info, context) { }


        public override string ObjectType
        {
            get
            {

                return "HtmlImage";
            }
        }

        public override string TableName
        {
            get
            {

                // Yields "HtmlImageTable"; UpdateQuery passes this name to FormatTableName when it
                // builds its SQL.
                return ObjectType+"Table";
            }
        }

        /// <summary>
        /// Any name that is not listed, including a misspelled one, falls back to VarChar; Html is
        /// stored as an integer, not as text.
        /// </summary>
        public override System.Data.SqlDbType GetFiledType(string name)
        {
            if (name == aID) return  SqlDbType.Int;
            if (name == aHtml) return SqlDbType.Int;
            if (name == aName) return SqlDbType.VarChar;
            if (name == aContent) return SqlDbType.Image;
            if (name == aDateTime) return SqlDbType.DateTime;
            
            return SqlDbType.VarChar;
        }


        public override string PrimaryKeyName
        {
            get
            {

                return aID;
            }
        }

        /// <summary>
        /// Возвращает все атрибуты этого типа данных
        /// </summary>
        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }


        /// <summary>
        /// Возвращает тип класса 
        /// </summary>
        public static Type TypeObject
        {
            get
            {
                return typeof(HtmlImage);
            }
        }
        /// <summary>
        /// Создаёт экземпляр класса
        /// </summary>
        public static HtmlImage CreateInstance()
        {
            HtmlImage obj = new HtmlImage();

            return obj;
        }

        /// <summary>
        /// Получает объект по первичному ключу
        /// </summary>
        public static HtmlImage Fetch(object primaryKey)
        {
            return (HtmlImage)BaseObject.Fetch(typeof(HtmlImage), primaryKey);
        }

        /// <summary>
        /// Получает объект по первичному ключу с указанием возвращаемоего набора аттрибутов
        /// </summary>
        public static HtmlImage Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (HtmlImage)BaseObject.Fetch(typeof(HtmlImage), primaryKey, returnAttributes);
        }

        
        /// <summary>
        /// Уникальный внутренний индетификатор
        /// </summary>
        public int ID
        {
            get
            {

                // ID has no setter; -1 marks an object whose key has not been loaded.
                if (!Fields.ContainsKey(HtmlImage.aID)) return -1;
                return (int)Fields[HtmlImage.aID];
            }
        }

        public int Html
        {
            get
            {

                if (!Fields.ContainsKey(HtmlImage.aHtml)) return 0;

                return (int) Fields[HtmlImage.aHtml];
            }
            set
            {
                // Each setter first stores the value and then flags the field as modified.
                SetField(HtmlImage.aHtml, value);
                SetFieldModif(HtmlImage.aHtml, true);
                
            }
        }


        public string Name
        {
            get
            {

                // Unlike the other getters, this one reads the value through the indexer rather
                // than from Fields directly.
                if (!Fields.ContainsKey(HtmlImage.aName)) return null;

                return (string) this[HtmlImage.aName];
                
            }
            set
            {                       
                 SetField(HtmlImage.aName, value);
                SetFieldModif(HtmlImage.aName, true);
            }
        }


        public byte[] Content
        {
            get
            {

                if (!Fields.ContainsKey(HtmlImage.aContent)) return null;

                return (byte[]) Fields[HtmlImage.aContent];
            }
            set
            {


                SetField(HtmlImage.aContent, value);
                SetFieldModif(HtmlImage.aContent, true);
            }
        }

        public HtmlContentBox ImageHtml
        {
            get 
            { 
                // The box is built only once, so later changes to Content or Name do not rebuild a
                // box that is already cached.
                if (_HtmlImage == null) 
                {
                    // An empty name is replaced through the Name setter, so the generated GUID
                    // string is also flagged as a modified field.
                    if (Name == null || Name.Length == 0) 
                        Name = Guid.NewGuid().ToString();

                    string ImageRealPath = this.Name;

                    _HtmlImage = new HtmlContentBox(this.Content, ImageRealPath);
                }

                return _HtmlImage; 
            }
        }

        public DateTime DateTime
        {
            get
            {
                // An absent value yields BaseObject.EmptyDateTime instead of a failed cast.
                if (!Fields.ContainsKey(HtmlImage.aDateTime)) return BaseObject.EmptyDateTime;

                return (DateTime)Fields[HtmlImage.aDateTime];
            }
            set
            {
                SetField(HtmlImage.aDateTime, value);
                SetFieldModif(HtmlImage.aDateTime, true);
            }
        }


    }
}
