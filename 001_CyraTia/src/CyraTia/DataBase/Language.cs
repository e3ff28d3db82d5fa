using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Языки системы.
    /// </summary>
    [Serializable]
    public class Language : BaseObject
    {
        #region Attributes

        /// <summary>
        /// Идентификатор
        /// </summary>
        public const string aID = "ID";

        /// <summary>
        /// Название
        /// </summary>
        public const string aName = "Name";

        /// <summary>
        /// Короткое название
        /// </summary>
        public const string aShortName = "ShortName";

        /// <summary>
        /// These are fixed key values of language rows, and code that compares against them relies
        /// on the rows keeping these IDs.
        /// </summary>
        public const int iRussian = 25;

        public const int iEnglish = 9;

        public const int iGerman = 7;

        /// <summary>
        /// Все атрибуты.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        #endregion

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public Language() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        public Language(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "Language"; }
        }

        /// <summary>
        /// Возвращает имя таблицы.
        /// </summary>
        public override string TableName
        {
            get { return ObjectType + "Table"; }
        }

        /// <summary>
        /// Возвращает тип поля в базе данных.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            // Unlisted names fall back to VarChar.
            if (name == aID)
                return SqlDbType.Int;
            else
            if (name == aName)
                return SqlDbType.VarChar;
            else
            if (name == aShortName)
                return SqlDbType.VarChar;
            return SqlDbType.VarChar;
        }

        /// <summary>
        /// Основной ключ.
        /// </summary>
        public override string PrimaryKeyName
        {
            get { return aID; }
        }

        /// <summary>
        /// Все атрибуты.
        /// </summary>
        public override AttributesCollection AllAttributes
        {
            get { return _AllAttributes; }
        }

        /// <summary>
        /// Cоздание объекта по ключу.
        /// </summary>
        public static Language Fetch(object primaryKey)
        {
            return (Language)Fetch(TypeObject, primaryKey);
        }

        /// <summary>
        /// Статическая версия создания объекта по ключу.
        /// </summary>
        public static Language Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (Language)Fetch(TypeObject, primaryKey, returnAttributes);
        }

        /// <summary>
        /// Создает объект по умолчанию.
        /// </summary>
        public static Language CreateInstance()
        {
            Language Е = new Language();
            return Е;
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            get { return typeof(Language); }
        }

        #region Props

        /// <summary>
        /// Идентификатор.
        /// </summary>
        public int ID
        {
            get
            {
                // Unlike ContainsKey, the GetField null check also returns -1 for a field that is
                // present but holds null.
                if (this.GetField(aID) == null) return -1;
                return (int)this.Fields[aID];
            }
        }
        /// <summary>
        /// Название.
        /// </summary>
        public string Name
        {
            get
            {
                // A name that is missing or null returns null.
                if (this.GetField(aName) == null) return null;
                return (string)this[aName];
            }
            set
            {
                SetField(aName, value);
                SetFieldModif(aName, true);
            }
        }
        /// <summary>
        /// Короткое название.
        /// </summary>
        public string ShortName
        {
            get
            {
                if (this.GetField(aShortName) == null) return null;
                return (string)this[aShortName];
            }
            set
            {
                SetField(aShortName, value);
                SetFieldModif(aShortName, true);
            }
        }

        #endregion // Props

        static Language()
        {
            // AllAttributes is built only here, so a new attribute constant must also be added to
            // this list.
            _AllAttributes = AttributesCollection.Create(
                aID,
                aName,
                aShortName
            );
        }
    }
}
