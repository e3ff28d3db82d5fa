/*
 * Represents a client invoice record on top of BaseObject: attribute-name constants key the
 * inherited field store, and typed properties read those fields with defaults of 0, false or an
 * empty string when a value is absent. Linked records (client, company, foundation) are read
 * through GetLinkField. The attached file list is built lazily, either from a list already placed
 * in the field store or by querying CRM_File rows whose CRM_ClientPrice column equals this ID.
 * After the invoice is saved, AfterSave stamps the current ID onto every cached file and, in the
 * outermost call, saves the modified ones in one SaveQuery batch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Счета.
    /// </summary>
    [Serializable]
    public class CRM_ClientPrice : BaseObject
    {
        #region Attributes

        /// <summary>
        /// Первичный ключ.
        /// </summary>
        public const string aID = "ID";

        /// <summary>
        /// Клиент.
        /// </summary>
        public const string aClient = "Client";

        /// <summary>
        /// Компания.
        /// </summary>
        public const string aTorbetraCompany = "TorbetraCompany";

        /// <summary>
        /// Дата создания счета.
        /// </summary>
        public const string aDateAccount = "DateAccount";

        /// <summary>
        /// Номер счета.
        /// </summary>
        public const string aAccountNumber = "AccountNumber";

        /// <summary>
        /// Сумма счета.
        /// </summary>
        public const string aAccountSum = "AccountSum";

        /// <summary>
        /// Состояние платежа.
        /// </summary>
        public const string aPaymentState = "PaymentState";

        /// <summary>
        /// Сумма дилерского вознаграждения.
        /// </summary>
        public const string aDealerSum = "DealerSum";

        /// <summary>
        /// Дата выплаты дилерского вознаграждения.
        /// </summary>
        public const string aDateDealerPayment = "DateDealerPayment";

        /// <summary>
        /// Дата оплаты.
        /// </summary>
        public const string aDatePayment = "DatePayment";

        /// <summary>
        /// Счет создан пользователем.
        /// </summary>
        public const string aIsCreatedUser = "IsCreatedUser";

        /// <summary>
        /// Файлы.
        /// </summary>
        public const string aCRM_Files = "CRM_Files";

        /// <summary>
        /// Закрывающие бухгалтерские документы получены?
        /// </summary>
        public const string aIsHavePaidDocument = "IsHavePaidDocument ";

        /// <summary>
        /// Пролонгация.
        /// </summary>
        public const string aProlongation = "Prolongation";

        /// <summary>
        /// Комментарий.
        /// </summary>
        public const string aComment = "Comment";

        /// <summary>
        /// Комментарий к бухгалтерским документам.
        /// </summary>
        public const string aDocumentsInfo = "DocumentsInfo";

        /// <summary>
        /// Основание.
        /// </summary>
        public const string aFoundation = "Foundation";

        /// <summary>
        /// Все атрибуты.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        #endregion

        /// <summary>
        /// Cache for the attached files, excluded from serialization, so a deserialized copy
        /// rebuilds it on the first read of CRM_Files. It stays null until that getter runs, and
        /// AfterSave only touches files when it is non-null.
        /// </summary>
        [NonSerialized]
        private List<CRM_File> _CRM_Files;

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CRM_ClientPrice() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        public CRM_ClientPrice(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "CRM_ClientPrice"; }
        }

        /// <summary>
        /// Основной ключ.
        /// </summary>
        public override string PrimaryKeyName
        {
            // The primary key is the same ID attribute that the ID property reads.
            get { return aID; }
        }

        /// <summary>
        /// Cоздание объекта по ключу.
        /// </summary>
        public static CRM_ClientPrice Fetch(object primaryKey)
        {
            // Delegates to the base Fetch with this class's Type and casts the result; a null
            // result passes through the cast as null.
            return (CRM_ClientPrice)Fetch(TypeObject, primaryKey);
        }

        /// <summary>
        /// Статическая версия создания объекта по ключу.
        /// </summary>
        public static CRM_ClientPrice Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            // Same as the one-argument Fetch, but also passes returnAttributes on to the base
            // Fetch.
            return (CRM_ClientPrice)Fetch(TypeObject, primaryKey, returnAttributes);
        }

        /// <summary>
        /// Создает объект по умолчанию.
        /// </summary>
        public static CRM_ClientPrice CreateInstance()
        {
            // Nothing is set here, so every property returns its default until assigned.
            CRM_ClientPrice Е = new CRM_ClientPrice();
            return Е;
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            // Both Fetch overloads pass this Type to the base class.
            get { return typeof(CRM_ClientPrice); }
        }

        #region Props

        /// <summary>
        /// Первичный ключ.
        /// </summary>
        public int ID
        {
            get
            {
                // A missing key yields 0, so an unsaved invoice has ID 0; CRM_Files only queries
                // for ID > 0, and AfterSave copies this value onto the files.
                if (GetField(aID) == null) return 0;
                // The stored value must be a boxed int; any other type makes the unboxing cast
                // throw.
                return (int)Fields[aID];
            }
        }

        /// <summary>
        /// Клиент.
        /// </summary>
        public int ClientID
        {
            get
            {
                if (GetField(aClient) == null) return 0;
                return (int)Fields[aClient];
            }
            set
            {
                // Writes the raw key and then marks the field modified explicitly; the Client
                // property below writes the same attribute through the indexer, so both setters
                // change one stored value.
                SetField(aClient, value);
                SetFieldModif(aClient, true);
            }
        }
        /// <summary>
        /// Клиент.
        /// </summary>
        public Client Client
        {
            // The as-cast gives null if GetLinkField returns something that is not a Client.
            get { return GetLinkField(aClient) as Client; }
            set { this[aClient] = value; }
        }

        /// <summary>
        /// Компания.
        /// </summary>
        public TorbetraCompany TorbetraCompany
        {
            // The as-cast gives null if the linked value is not a TorbetraCompany.
            get { return GetLinkField(aTorbetraCompany) as TorbetraCompany; }
            set { this[aTorbetraCompany] = value; }
        }

        /// <summary>
        /// Дата создания счета.
        /// </summary>
        public string DateAccountAsString
        {
            get
            {
                // An empty string is returned when no date is stored.
                if (GetField(aDateAccount) == null) return "";
                // Dates before 1980 are treated as empty too: a stored year of 1900 gives an empty
                // string, while a year of 1980 or later is formatted.
                if (((DateTime)Fields[aDateAccount]).Year < 1980) return "";
                // ToShortDateString formats with the current thread culture, so the text depends
                // on the machine's regional settings.
                return ((DateTime)Fields[aDateAccount]).ToShortDateString();
            }
        }
        /// <summary>
        /// Дата выплаты дилерского вознаграждения.
        /// </summary>
        public string DateDealerPaymentAsString
        {
            get
            {
                // Follows the same null and pre-1980 rules as DateAccountAsString.
                if (GetField(aDateDealerPayment) == null) return "";
                if (((DateTime)Fields[aDateDealerPayment]).Year < 1980) return "";
                return ((DateTime)Fields[aDateDealerPayment]).ToShortDateString();
            }
        }

        /// <summary>
        /// Дата перечисления денег на счет.
        /// </summary>
        public string DatePaymentAsString
        {
            get
            {
                // Follows the same null and pre-1980 rules as DateAccountAsString.
                if (GetField(aDatePayment) == null) return "";
                if (((DateTime)Fields[aDatePayment]).Year < 1980) return "";
                return ((DateTime)Fields[aDatePayment]).ToShortDateString();
            }
        }
        /// <summary>
        /// Состояние платежа.
        /// </summary>
        public int PaymentState
        {
            get
            {
                // A missing state reads as 0, which cannot be told apart from a stored 0.
                if (GetField(aPaymentState) == null) return 0;
                return (int)Fields[aPaymentState];
            }
            set
            {
                // Like ClientID, this writes the value and marks it modified in two explicit
                // calls.
                SetField(aPaymentState, value);
                SetFieldModif(aPaymentState, true);
            }
        }
        /// <summary>
        /// Сумма счета.
        /// </summary>
        public decimal AccountSum
        {
            get
            {
                // An absent sum reads as 0; the stored value must be a boxed decimal, because a
                // boxed double or int would make the cast throw.
                if (GetField(aAccountSum) == null) return 0;
                return (decimal)Fields[aAccountSum];
            }
            set
            {
                // Unlike ClientID and PaymentState, this setter goes through the indexer rather
                // than SetField plus SetFieldModif.
                this[aAccountSum] = value;
            }
        }
        /// <summary>
        /// Сумма дилерского вознаграждения.
        /// </summary>
        public decimal DealerSum
        {
            get
            {
                if (GetField(aDealerSum) == null) return 0;
                return (decimal)Fields[aDealerSum];
            }
            set
            {
                this[aDealerSum] = value;
            }
        }

        /// <summary>
        /// Счет создан пользователем.
        /// </summary>
        public bool IsCreatedUser
        {
            get
            {
                if (GetField(aIsCreatedUser) == null) return false;
                return (bool)Fields[aIsCreatedUser];
            }
            set
            {
                this[aIsCreatedUser] = value;
            }
        }

        /// <summary>
        /// Закрывающие бухгалтерские документы получены?
        /// </summary>
        public bool IsHavePaidDocument
        {
            get
            {
                if (GetField(aIsHavePaidDocument) == null) return false;
                return (bool)Fields[aIsHavePaidDocument];
            }
            set
            {
                this[aIsHavePaidDocument] = value;
            }
        }

        /// <summary>
        /// Пролонгация.
        /// </summary>
        public bool Prolongation
        {
            get
            {
                if (GetField(aProlongation) == null) return false;
                return (bool)Fields[aProlongation];
            }
            set
            {
                this[aProlongation] = value;
            }
        }

        /// <summary>
        /// Комментарий.
        /// </summary>
        public string Comment
        {
            // There is no null guard: the indexer result is cast straight to string, so a
            // non-string value throws InvalidCastException.
            get { return (string)this[aComment]; }
            set { this[aComment] = value; }
        }

        /// <summary>
        /// Комментарий к бухгалтерским документам.
        /// </summary>
        public string DocumentsInfo
        {
            get { return (string)this[aDocumentsInfo]; }
            set { this[aDocumentsInfo] = value; }
        }

        /// <summary>
        /// Файлы.
        /// </summary>
        public List<CRM_File> CRM_Files
        {
            get
            {
                // On the first read, a list already placed in the field store under CRM_Files is
                // moved into the cache, and the field is removed so it is not adopted twice.
                if (_CRM_Files == null)
                {
                    if (this[aCRM_Files] != null)
                    {
                        BaseObjectList temp_list = this[aCRM_Files] as BaseObjectList;
                        RemoveField(aCRM_Files);
                        _CRM_Files = new List<CRM_File>();
                        // If the stored value is not a BaseObjectList, temp_list is null and the
                        // cache becomes an empty list, which also skips the database query below;
                        // entries that are not CRM_File become null elements.
                        if (temp_list != null)
                            foreach (BaseObject obj in temp_list)
                                _CRM_Files.Add(obj as CRM_File);
                    }
                }

                // This block is reached only when nothing was preloaded; afterwards the cache is
                // never null, so later reads return the same list without another query.
                if (_CRM_Files == null)
                {
                    _CRM_Files = new List<CRM_File>();
                    // Only a saved invoice (ID > 0) is queried; a new one gets an empty list that
                    // callers can fill, and AfterSave later links those entries to the saved ID.
                    if (ID > 0)
                    {
                        Query q = new Query(CRM_File.TypeObject);
                        // Only these attribute names of CRM_File are loaded; aClient and aComment
                        // are this class's constants, whose values are Client and Comment.
                        q.Attributes.Add("Name", aClient, "FileName", aComment, "DateTime");
                        // Filters on the file's CRM_ClientPrice column; with ID 42 the criterion
                        // is CRM_ClientPrice=42.
                        q.Criterion = "CRM_ClientPrice=" + ID;
                        BaseObjectList list = q.Run();
                        foreach (BaseObject obj in list)
                            _CRM_Files.Add((CRM_File)obj);
                    }
                }
                return _CRM_Files;
            }
        }

        /// <summary>
        /// Основание.
        /// </summary>
        public int FoundationID
        {
            get
            {
                if (GetField(aFoundation) == null) return 0;
                return (int)Fields[aFoundation];
            }
            set
            {
                this[aFoundation] = value;
            }
        }
        /// <summary>
        /// Основание.
        /// </summary>
        public CRM_ClientPriceFoundation Foundation
        {
            get { return GetLinkField(aFoundation) as CRM_ClientPriceFoundation; }
            set { this[aFoundation] = value; }
        }

        #endregion // Props

        /// <summary>
        /// Вызывается в конце сохранения.
        /// </summary>
        public override void AfterSave(BaseObjectList save_list)
        {
            // A null save_list marks the outermost call, which owns the batch and saves it at the
            // end.
            bool isPrimary = save_list == null;
            if (save_list == null) save_list = new BaseObjectList();

            // Files are processed only if CRM_Files was read; while the cache is untouched, no
            // file rows are queued.
            if (_CRM_Files != null)
            {
                foreach (CRM_File addr in _CRM_Files)
                {
                    // Both branches leave the file pointing to this invoice: new files are always
                    // stamped, while existing ones are reassigned only when their link differs.
                    if (addr.IsNew)
                    {
                        addr.CRM_ClientPriceID = ID;
                    }
                    else
                        if (addr.CRM_ClientPriceID != ID)
                            addr.CRM_ClientPriceID = ID;
                    // Only files that report WasModified are queued.
                    if (addr.WasModified)
                        save_list.Add(addr);
                }
            }

            // When a caller passed its own list, the files are only appended to it and saving is
            // left to that caller; an empty batch skips the SaveQuery.
            if ((isPrimary) && (save_list.Count > 0))
            {
                SaveQuery sq = new SaveQuery();
                // All queued files are written in a single SaveRows call.
                sq.SaveRows(save_list);
            }
        }

        /// <summary>
        /// Runs once before the type is first used and fills _AllAttributes with every attribute
        /// constant except aCRM_Files.
        /// </summary>
        static CRM_ClientPrice()
        {
            _AllAttributes = AttributesCollection.Create(
                aID,
                aClient,
                aTorbetraCompany,
                aDateAccount,
                aAccountNumber,
                aAccountSum,
                aPaymentState,
                aDealerSum,
                aDateDealerPayment,
                aDatePayment,
                aIsCreatedUser,
                aIsHavePaidDocument,
                aProlongation,
                aComment,
                aDocumentsInfo,
                aFoundation
                );
        }
    }
}
