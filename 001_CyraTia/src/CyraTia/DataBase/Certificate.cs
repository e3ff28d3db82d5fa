/*
 * Defines two record types over BaseObject: a lookup of request states with numeric codes, and
 * history entries that tie together a request ID, a state, a user, a comment and a timestamp. Both
 * map attribute names to SQL types through GetFiledType, name their table as the object type plus
 * Table, and expose typed properties that return -1, 0, null or EmptyDateTime for absent keys.
 * History entries resolve their user and state lazily and keep those caches in step with the
 * matching ID setters. CertificateHistory declares the request attribute as its parent key.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace CyraTia.DataBase
{
    /// <summary>
    /// Состояние запроса на получение ЭЦП.
    /// </summary>
    [Serializable]
    public class CertificateQueryState : BaseObject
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
        /// Все атрибуты.
        /// </summary>
        public static AttributesCollection _AllAttributes;

        #endregion

        #region Constants

        /// <summary>
        /// These state codes are static fields rather than constants; they get their values in the
        /// static constructor, which the runtime runs before any static member is first used.
        /// </summary>
        public static int iСоздан_запрос;
        public static int iПринят_на_рассмотрение;
        public static int iОтклонен_в_TORBETRA;
        public static int iПолученоУЦ;
        public static int iКлиент_получил_счёт_и_договор;
        public static int iДокументы_получены;
        public static int iСчёт_оплачен;
        public static int iЭЦП_выдан;
        public static int iОтклонен_в_УЦ;
        public static int iНевозможно_связаться;
        public static int iНештатная_ситуация;
        public static int iОплачено_УЦ;
        public static int iКомментарии_Администратора;
        public static int iКомментарии_УЦ;
        public static int iКомментарии_ТП;

        #endregion

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CertificateQueryState() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        public CertificateQueryState(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "CertificateQueryState"; }
        }

        /// <summary>
        /// Возвращает имя таблицы.
        /// </summary>
        public override string TableName
        {
            // For this type the name is CertificateQueryStateTable.
            get { return ObjectType + "Table"; }
        }

        /// <summary>
        /// Возвращает тип поля в базе данных.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            // ID maps to Int; Name and any unrecognized attribute fall back to VarChar.
            if (name == aID)
                return SqlDbType.Int;
            else
            if (name == aName)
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
        public static CertificateQueryState Fetch(object primaryKey)
        {
            // Delegates to the base Fetch with this type and casts the result; a null result stays
            // null.
            return (CertificateQueryState)Fetch(TypeObject, primaryKey);
        }

        /// <summary>
        /// Статическая версия создания объекта по ключу.
        /// </summary>
        public static CertificateQueryState Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (CertificateQueryState)Fetch(TypeObject, primaryKey, returnAttributes);
        }

        /// <summary>
        /// Создает объект по умолчанию.
        /// </summary>
        public static CertificateQueryState CreateInstance()
        {
            CertificateQueryState Е = new CertificateQueryState();
            return Е;
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            get { return typeof(CertificateQueryState); }
        }

        #region Props

        /// <summary>
        /// Идентификатор.
        /// </summary>
        public int ID
        {
            get
            {
                // An unsaved or unloaded state reads as -1.
                if (!this.Fields.ContainsKey(aID)) return -1;
                return (int)this.Fields[aID];
            }
        }
        /// <summary>
        /// Название запроса.
        /// </summary>
        public string Name
        {
            get
            {
                // Key presence is checked first, so a missing name returns null without reaching
                // the indexer.
                if (!this.Fields.ContainsKey(aName)) return null;
                return (string)this[aName];
            }
            set
            {
                // Writes the value and marks the field modified in two explicit calls.
                SetField(aName, value);
                SetFieldModif(aName, true);
            }
        }

        #endregion // Props

        static CertificateQueryState()
        {
            _AllAttributes = AttributesCollection.Create(
                aID,
                aName
            );

            // The codes are grouped with gaps: 0 to 2, 10 to 15, 20 to 22 and 100 to 102. Code 0
            // equals the default value of an unset int.
            iСоздан_запрос = 0;
            iПринят_на_рассмотрение = 1;
            iОтклонен_в_TORBETRA = 2;
            iПолученоУЦ = 10;
            iКлиент_получил_счёт_и_договор = 11;
            iДокументы_получены = 12;
            iСчёт_оплачен = 13;
            iЭЦП_выдан = 14;
            iОтклонен_в_УЦ = 15;
            iНевозможно_связаться = 20;
            iНештатная_ситуация = 21;
            iОплачено_УЦ = 22;
            iКомментарии_Администратора = 100;
            iКомментарии_УЦ = 101;
            iКомментарии_ТП = 102;
        }
    }

    /// <summary>
    /// История запит на получение ЭЦП.
    /// </summary>
    [Serializable]
    public class CertificateHistory : BaseObject
    {
        #region Attributes

        /// <summary>
        /// Attribute names for a history row: the key, the parent request, the state, the user, a
        /// comment and a timestamp.
        /// </summary>
        public const string aID = "ID";
        public const string aCertificateQuery = "CertificateQuery";
        public const string aState = "State";
        public const string aUser = "User";
        public const string aComment = "Comment";
        public const string aDateTime = "DateTime";
        public static AttributesCollection _AllAttributes;

        #endregion

        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        public CertificateHistory() { }

        /// <summary>
        /// Конструктор сериализации.
        /// </summary>
        public CertificateHistory(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Тип объекта.
        /// </summary>
        public override string ObjectType
        {
            get { return "CertificateHistory"; }
        }

        /// <summary>
        /// Возвращает имя таблицы.
        /// </summary>
        public override string TableName
        {
            // For this type the name is CertificateHistoryTable.
            get { return ObjectType + "Table"; }
        }

        /// <summary>
        /// Возвращает тип поля в базе данных.
        /// </summary>
        public override SqlDbType GetFiledType(string name)
        {
            // Four attributes map to Int, Comment maps to VarChar and DateTime maps to DateTime;
            // unknown names default to VarChar.
            if (name == aID)
                return SqlDbType.Int;
            else
            if (name == aCertificateQuery)
                return SqlDbType.Int;
            else
            if (name == aState)
                return SqlDbType.Int;
            else
            if (name == aUser)
                return SqlDbType.Int;
            else
            if (name == aComment)
                return SqlDbType.VarChar;
            else
            if (name == aDateTime)
                return SqlDbType.DateTime;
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
        /// Родительский ключ.
        /// </summary>
        public override string ParentKeyName
        {
            // Declares the request reference as this row's parent key.
            get { return aCertificateQuery; }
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
        public static CertificateHistory Fetch(object primaryKey)
        {
            return (CertificateHistory)Fetch(TypeObject, primaryKey);
        }

        /// <summary>
        /// Статическая версия создания объекта по ключу.
        /// </summary>
        public static CertificateHistory Fetch(object primaryKey, AttributesCollection returnAttributes)
        {
            return (CertificateHistory)Fetch(TypeObject, primaryKey, returnAttributes);
        }

        /// <summary>
        /// Создает объект по умолчанию.
        /// </summary>
        public static CertificateHistory CreateInstance()
        {
            CertificateHistory Е = new CertificateHistory();
            return Е;
        }

        /// <summary>
        /// Тип данного объекта.
        /// </summary>
        public static Type TypeObject
        {
            get { return typeof(CertificateHistory); }
        }

        #region Prop

        /// <summary>
        /// Первичный ключ.
        /// </summary>
        public int ID
        {
            get
            {
                // Returns -1 when the key is absent.
                if (!this.Fields.ContainsKey(aID)) return -1;
                return (int)this.Fields[aID];
            }
        }
        /// <summary>
        /// Запрос.
        /// </summary>
        public int CertificateQueryID
        {
            get
            {
                // A missing request reference reads as 0, not -1.
                if (!this.Fields.ContainsKey(aCertificateQuery)) return 0;
                return (int)this.Fields[aCertificateQuery];
            }
            set
            {
                SetField(aCertificateQuery, value);
                SetFieldModif(aCertificateQuery, true);
            }
        }

        /// <summary>
        /// Пользователь.
        /// </summary>
        public int UserID
        {
            get
            {
                // A missing user reads as -1, which the User getter treats as no user.
                if (!this.Fields.ContainsKey(aUser)) return -1;
                return (int)this.Fields[aUser];
            }
            set
            {
                SetField(aUser, value);
                SetFieldModif(aUser, true);
                // Drops the cached User when it belongs to another ID, so the next read resolves
                // it again; setting the same ID keeps the cache.
                if (_User != null && _User.ID != value)
                    _User = null;
            }
        }
        /// <summary>
        /// Пользователь.
        /// </summary>

        private User _User;
        /// <summary>
        /// Resolution order is the cached object, then a preloaded object under the .User key
        /// (moved into the cache and removed from the fields), then FetchCache by UserID with
        /// User._InfoAttributes. Only a missing key (-1) returns null; a stored 0 still goes to
        /// FetchCache.
        /// </summary>
        public User User
        {
            get
            {
                if (_User == null)
                    if (this[".User"] != null)
                    {
                        _User = this[".User"] as User;
                        RemoveField(".User");
                    }
                    else
                    {
                        if (UserID < 0)
                            return null;
                        _User = (User)FetchCache(typeof(User), UserID, User._InfoAttributes);
                    }
                return _User;
            }
            set
            {
                // The cache is set before UserID, so the UserID setter sees a matching ID and
                // keeps it; assigning null stores 0 as the ID.
                _User = value;
                if (value != null)
                    UserID = value.ID;
                else
                    UserID = 0;
            }
        }

        /// <summary>
        /// Состояние.
        /// </summary>
        public int StateID
        {
            get
            {
                // Returns -1 when the key is absent, which makes the State getter return null.
                if (!this.Fields.ContainsKey(aState)) return -1;
                return (int)this.Fields[aState];
            }
            set
            {
                SetField(aState, value);
                SetFieldModif(aState, true);
                // Drops a cached state whose ID no longer matches.
                if (_State != null && _State.ID != value)
                    _State = null;
            }
        }
        /// <summary>
        /// Состояние.
        /// </summary>

        private CertificateQueryState _State;
        /// <summary>
        /// Fetched with CertificateQueryState.Fetch on the first read and kept afterwards; unlike
        /// User, there is no preloaded-object path and no FetchCache.
        /// </summary>
        public CertificateQueryState State
        {
            get
            {
                if (_State == null)
                {
                    if (StateID < 0)
                        return null;
                    _State = CertificateQueryState.Fetch(StateID);
                }
                return _State;
            }
            set
            {
                // Uses the same order as the User setter, cache first and then StateID, so the
                // cache survives; null stores 0, the same value as iСоздан_запрос.
                _State = value;
                if (value != null)
                    StateID = value.ID;
                else
                    StateID = 0;
            }
        }

        /// <summary>
        /// Комментарий.
        /// </summary>
        public string Comment
        {
            get
            {
                // Returns null when absent; otherwise returns the indexer value cast to string.
                if (!this.Fields.ContainsKey(aComment)) return null;
                return (string)this[aComment];
            }
            set
            {
                SetField(aComment, value);
                SetFieldModif(aComment, true);
            }
        }
        /// <summary>
        /// Дата.
        /// </summary>
        public DateTime DateTime
        {
            get
            {
                // A missing timestamp reads as BaseObject.EmptyDateTime instead of throwing.
                if (!this.Fields.ContainsKey(aDateTime)) return BaseObject.EmptyDateTime;
                return (DateTime)this.Fields[aDateTime];
            }
            set
            {
                SetField(aDateTime, value);
                SetFieldModif(aDateTime, true);
            }
        }

        #endregion; // Prop

        static CertificateHistory()
        {
            // Registers the six history attributes once for the type.
            _AllAttributes = AttributesCollection.Create(
                aID,
                aCertificateQuery,
                aState,
                aUser,
                aComment,
                aDateTime
            );
        }
    }
}
