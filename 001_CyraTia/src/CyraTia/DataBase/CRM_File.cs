namespace CyraTia.DataBase
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using Torbetra.Web;

    /// <summary>
    /// Стандартный объект - <strong>Файл CRM</strong>.
    /// Состоит из полей: <br />
    /// ID - Ключевое поле <br />
    /// ClientID - Ссылка на таблицу <see cref="CyraTia.DataBase.Client"/> <br />
    /// CRM_ClientPriceID - Ссылка на таблицу <see cref="CyraTia.DataBase.CRM_ClientPrice"/> <br />
    /// Name - Наименование <br />
    /// FileName - Имя файла <br />
    /// Content - Содержимое файла <br />
    /// Comment - Комментарий <br />
    /// datetime - Дата и время <br />
    /// </summary>
    [Serializable()]
    public class CRM_File : BaseObject
    {
        /// <summary>Имя первичного ключа</summary>
        public const string aID = "ID";
        /// <summary>Имя атрибута, ссылающегося на объект <see cref="CyraTia.DataBase.Client"/>, класс <see cref="CyraTia.DataBase.Client"/></summary>
        public const string aClient = "Client";
        /// <summary>Имя атрибута, ссылающегося на объект <see cref="CyraTia.DataBase.CRM_ClientPrice"/>, класс <see cref="CyraTia.DataBase.CRM_ClientPrice"/></summary>
        public const string aCRM_ClientPrice = "CRM_ClientPrice";
        /// <summary>Имя атрибута, класса <see cref="System.String"/></summary>
        public const string aName = "Name";
        /// <summary>Имя атрибута, класса <see cref="System.String"/></summary>
        public const string aFileName = "FileName";
        /// <summary>Имя атрибута, класса <see cref="System.Byte"/>, массив</summary>
        public const string aContent = "Content";
        /// <summary>Имя атрибута, класса <see cref="System.String"/></summary>
        public const string aComment = "Comment";
        /// <summary>Имя атрибута, класса <see cref="System.DateTime"/></summary>
        public const string aDateTime = "DateTime";

        /// <summary>Сериализуемый список всех атрибутов класса</summary>
        public static AttributesCollection _AllAttributes;

        /// <summary>
        /// Not serialized, so after restoring from a stream the cache is null and FileHtml builds a
        /// new box on first access.
        /// </summary>
        [NonSerialized]
        private HtmlContentBox _File;

        /// <summary>Создаёт объект</summary>
        public CRM_File() : base()
        {
        }

        /// <summary>
        /// Внутренний конструктор - восстановление из потока
        /// </summary>
        /// <param name="info">Параметры сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        public CRM_File(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>Получить тип объекта</summary>
        public override string ObjectType
        {
            get
            {
                return "CRM_File";
            }
        }

        /// <summary>Получает имя таблицы БД для данного класса объектов</summary>
        public override string TableName
        {
            get
            {
                // The name is derived from ObjectType, for example "CRM_File" gives
                // "CRM_FileTable". Renaming ObjectType changes the table name too.
                return this.ObjectType + "Table";
            }
        }

        /// <summary>Получить тип данных для атрибута</summary>
        /// <param name="name">Имя атрибута</param>
        public override System.Data.SqlDbType GetFiledType(string name)
        {
            // Any name not listed here, including Name, FileName, Comment and unknown names, maps
            // to VarChar. A new non-string attribute needs its own branch here.
            if (name == aID) return SqlDbType.Int;
            else if (name == aClient) return SqlDbType.Int;
            else if (name == aCRM_ClientPrice) return SqlDbType.Int;
            else if (name == aContent) return SqlDbType.Image;
            else if (name == aDateTime) return SqlDbType.DateTime;
            else return SqlDbType.VarChar;
        }

        /// <summary>Получить тип объекта, на который ссылается атрибут</summary>
        /// <param name="name">Имя атрибута</param>
        public override Type GetLinkObjectType(string name)
        {
            // Only Client and CRM_ClientPrice are links. Every other name is left to the base
            // class.
            if (name == aClient) return Client.TypeObject;
            else if (name == aCRM_ClientPrice) return CRM_ClientPrice.TypeObject;
            else return base.GetLinkObjectType(name);
        }

        /// <summary>Имя атрибута, поле, которое выбрано как первичный ключ</summary>
        public override string PrimaryKeyName
        {
            get
            {
                return CRM_File.aID;
            }
        }

        /// <summary>Получить сериализуемый список всех атрибутов класса</summary>
        public override AttributesCollection AllAttributes
        {
            get
            {
                return CRM_File._AllAttributes;
            }
        }

        /// <summary>Получить тип объекта</summary>
        public static Type TypeObject
        {
            get
            {
                return typeof(CRM_File);
            }
        }

        /// <summary>
        /// Создаёт объект класса
        /// </summary>
        public static CRM_File CreateInstance()
        {
            CRM_File res = new CRM_File();
            return res;
        }


        /// <summary>
        /// Извлекает не модифицируемый объект/ссылку 
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        public static CRM_File Fetch(object primaryKey)
        {
            // The cast requires the base Fetch to return a CRM_File for typeof(CRM_File).
            return (CRM_File)BaseObject.Fetch(typeof(CRM_File), primaryKey);
        }

        /// <summary>
        /// Извлекает не модифицируемый объект/ссылку 
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="returnAttributes">Заполняемые атрибуты объекта. Неуказанные атрибуты будут иметь null/пустое значение</param>
        public static CRM_File Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            // Attributes left out of returnAttributes read back through the getters' defaults,
            // such as 0, -1, null or EmptyDateTime.
            return (CRM_File)BaseObject.Fetch(typeof(CRM_File), primaryKey, returnAttributes);
        }

        /// <summary>Получить [Первичный ключ]</summary>
        public int ID
        {
            get
            {
                // An unset key reads as -1. The link IDs read as 0 when unset, so the two checks
                // differ.
                if (GetField(aID) == null)
                    return -1;
                else
                    return (Int32)Fields[aID];
            }
        }

        /// <summary>
        /// Получить или установить клиента. Ключевое значение [<see cref="CyraTia.DataBase.Client"/>]
        /// </summary>
        public Int32 ClientID
        {
            get
            {
                // 0 means no client is linked. The value is only read, never checked against the
                // Client table.
                if (GetField(aClient) == null)
                    return 0;
                else
                    return (Int32)Fields[aClient];
            }
            set
            {
                SetField(aClient, value);
                // The field is flagged as modified even when the new value equals the old one.
                SetFieldModif(aClient, true);
            }
        }

        /// <summary>
        /// Получить или установить объект - Клиент
        /// </summary>
        public Client Client
        {
            get
            {
                return GetLinkField(aClient) as Client;
            }

            set
            {
                // Assigns the object itself under the same attribute that ClientID reads as an
                // Int32.
                this[aClient] = value;
            }
        }
        /// <summary>
        /// Получить или установить цена/тариф. Ключевое значение [<see cref="CyraTia.DataBase.CRM_ClientPrice"/>]
        /// </summary>
        public Int32 CRM_ClientPriceID
        {
            get
            {
                if (GetField(aCRM_ClientPrice) == null)
                    return 0;
                else
                    return (Int32)Fields[aCRM_ClientPrice];
            }
            set
            {
                // Unlike ClientID, this setter goes through the indexer rather than SetField and
                // SetFieldModif.
                this[aCRM_ClientPrice] = value;
            }
        }

        /// <summary>
        /// Получить или установить объект - цена/тариф
        /// </summary>
        public CRM_ClientPrice CRM_ClientPrice
        {
            get
            {
                return GetLinkField(aCRM_ClientPrice) as CRM_ClientPrice;
            }

            set
            {
                this[aCRM_ClientPrice] = value;
            }
        }
        /// <summary>
        /// Получить или установить [Наименование]
        /// </summary>
        public String Name
        {
            get
            {
                if (GetField(aName) == null)
                    return null;
                else
                    return (String)this[aName];
            }
            set
            {
                SetField(aName, value);
                SetFieldModif(aName, true);
            }
        }
        /// <summary>
        /// Получить или установить [Имя файла]
        /// </summary>
        public String FileName
        {
            get
            {
                if (GetField(aFileName) == null)
                    return null;
                else
                    return (String)this[aFileName];
            }
            set
            {
                SetField(aFileName, value);
                SetFieldModif(aFileName, true);
            }
        }
        /// <summary>
        /// Получить или установить [Содержимое файла]
        /// </summary>
        public Byte[] Content
        {
            get
            {
                // Returns the stored array itself. The field maps to an Image column.
                if (GetField(aContent) == null)
                    return null;
                else
                    return (Byte[])Fields[aContent];
            }
            set
            {
                SetField(aContent, value);
                SetFieldModif(aContent, true);
            }
        }
        /// <summary>
        /// Получить или установить [Комментарий]
        /// </summary>
        public String Comment
        {
            get
            {
                if (GetField(aComment) == null)
                    return null;
                else
                    return (String)this[aComment];
            }
            set
            {
                SetField(aComment, value);
                SetFieldModif(aComment, true);
            }
        }

        /// <summary>
        ///      Файл
        /// </summary>
        public HtmlContentBox FileHtml
        {
            get
            {
                // The box is built once and cached. Later changes to Content or Name do not reach
                // an already built box.
                if (_File == null)
                {
                    //создать объект
                    if (Name == null || Name.Length == 0)
                        Name = Guid.NewGuid().ToString();
                    string fn = Name;
                    {
                        // The box gets the record's Name, not FileName, as its file name. Content
                        // may still be null here if it was never set or was not fetched.
                        _File = new HtmlContentBox(Content, fn);
                    }
                }
                return _File;
            }

        }

        /// <summary>
        /// Получить или установить [Дата]
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                // An unset date reads as BaseObject.EmptyDateTime, never as an exception or null.
                if (GetField(aDateTime) == null)
                    return BaseObject.EmptyDateTime;
                else
                    return (DateTime)Fields[aDateTime];
            }
            set
            {
                SetField(aDateTime, value);
                SetFieldModif(aDateTime, true);
            }
        }
        static CRM_File()
        {
            // This list is what AllAttributes returns for every instance. A new attribute constant
            // must be added here as well as in GetFiledType and, for links, in GetLinkObjectType.
            _AllAttributes = AttributesCollection.Create(new string[] { aID, aClient, aCRM_ClientPrice, aName, aFileName, aContent, aComment, aDateTime });
        }
    }
}
