namespace CyraTia.DataBase
{
    using System;

    /// <summary>
    /// Объект организации
    /// </summary>
    [Serializable]
    public class ConsOrganization : BaseObject
    {
        #region Конструкторы
        /// <summary>
        /// Конструктор
        /// </summary>
        public ConsOrganization()
        {
        }
        /// <summary>
        /// Deserialization constructor in the ISerializable pattern. It restores no state of its
        /// own, so everything read back comes through the BaseObject constructor.
        /// </summary>
        public ConsOrganization(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region Описания полей базы данных
		
        /// <summary>
        /// Идентификатор
        /// </summary>
        public const string aID = "ID";

		/// <summary>
        /// Электронная почта 
        /// </summary>
        public const string aMail = "Mail";

		/// <summary>
        /// ИНН 
        /// </summary>
        public const string aINN = "INN";

		/// <summary>
        /// КПП 
        /// </summary>
        public const string aKPP = "KPP";

		/// <summary>
        /// ОКПО 
        /// </summary>
        public const string aOKPO = "OKPO";

		/// <summary>
        /// ОКАТО 
        /// </summary>
        public const string aOKATO = "OKATO";

		/// <summary>
        /// Полное наименование 
        /// </summary>
        public const string aFullName = "FullName";

		/// <summary>
        /// Краткое наименование 
        /// </summary>
        public const string aName = "Name";

		/// <summary>
        /// Тип организации
        /// </summary>
        public const string aTypeID = "TypeID";

		/// <summary>
        /// Уровень организации 
        /// </summary>
        public const string aLevelID = "LevelID";

		/// <summary>
        /// Телефон 
        /// </summary>
        public const string aPhone = "Phone";

		/// <summary>
        /// Факс 
        /// </summary>
        public const string aFax = "Fax";

		/// <summary>
        /// Страна юридического лица 
        /// </summary>
        public const string aCountry = "Country";

		/// <summary>
        /// Регион юридического лица 
        /// </summary>
        public const string aRegion = "Region";

		/// <summary>
        /// Город юридического лица 
        /// </summary>
        public const string aCity = "City";

		/// <summary>
        /// Улица юридического лица 
        /// </summary>
        public const string aStreet = "Street";

		/// <summary>
        /// Дом юридического лица 
        /// </summary>
        public const string aHome = "Home";

		/// <summary>
        /// Офис юридического лица 
        /// </summary>
        public const string aOffice = "Office";

		/// <summary>
        /// Почтовый индекс юридического лица 
        /// </summary>
        public const string aPostCode = "PostCode";

        /// <summary>
        /// Read back by isEqualAddress through a bool unbox, so only a boxed bool may be stored
        /// under this name.
        /// </summary>
        public const string aisEqualAddress = "isEqualAddress";

		/// <summary>
        /// Является  физическим лицом
        /// </summary>
        public const string aisPhisical = "isPhisical";

		/// <summary>
        /// Страна физического адреса 
        /// </summary>
        public const string apCountry = "pCountry";

		/// <summary>
        /// Регион физического адреса 
        /// </summary>
        public const string apRegion = "pRegion";

		/// <summary>
        /// Город физического адреса 
        /// </summary>
        public const string apCity = "pCity";

		/// <summary>
        /// Улица физического адреса 
        /// </summary>
        public const string apStreet = "pStreet";

		/// <summary>
        /// Дом физического адреса 
        /// </summary>
        public const string apHome = "pHome";

		/// <summary>
        /// Офис физического адреса 
        /// </summary>
        public const string apOffice = "pOffice";

		/// <summary>
        /// Почтовый индекс физического адреса 
        /// </summary>
        public const string apPostCode = "pPostCode";

		/// <summary>
        /// Номер расчетного счета 
        /// </summary>
        public const string aSettlementAccount = "SettlementAccount";

		/// <summary>
        /// Номер лицевого счета 
        /// </summary>
        public const string aPersonalAccount = "PersonalAccount";

		/// <summary>
        /// Номер корреспондентского счета 
        /// </summary>
        public const string aCorrespondentAccount = "CorrespondentAccount";

		/// <summary>
        /// БИК 
        /// </summary>
        public const string aBIK = "BIK";

		/// <summary>
        /// Наименование банка 
        /// </summary>
        public const string aBankName = "BankName";

		/// <summary>
        /// Адрес банка 
        /// </summary>
        public const string aBankAddress = "BankAddress";

		/// <summary>
        /// ID основного сотрудника
        /// </summary>
        public const string aEmployeeEcpID = "EmployeeEcpID";

		/// <summary>
        /// ID руководителя
        /// </summary>
        public const string aDirectorID = "DirectorID";

		/// <summary>
        /// Дата создания 
        /// </summary>
        public const string aCreateDate = "CreateDate";

		/// <summary>
        /// Дата последнего изменения 
        /// </summary>
        public const string aChangeDate = "ChangeDate";

		/// <summary>
        /// Признак головной организации
        /// </summary>
        public const string aIsMain = "IsMain";

        /// <summary>
        /// Read back by Address through a string cast. A null value comes back as null, but any
        /// non-string value makes the getter throw.
        /// </summary>
        public const string aAddress = "Address";

        /// <summary>
        /// Read back by Place through a string cast, with the same rule as Address.
        /// </summary>
        public const string aPlace = "Place";

        /// <summary>
        /// Read back by RoleID through an int unbox, so the stored value must be a boxed int and
        /// not null.
        /// </summary>
        public const string aRoleID = "RoleID";
		
		/// <summary>
        /// ОГРН
        /// </summary>
        public const string aOGRN = "OGRN";

        /// <summary>
        /// Read back by Link through a string cast.
        /// </summary>
        public const string aLink = "Link";

		/// <summary>
        /// Район 
        /// </summary>
        public const string aArea = "Area";

		/// <summary>
        /// Населенный пункт 
        /// </summary>
        public const string aSettlement = "Settlement";

		/// <summary>
        /// Район 
        /// </summary>
        public const string apArea = "pArea";

		/// <summary>
        /// Населенный пункт 
        /// </summary>
        public const string apSettlement = "pSettlement";

        /// <summary>
        /// Read back by isSMP through a bool unbox.
        /// </summary>
        public const string aisSMP = "isSMP";

		/// <summary>
        /// КЛАДР 
        /// </summary>
        public const string aKLADR = "KLADR";

		/// <summary>
        /// Вилаж 
        /// </summary>
        public const string aVilage = "Vilage";

        /// <summary>
        /// Read back by GMT through an int unbox. It is a separate field from apGMT, and the two
        /// are never synchronised here.
        /// </summary>
        public const string aGMT = "GMT";

		/// <summary>
        /// pКЛАДР 
        /// </summary>
        public const string apKLADR = "pKLADR";

		/// <summary>
        /// pВилаж 
        /// </summary>
        public const string apVilage = "pVilage";

        /// <summary>
        /// Separate field from aGMT, also read back through an int unbox.
        /// </summary>
        public const string apGMT = "pGMT";

        /// <summary>
        /// Read back by isCustomer as a bool. It is stored independently of aisSupplier, so both
        /// flags, one of them or neither may be set.
        /// </summary>
        public const string aisCustomer = "isCustomer";

        /// <summary>
        /// Read back by isSupplier as a bool, independent of aisCustomer.
        /// </summary>
        public const string aisSupplier = "isSupplier";

		/// <summary>
        /// Основание в роли рук.
        /// </summary>
        public const string aDirectorBasis = "DirectorBasis";

		/// <summary>
        /// Основание вносит в ЕГРЮЛ  :Основание, которым пользуется входитель 
        /// </summary>
        public const string aBasis = "Basis";

		/// <summary>
        /// Крупная сделка  :Крупная сделка? 
        /// </summary>
        public const string aSizeLargedeal = "SizeLargedeal";
        #endregion

        /// <summary>
        /// Коллекция аттрибутов
        /// </summary>
        public static AttributesCollection _AllAttributes;

#pragma warning disable 0414
        /// <summary>
        /// Runs once, before the type is first used, and fills _AllAttributes from the name
        /// constants above.
        /// </summary>
        static ConsOrganization()
        {
            // Lists all 60 field constants in declaration order. A constant added above without an
            // entry here is not part of the attribute collection.
            _AllAttributes = AttributesCollection.Create(new string[]
            {
				aID,
				aMail,
				aINN,
				aKPP,
				aOKPO,
				aOKATO,
				aFullName,
				aName,
				aTypeID,
				aLevelID,
				aPhone,
				aFax,
				aCountry,
				aRegion,
				aCity,
				aStreet,
				aHome,
				aOffice,
				aPostCode,
				aisEqualAddress,
				aisPhisical,
				apCountry,
				apRegion,
				apCity,
				apStreet,
				apHome,
				apOffice,
				apPostCode,
				aSettlementAccount,
				aPersonalAccount,
				aCorrespondentAccount,
				aBIK,
				aBankName,
				aBankAddress,
				aEmployeeEcpID,
				aDirectorID,
				aCreateDate,
				aChangeDate,
				aIsMain,
				aAddress,
				aPlace,
				aRoleID,
				aOGRN,
				aLink,
				aArea,
				aSettlement,
				apArea,
				apSettlement,
				aisSMP,
				aKLADR,
				aVilage,
				aGMT,
				apKLADR,
				apVilage,
				apGMT,
				aisCustomer,
				aisSupplier,
				aDirectorBasis,
				aBasis,
				aSizeLargedeal,
            });
        }
#pragma warning restore 0414

        /// <summary>
        /// Имя сущности в системе
        /// </summary>
        public static string EntryName { get { return "ConsOrganization"; } }

        /// <summary>
        /// Тип сущности в системе
        /// </summary>
        public static string ObjectType { get { return "ConsOrganization"; } }

		/// <summary>
        /// Идентификатор
        /// </summary>
        public string ID
        {
            // Reads go through Fields and writes through this object's indexer, but both use the
            // same name constant. Renaming a database field therefore means changing only that
            // constant.
            get { return (string)this.Fields[aID]; }
            set { this[aID] = value; }
        }

		/// <summary>
        /// Электронная почта 
        /// </summary>
        public string Mail
        {
            get { return (string)this.Fields[aMail]; }
            set { this[aMail] = value; }
        }

		/// <summary>
        /// ИНН 
        /// </summary>
        public string INN
        {
            get { return (string)this.Fields[aINN]; }
            set { this[aINN] = value; }
        }

		/// <summary>
        /// КПП 
        /// </summary>
        public string KPP
        {
            get { return (string)this.Fields[aKPP]; }
            set { this[aKPP] = value; }
        }

		/// <summary>
        /// ОКПО 
        /// </summary>
        public string OKPO
        {
            get { return (string)this.Fields[aOKPO]; }
            set { this[aOKPO] = value; }
        }

		/// <summary>
        /// ОКАТО 
        /// </summary>
        public string OKATO
        {
            get { return (string)this.Fields[aOKATO]; }
            set { this[aOKATO] = value; }
        }

		/// <summary>
        /// Полное наименование 
        /// </summary>
        public string FullName
        {
            get { return (string)this.Fields[aFullName]; }
            set { this[aFullName] = value; }
        }

		/// <summary>
        /// Краткое наименование 
        /// </summary>
        public string Name
        {
            get { return (string)this.Fields[aName]; }
            set { this[aName] = value; }
        }

		/// <summary>
        /// Тип организации
        /// </summary>
        public int TypeID
        {
            // Unboxing needs an exact boxed int. A null value throws NullReferenceException.
            // DBNull.Value, or a boxed long or short, throws InvalidCastException.
            get { return (int)this.Fields[aTypeID]; }
            set { this[aTypeID] = value; }
        }

		/// <summary>
        /// Уровень организации 
        /// </summary>
        public int LevelID
        {
            // Same int unbox rule as TypeID.
            get { return (int)this.Fields[aLevelID]; }
            set { this[aLevelID] = value; }
        }

		/// <summary>
        /// Телефон 
        /// </summary>
        public string Phone
        {
            get { return (string)this.Fields[aPhone]; }
            set { this[aPhone] = value; }
        }

		/// <summary>
        /// Факс 
        /// </summary>
        public string Fax
        {
            get { return (string)this.Fields[aFax]; }
            set { this[aFax] = value; }
        }

		/// <summary>
        /// Страна юридического лица 
        /// </summary>
        public string Country
        {
            get { return (string)this.Fields[aCountry]; }
            set { this[aCountry] = value; }
        }

		/// <summary>
        /// Регион юридического лица 
        /// </summary>
        public string Region
        {
            get { return (string)this.Fields[aRegion]; }
            set { this[aRegion] = value; }
        }

		/// <summary>
        /// Город юридического лица 
        /// </summary>
        public string City
        {
            get { return (string)this.Fields[aCity]; }
            set { this[aCity] = value; }
        }

		/// <summary>
        /// Улица юридического лица 
        /// </summary>
        public string Street
        {
            get { return (string)this.Fields[aStreet]; }
            set { this[aStreet] = value; }
        }

		/// <summary>
        /// Дом юридического лица 
        /// </summary>
        public string Home
        {
            get { return (string)this.Fields[aHome]; }
            set { this[aHome] = value; }
        }

		/// <summary>
        /// Офис юридического лица 
        /// </summary>
        public string Office
        {
            get { return (string)this.Fields[aOffice]; }
            set { this[aOffice] = value; }
        }

		/// <summary>
        /// Почтовый индекс юридического лица 
        /// </summary>
        public string PostCode
        {
            get { return (string)this.Fields[aPostCode]; }
            set { this[aPostCode] = value; }
        }

        /// <summary>
        /// Unboxes to bool. A null stored value throws instead of reading as false.
        /// </summary>
        public bool isEqualAddress
        {
            get { return (bool)this.Fields[aisEqualAddress]; }
            set { this[aisEqualAddress] = value; }
        }

		/// <summary>
        /// Является  физическим лицом
        /// </summary>
        public bool isPhisical
        {
            // Same bool unbox rule as isEqualAddress.
            get { return (bool)this.Fields[aisPhisical]; }
            set { this[aisPhisical] = value; }
        }

		/// <summary>
        /// Страна физического адреса 
        /// </summary>
        public string pCountry
        {
            get { return (string)this.Fields[apCountry]; }
            set { this[apCountry] = value; }
        }

		/// <summary>
        /// Регион физического адреса 
        /// </summary>
        public string pRegion
        {
            get { return (string)this.Fields[apRegion]; }
            set { this[apRegion] = value; }
        }

		/// <summary>
        /// Город физического адреса 
        /// </summary>
        public string pCity
        {
            get { return (string)this.Fields[apCity]; }
            set { this[apCity] = value; }
        }

		/// <summary>
        /// Улица физического адреса 
        /// </summary>
        public string pStreet
        {
            get { return (string)this.Fields[apStreet]; }
            set { this[apStreet] = value; }
        }

		/// <summary>
        /// Дом физического адреса 
        /// </summary>
        public string pHome
        {
            get { return (string)this.Fields[apHome]; }
            set { this[apHome] = value; }
        }

		/// <summary>
        /// Офис физического адреса 
        /// </summary>
        public string pOffice
        {
            get { return (string)this.Fields[apOffice]; }
            set { this[apOffice] = value; }
        }

		/// <summary>
        /// Почтовый индекс физического адреса 
        /// </summary>
        public string pPostCode
        {
            get { return (string)this.Fields[apPostCode]; }
            set { this[apPostCode] = value; }
        }

		/// <summary>
        /// Номер расчетного счета 
        /// </summary>
        public string SettlementAccount
        {
            get { return (string)this.Fields[aSettlementAccount]; }
            set { this[aSettlementAccount] = value; }
        }

		/// <summary>
        /// Номер лицевого счета 
        /// </summary>
        public string PersonalAccount
        {
            get { return (string)this.Fields[aPersonalAccount]; }
            set { this[aPersonalAccount] = value; }
        }

		/// <summary>
        /// Номер корреспондентского счета 
        /// </summary>
        public string CorrespondentAccount
        {
            get { return (string)this.Fields[aCorrespondentAccount]; }
            set { this[aCorrespondentAccount] = value; }
        }

		/// <summary>
        /// БИК 
        /// </summary>
        public string BIK
        {
            get { return (string)this.Fields[aBIK]; }
            set { this[aBIK] = value; }
        }

		/// <summary>
        /// Наименование банка 
        /// </summary>
        public string BankName
        {
            get { return (string)this.Fields[aBankName]; }
            set { this[aBankName] = value; }
        }

		/// <summary>
        /// Адрес банка 
        /// </summary>
        public string BankAddress
        {
            get { return (string)this.Fields[aBankAddress]; }
            set { this[aBankAddress] = value; }
        }

		/// <summary>
        /// ID основного сотрудника
        /// </summary>
        public string EmployeeEcpID
        {
            // This ID is held as text, unlike the int TypeID and LevelID, so it is compared and
            // stored as a string.
            get { return (string)this.Fields[aEmployeeEcpID]; }
            set { this[aEmployeeEcpID] = value; }
        }

		/// <summary>
        /// ID руководителя
        /// </summary>
        public string DirectorID
        {
            get { return (string)this.Fields[aDirectorID]; }
            set { this[aDirectorID] = value; }
        }

		/// <summary>
        /// Дата создания 
        /// </summary>
        public DateTime CreateDate
        {
            // DateTime is a value type, so a null stored value throws here instead of yielding
            // DateTime.MinValue.
            get { return (DateTime)this.Fields[aCreateDate]; }
            set { this[aCreateDate] = value; }
        }

		/// <summary>
        /// Дата последнего изменения 
        /// </summary>
        public DateTime ChangeDate
        {
            // Same DateTime unbox rule as CreateDate.
            get { return (DateTime)this.Fields[aChangeDate]; }
            set { this[aChangeDate] = value; }
        }

        /// <summary>
        /// Same bool unbox rule as isEqualAddress.
        /// </summary>
        public bool isCustomer
        {
            get { return (bool)this.Fields[aisCustomer]; }
            set { this[aisCustomer] = value; }
        }

        /// <summary>
        /// Same bool unbox rule as isEqualAddress.
        /// </summary>
        public bool isSupplier
        {
            get { return (bool)this.Fields[aisSupplier]; }
            set { this[aisSupplier] = value; }
        }

        /// <summary>
        /// Same bool unbox rule as isEqualAddress.
        /// </summary>
        public bool isSMP
        {
            get { return (bool)this.Fields[aisSMP]; }
            set { this[aisSMP] = value; }
        }

		/// <summary>
        /// Признак головной организации
        /// </summary>
        public bool IsMain
        {
            // Same bool unbox rule as isEqualAddress.
            get { return (bool)this.Fields[aIsMain]; }
            set { this[aIsMain] = value; }
        }

        /// <summary>
        /// Same int unbox rule as TypeID. A null stored value throws.
        /// </summary>
        public int RoleID
        {
            get { return (int)this.Fields[aRoleID]; }
            set { this[aRoleID] = value; }
        }

        /// <summary>
        /// Same int unbox rule as TypeID.
        /// </summary>
        public int GMT
        {
            get { return (int)this.Fields[aGMT]; }
            set { this[aGMT] = value; }
        }

        /// <summary>
        /// Same int unbox rule as TypeID. It reads apGMT, not aGMT.
        /// </summary>
        public int pGMT
        {
            get { return (int)this.Fields[apGMT]; }
            set { this[apGMT] = value; }
        }

        /// <summary>
        /// String cast: null passes through as null, while DBNull.Value or any non-string value
        /// throws InvalidCastException.
        /// </summary>
        public string Address
        {
            get { return (string)this.Fields[aAddress]; }
            set { this[aAddress] = value; }
        }

        /// <summary>
        /// Same string cast rule as Address.
        /// </summary>
        public string Place
        {
            get { return (string)this.Fields[aPlace]; }
            set { this[aPlace] = value; }
        }

		/// <summary>
        /// ОГРН
        /// </summary>
        public string OGRN
        {
            get { return (string)this.Fields[aOGRN]; }
            set { this[aOGRN] = value; }
        }

        /// <summary>
        /// Same string cast rule as Address.
        /// </summary>
        public string Link
        {
            get { return (string)this.Fields[aLink]; }
            set { this[aLink] = value; }
        }

		/// <summary>
        /// Район 
        /// </summary>
        public string Area
        {
            get { return (string)this.Fields[aArea]; }
            set { this[aArea] = value; }
        }

		/// <summary>
        /// Населенный пункт 
        /// </summary>
        public string Settlement
        {
            get { return (string)this.Fields[aSettlement]; }
            set { this[aSettlement] = value; }
        }

		/// <summary>
        /// Район 
        /// </summary>
        public string pArea
        {
            get { return (string)this.Fields[apArea]; }
            set { this[apArea] = value; }
        }

		/// <summary>
        /// Населенный пункт 
        /// </summary>
        public string pSettlement
        {
            get { return (string)this.Fields[apSettlement]; }
            set { this[apSettlement] = value; }
        }

		/// <summary>
        /// КЛАДР 
        /// </summary>
        public string KLADR
        {
            get { return (string)this.Fields[aKLADR]; }
            set { this[aKLADR] = value; }
        }

		/// <summary>
        /// Вилаж 
        /// </summary>
        public string Vilage
        {
            get { return (string)this.Fields[aVilage]; }
            set { this[aVilage] = value; }
        }

		/// <summary>
        /// pКЛАДР 
        /// </summary>
        public string pKLADR
        {
            get { return (string)this.Fields[apKLADR]; }
            set { this[apKLADR] = value; }
        }

		/// <summary>
        /// pВилаж 
        /// </summary>
        public string pVilage
        {
            get { return (string)this.Fields[apVilage]; }
            set { this[apVilage] = value; }
        }

		/// <summary>
        /// Основание в роли рук.
        /// </summary>
        public string DirectorBasis
        {
            get { return (string)this.Fields[aDirectorBasis]; }
            set { this[aDirectorBasis] = value; }
        }

		/// <summary>
        /// Основание вносит в ЕГРЮЛ  :Основание, которым пользуется входитель 
        /// </summary>
        public string Basis
        {
            get { return (string)this.Fields[aBasis]; }
            set { this[aBasis] = value; }
        }

		/// <summary>
        /// Крупная сделка  :Крупная сделка? 
        /// </summary>
        public string SizeLargedeal
        {
            // Held as a string, not a bool, so the setter accepts any text and the getter does no
            // conversion.
            get { return (string)this.Fields[aSizeLargedeal]; }
            set { this[aSizeLargedeal] = value; }
        }
    }
}
