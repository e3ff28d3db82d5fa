/*
 * Defines record types that all derive from BaseObject and keep their values in a field store
 * keyed by name, which they reach through the inherited indexer. Each class pairs string constants
 * that name its attributes with typed properties that read and write the store under those names.
 * Linked records come back through GetLinkField and child collections through GetChildListField.
 * ContractViewUser also describes its own storage: SQL column types, link target types, primary
 * key, table name and attribute sets, plus factory and Fetch helpers. Every class has a
 * parameterless constructor and a SerializationInfo constructor that forwards to the base.
 */
namespace CyraTia.DataBase {
    using System;
    using System.Data;
    using System.Runtime.Serialization;

    [Serializable]
    public partial class Sale : BaseObject {
        #region Attributes names
        /// <summary>
        /// Each string is the key the properties below pass to the indexer, so changing one changes
        /// which stored field its property reads and writes.
        /// </summary>
        public const string aID = "ID";
        public const string aSource = "Source";
        public const string aDebtor = "Debtor";
        public const string aContactFace = "ContactFace";
        public const string aOrganizer = "Organizer";
        public const string aCommission = "Commission";
        public const string aDeposit = "Deposit";
        public const string aSaleId = "SaleId";
        public const string aSaleName = "SaleName";
        public const string aSaleDecisionConqueror = "SaleDecisionConqueror";
        public const string aContractType = "ContractType";
        public const string aFormContractType = "FormContractType";
        public const string aPropertyType = "PropertyType";
        public const string aPropertyTypeAdd = "PropertyTypeAdd";
        public const string aSaleStatus = "SaleStatus";
        public const string aChangeDate = "ChangeDate";
        public const string aSaleStart = "SaleStart";
        public const string aSaleFinishDate = "SaleFinishDate";
        public const string aSaleResultDate = "SaleResultDate";
        public const string aAuctionDate = "AuctionDate";
        public const string aSMIDate = "SMIDate";
        public const string aSMIPlace = "SMIPlace";
        public const string aSalePlace = "SalePlace";
        public const string aPropertyPlace = "PropertyPlace";
        public const string aPropertyAcquaintance = "PropertyAcquaintance";
        public const string aPropertyGive = "PropertyGive";
        public const string aContractDate = "ContractDate";
        public const string aPrice = "Price";
        public const string aStepAuction = "StepAuction";
        public const string aPriceText = "PriceText";
        public const string aFinishPrice = "FinishPrice";
        public const string aSaleRegion = "SaleRegion";
        public const string aContractSubject = "ContractSubject";
        public const string aComment = "Comment";
        public const string aLink = "Link";
        public const string aTenderClassific = "TenderClassific";
        public const string aTenderOfficialLink = "TenderOfficialLink";
        public const string aTenderOfficialName = "TenderOfficialName";
        public const string aPaymentForm = "PaymentForm";
        public const string aPaymentCondition = "PaymentCondition";
        public const string aLots = "Lots";
        public const string aDocs = "Docs";
        #endregion

        #region Constructors

        /// <summary>
        /// Adds no initialisation beyond what the base class does.
        /// </summary>
        public Sale() {
        }
        /// <summary>
        /// Deserialization constructor: forwards the SerializationInfo to the base, since Sale
        /// declares no fields of its own to restore.
        /// </summary>
        public Sale(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Both are static, so they are read through the type, e.g. Sale.ObjectType, and both yield
        /// "Sale".
        /// </summary>
        public static string EntryName { get { return "Sale"; } }
        public static string ObjectType { get { return "Sale"; } }
        /// <summary>
        /// The getter unboxes the stored object directly. A null field throws
        /// NullReferenceException and a value of another type throws InvalidCastException. The
        /// setter boxes the int and stores it under the same key.
        /// </summary>
        public int ID { get { return (int)this[aID]; } set { this[aID] = value; } }
        /// <summary>
        /// Link getters use GetLinkField with an as-cast, so a linked object of another type comes
        /// back as null rather than throwing. The setter stores the object itself under the
        /// attribute key.
        /// </summary>
        public SaleSource Source { get { return GetLinkField(aSource) as SaleSource; } set { this[aSource] = value; } }
        public SaleDebtor Debtor { get { return GetLinkField(aDebtor) as SaleDebtor; } set { this[aDebtor] = value; } }
        public SaleContactFace ContactFace { get { return GetLinkField(aContactFace) as SaleContactFace; } set { this[aContactFace] = value; } }
        public SaleOrganizer Organizer { get { return GetLinkField(aOrganizer) as SaleOrganizer; } set { this[aOrganizer] = value; } }
        public SaleCommission Commission { get { return GetLinkField(aCommission) as SaleCommission; } set { this[aCommission] = value; } }
        public SaleDeposit Deposit { get { return GetLinkField(aDeposit) as SaleDeposit; } set { this[aDeposit] = value; } }
        /// <summary>
        /// String getters cast the stored value directly: a null field reads as null, while a
        /// non-string value throws InvalidCastException.
        /// </summary>
        public string SaleId { get { return (string)this[aSaleId]; } set { this[aSaleId] = value; } }
        public string SaleName { get { return (string)this[aSaleName]; } set { this[aSaleName] = value; } }
        public string SaleDecisionConqueror { get { return (string)this[aSaleDecisionConqueror]; } set { this[aSaleDecisionConqueror] = value; } }
        public SaleContractType ContractType { get { return GetLinkField(aContractType) as SaleContractType; } set { this[aContractType] = value; } }
        public SaleFormContractType FormContractType { get { return GetLinkField(aFormContractType) as SaleFormContractType; } set { this[aFormContractType] = value; } }
        public SalePropertyType PropertyType { get { return GetLinkField(aPropertyType) as SalePropertyType; } set { this[aPropertyType] = value; } }
        public SalePropertyTypeAdd PropertyTypeAdd { get { return GetLinkField(aPropertyTypeAdd) as SalePropertyTypeAdd; } set { this[aPropertyTypeAdd] = value; } }
        /// <summary>
        /// SaleStatus is typed as SaleLotStatus, so assigning it takes a SaleLotStatus instance.
        /// </summary>
        public SaleLotStatus SaleStatus { get { return GetLinkField(aSaleStatus) as SaleLotStatus; } set { this[aSaleStatus] = value; } }
        /// <summary>
        /// Date getters unbox like ID, so an unset date throws instead of returning a default. This
        /// differs from ContractViewUser.DateTime, which falls back to EmptyDateTime.
        /// </summary>
        public DateTime ChangeDate { get { return (DateTime)this[aChangeDate]; } set { this[aChangeDate] = value; } }
        public DateTime SaleStart { get { return (DateTime)this[aSaleStart]; } set { this[aSaleStart] = value; } }
        public DateTime SaleFinishDate { get { return (DateTime)this[aSaleFinishDate]; } set { this[aSaleFinishDate] = value; } }
        public DateTime SaleResultDate { get { return (DateTime)this[aSaleResultDate]; } set { this[aSaleResultDate] = value; } }
        public DateTime AuctionDate { get { return (DateTime)this[aAuctionDate]; } set { this[aAuctionDate] = value; } }
        public DateTime SMIDate { get { return (DateTime)this[aSMIDate]; } set { this[aSMIDate] = value; } }
        public string SMIPlace { get { return (string)this[aSMIPlace]; } set { this[aSMIPlace] = value; } }
        public string SalePlace { get { return (string)this[aSalePlace]; } set { this[aSalePlace] = value; } }
        public string PropertyPlace { get { return (string)this[aPropertyPlace]; } set { this[aPropertyPlace] = value; } }
        public string PropertyAcquaintance { get { return (string)this[aPropertyAcquaintance]; } set { this[aPropertyAcquaintance] = value; } }
        public string PropertyGive { get { return (string)this[aPropertyGive]; } set { this[aPropertyGive] = value; } }
        public DateTime ContractDate { get { return (DateTime)this[aContractDate]; } set { this[aContractDate] = value; } }
        /// <summary>
        /// Price, StepAuction and FinishPrice unbox to decimal, so the stored object must be a
        /// boxed decimal. A boxed double or int throws InvalidCastException even though it would
        /// convert.
        /// </summary>
        public decimal Price { get { return (decimal)this[aPrice]; } set { this[aPrice] = value; } }
        public decimal StepAuction { get { return (decimal)this[aStepAuction]; } set { this[aStepAuction] = value; } }
        public string PriceText { get { return (string)this[aPriceText]; } set { this[aPriceText] = value; } }
        public decimal FinishPrice { get { return (decimal)this[aFinishPrice]; } set { this[aFinishPrice] = value; } }
        /// <summary>
        /// SaleRegion links to a Region00 record, the same type that backs CustomerAdt.Region.
        /// </summary>
        public Region00 SaleRegion { get { return GetLinkField(aSaleRegion) as Region00; } set { this[aSaleRegion] = value; } }
        public string ContractSubject { get { return (string)this[aContractSubject]; } set { this[aContractSubject] = value; } }
        public string Comment { get { return (string)this[aComment]; } set { this[aComment] = value; } }
        public string Link { get { return (string)this[aLink]; } set { this[aLink] = value; } }
        public string TenderClassific { get { return (string)this[aTenderClassific]; } set { this[aTenderClassific] = value; } }
        public string TenderOfficialLink { get { return (string)this[aTenderOfficialLink]; } set { this[aTenderOfficialLink] = value; } }
        public string TenderOfficialName { get { return (string)this[aTenderOfficialName]; } set { this[aTenderOfficialName] = value; } }
        public string PaymentForm { get { return (string)this[aPaymentForm]; } set { this[aPaymentForm] = value; } }
        public string PaymentCondition { get { return (string)this[aPaymentCondition]; } set { this[aPaymentCondition] = value; } }
        /// <summary>
        /// Lots and Docs are child collections read through GetChildListField; assigning one stores
        /// the BaseObjectList itself under the key.
        /// </summary>
        public BaseObjectList Lots { get { return GetChildListField(aLots); } set { this[aLots] = value; } }
        public BaseObjectList Docs { get { return GetChildListField(aDocs); } set { this[aDocs] = value; } }
        #endregion
    }
    /// <summary>
    /// Names five attributes but exposes only a read-only ID, with ObjectType overridden as an
    /// instance property.
    /// </summary>
    [Serializable]
    public class BankruptcyInstance : BaseObject {
        #region Attributes names
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aBankruptcy = "Bankruptcy";
        public const string aNumber = "Number";
        public const string aCardNumber = "CardNumber";
        #endregion
        #region Constructors

        public BankruptcyInstance() {}
        /// <summary>
        /// Forwards deserialization data to the base; no fields are declared here.
        /// </summary>
        public BankruptcyInstance(SerializationInfo info, StreamingContext context) 
            : base(info, context) {}

        #endregion

        #region Public properties

        public override string ObjectType { get { return "BankruptcyInstance"; } }
        public static string EntryName { get { return "BankruptcyInstance"; } }
        /// <summary>
        /// Returns -1 when the ID field is null, otherwise unboxes the value from Fields. The null
        /// check goes through the indexer and the read goes through Fields. There is no setter.
        /// </summary>
        public int ID { get { if (this[aID] == null) return -1; return (int)Fields[aID]; } }
        #endregion
    }

    /// <summary>
    /// Same shape as BankruptcyInstance: three attribute names, a read-only ID and an overridden
    /// ObjectType.
    /// </summary>
    [Serializable]
    public class ArbitrationRelation : BaseObject {
        #region Attributes names
        public const string aID = "ID";
        public const string aArbitration = "Arbitration";
        public const string aArbitrationOrganization = "ArbitrationOrganization";
        #endregion
        #region Constructors

        public ArbitrationRelation() { }
        public ArbitrationRelation(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion

        #region Public properties

        public override string ObjectType { get { return "ArbitrationRelation"; } }
        public static string EntryName { get { return "ArbitrationRelation"; } }
        /// <summary>
        /// Returns -1 for a null ID field, else the unboxed int; no setter is declared.
        /// </summary>
        public int ID { get { if (this[aID] == null) return -1; return (int)Fields[aID]; } }
        #endregion
    }

    /// <summary>
    /// Joins a User link and a Purchase link stored under the Contract attribute, with a Name and a
    /// DateTime. Unlike the other classes it supplies its own column types, link types, key and
    /// attribute sets.
    /// </summary>
    [Serializable]
    public class ContractViewUser : BaseObject {
        #region Attributes names
        public const string aID = "ID";
        public const string aName = "Name";
        public const string aUser = "User";
        public const string aContract = "Contract";
        public const string aDateTime = "DateTime";

        #endregion
        #region Backing store
        /// <summary>
        /// Per-object slots for the linked User and Purchase. They are marked NonSerialized and set
        /// by no constructor, so they are null after deserialization. The UserID and ContractID
        /// setters reset them.
        /// </summary>
        [NonSerialized]
        private User _User;
        [NonSerialized]
        private Purchase _Contract;

        #endregion

        #region Constructors
        public ContractViewUser() {
        }

        /// <summary>
        /// Forwards to the base, leaving _User and _Contract null.
        /// </summary>
        public ContractViewUser(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }
        #endregion

        #region Public properties

        public override string ObjectType { get { return "ContractViewUser"; } }
        /// <summary>
        /// Derived from ObjectType: "ContractViewUser" + "Table" gives "ContractViewUserTable".
        /// </summary>
        public override string TableName { get { return ObjectType + "Table"; } }

        /// <summary>
        /// Maps an attribute name to its SQL column type by exact string comparison. ID, User and
        /// Contract are Int because the links are held as integer keys (see UserID and ContractID),
        /// and DateTime is DateTime. Any other name, Name or an unknown one like "Foo", falls
        /// through to VarChar.
        /// </summary>
        public override SqlDbType GetFiledType(string name) {
            if (name == aID) return SqlDbType.Int;
            if (name == aUser) return SqlDbType.Int;
            if (name == aContract) return SqlDbType.Int;
            if (name == aDateTime) return SqlDbType.DateTime;
            return SqlDbType.VarChar;
        }

        /// <summary>
        /// Returns the record type behind a link attribute: User gives User.TypeObject and Contract
        /// gives Purchase.TypeObject. Every other name, including ID and Name, gives null.
        /// </summary>
        public override Type GetLinkObjectType(string name) {
            if (name == aUser) return User.TypeObject;
            if (name == aContract) return Purchase.TypeObject;
            return null;
        }

        /// <summary>
        /// The ID attribute serves as primary key.
        /// </summary>
        public override string PrimaryKeyName { get { return aID; } }

        /// <summary>
        /// Static attribute set built on each get: the five own attributes plus the ID reached
        /// through the Contract link. It lacks the two User paths that AllAttributes adds.
        /// </summary>
        public static AttributesCollection _AllAttributes {
            get {
                return AttributesCollection.Create(
                    aID,
                    aName,
                    aUser,
                    aContract,
                    aDateTime)
                    .Add(new Path(aContract, aID))
                    ;
            }
        }

        /// <summary>
        /// Instance attribute set: the same five attributes and Contract path, plus the linked
        /// user's Name and FullName. FullName is passed as a literal string rather than a constant,
        /// so it has to match the attribute name used by User.
        /// </summary>
        public override AttributesCollection AllAttributes {
            get {
                return AttributesCollection.Create(
                    aID,
                    aName,
                    aUser,
                    aContract,
                    aDateTime)
                    .Add(new Path(aContract, aID))
                    .Add(new Path(aUser, aName))
                    .Add(new Path(aUser, "FullName"))
                    ;
            }
        }

        /// <summary>
        /// Same pattern as User.TypeObject and Purchase.TypeObject, which GetLinkObjectType returns
        /// above.
        /// </summary>
        public static Type TypeObject { get { return typeof(ContractViewUser); } }

        /// <summary>
        /// Returns a new instance; no fields are set here.
        /// </summary>
        public static ContractViewUser CreateInstance() {
            ContractViewUser instance = new ContractViewUser();

            return instance;
        }

        /// <summary>
        /// A null user falls back to User.CurrentPrincipal. The link is stored through the User
        /// setter, i.e. the indexer, not through UserID, so SetFieldModif is not called and _User
        /// is not reset here.
        /// </summary>
        public static ContractViewUser CreateInstance(User user) {
            if (user == null) user = User.CurrentPrincipal;
            ContractViewUser instance = new ContractViewUser();
            instance.User = user;

            return instance;
        }

        /// <summary>
        /// Loads by primary key through BaseObject.Fetch and casts the result. A null result passes
        /// through the cast as null; a result of another type throws InvalidCastException.
        /// </summary>
        public static ContractViewUser Fetch(object primaryKey) {
            return (ContractViewUser)BaseObject.Fetch(typeof(ContractViewUser), primaryKey);
        }

        /// <summary>
        /// Same as above, with returnAttributes forwarded to BaseObject.Fetch, for example
        /// _AllAttributes or AllAttributes.
        /// </summary>
        public static ContractViewUser Fetch(object primaryKey, AttributesCollection returnAttributes) {
            return (ContractViewUser)BaseObject.Fetch(typeof(ContractViewUser), primaryKey, returnAttributes);
        }
        /// <summary>
        /// Read-only; -1 when the ID field is null.
        /// </summary>
        public int ID { get { if (this[aID] == null) return -1; return (int)Fields[aID]; } }
        /// <summary>
        /// Setters here call SetField and then SetFieldModif(name, true) on every change, unlike
        /// Sale, whose setters write the indexer directly.
        /// </summary>
        public string Name { get { if (this[aName] == null) return null; return (string)this[aName]; } set { SetField(aName, value); SetFieldModif(aName, true); } }
        /// <summary>
        /// Exposes the raw integer behind the User link, 0 when unset. Setting a different id
        /// clears _User before storing; setting the same id keeps it. For example, changing 5 to 7
        /// nulls _User, while setting 5 again leaves it.
        /// </summary>
        public int UserID { get { if (this[aUser] == null) return 0; return (int)Fields[aUser]; } set { if (value != this.UserID) _User = null; SetField(aUser, value); SetFieldModif(aUser, true); } }
        /// <summary>
        /// Reads the link through GetLinkField; the as-cast yields null for a non-User value. The
        /// setter writes the indexer, bypassing the _User reset that UserID performs.
        /// </summary>
        public User User { get { return GetLinkField(aUser) as User; } set { this[aUser] = value; } }
        /// <summary>
        /// Mirrors UserID for the Contract link: 0 when unset, with _Contract cleared only when the
        /// id actually changes.
        /// </summary>
        public int ContractID { get { if (this[aContract] == null) return 0; return (int)Fields[aContract]; } set { if (value != this.ContractID) _Contract = null; SetField(aContract, value); SetFieldModif(aContract, true); } }
        public Purchase Contract { get { return GetLinkField(aContract) as Purchase; } set { this[aContract] = value; } }
        /// <summary>
        /// An unset date reads as the base's EmptyDateTime instead of throwing. The setter marks
        /// the field modified like the others.
        /// </summary>
        public DateTime DateTime { get { if (this[aDateTime] == null) return EmptyDateTime; return (DateTime)Fields[aDateTime]; } set { SetField(aDateTime, value); SetFieldModif(aDateTime, true); } }

        #endregion
    }

    /// <summary>
    /// Record with identity codes, images, contact details, two address groups, bank details, dates
    /// and four child lists. Like Sale, all of them are read and written straight through the
    /// indexer.
    /// </summary>
    [Serializable]
    public class CustomerAdt : BaseObject {
        #region Attributes names
        public const string aID = "ID";
        public const string aCustomer = "Customer";
        public const string aName = "Name";
        public const string aINN = "INN";
        public const string aKPP = "KPP";
        public const string aRegion = "Region";
        public const string aDistrict = "District";
        public const string aLabelImage = "LabelImage";
        public const string aSmallMapImage = "SmallMapImage";
        public const string aBigMapImage = "BigMapImage";
        public const string aAboutImage1 = "AboutImage1";
        public const string aAboutImage2 = "AboutImage2";
        public const string aAboutImage3 = "AboutImage3";
        public const string aShortName = "ShortName";
        public const string aLink = "Link";
        public const string aAbout = "About";
        public const string aComment = "Comment";
        public const string aWordKeys = "WordKeys";
        public const string aSupportPhone = "SupportPhone";
        public const string aWorkTime = "WorkTime";
        public const string aContactFIO = "ContactFIO";
        public const string aContactPhone = "ContactPhone";
        public const string aContactEmail = "ContactEmail";
        public const string aContactPost = "ContactPost";
        public const string aContactFAX = "ContactFAX";
        public const string aContactICQ = "ContactICQ";
        public const string aContactSkype = "ContactSkype";
        public const string aContactOther = "ContactOther";
        public const string aContactImage = "ContactImage";
        public const string aURCountry = "URCountry";
        public const string aURRegionRF = "URRegionRF";
        public const string aURCity = "URCity";
        public const string aURStreet = "URStreet";
        public const string aURHome = "URHome";
        public const string aUROffice = "UROffice";
        public const string aRealCountry = "RealCountry";
        public const string aRealRegionRF = "RealRegionRF";
        public const string aRealCity = "RealCity";
        public const string aRealStreet = "RealStreet";
        public const string aRealHome = "RealHome";
        public const string aRealOffice = "RealOffice";
        public const string aBIK = "BIK";
        public const string aPersonalAccount = "PersonalAccount";
        public const string aSettlementAccount = "SettlementAccount";
        public const string aCorrespondentAccount = "CorrespondentAccount";
        public const string aSettlementBankName = "SettlementBankName";
        public const string aSettlementBankAddress = "SettlementBankAddress";
        public const string aOKONX = "OKONX";
        public const string aOKATO = "OKATO";
        public const string aOKVED = "OKVED";
        public const string aOgrn = "Ogrn";
        public const string aOKPO = "OKPO";
        public const string aOKOGU = "OKOGU";
        public const string aCreateDate = "CreateDate";
        public const string aExpirationDate = "ExpirationDate";
        public const string aPlacemenStartDate = "PlacemenStartDate";
        public const string aReport = "Report";
        public const string aAdditionalInformation = "AdditionalInformation";
        public const string aPartners = "Partners";
        public const string aPrices = "Prices";
        public const string aNews = "News";
        public const string aContacts = "Contacts";
        #endregion
        #region Constructors

        /// <summary>
        /// No set-up beyond the base; the second constructor forwards deserialization data.
        /// </summary>
        public CustomerAdt() { }
        public CustomerAdt(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region Public properties

        /// <summary>
        /// Static, both "CustomerAdt", read through the type like Sale's pair.
        /// </summary>
        public static string EntryName { get { return "CustomerAdt"; } }
        public static string ObjectType { get { return "CustomerAdt"; } }
        /// <summary>
        /// ID unboxes directly, so a null ID throws, unlike BankruptcyInstance.ID, which returns
        /// -1.
        /// </summary>
        public int ID { get { return (int)this[aID]; } set { this[aID] = value; } }
        /// <summary>
        /// Customer link; the as-cast returns null for a value that is not a Customer.
        /// </summary>
        public Customer Customer { get { return GetLinkField(aCustomer) as Customer; } set { this[aCustomer] = value; } }
        public string Name { get { return (string)this[aName]; } set { this[aName] = value; } }
        public string INN { get { return (string)this[aINN]; } set { this[aINN] = value; } }
        public string KPP { get { return (string)this[aKPP]; } set { this[aKPP] = value; } }
        public Region00 Region { get { return GetLinkField(aRegion) as Region00; } set { this[aRegion] = value; } }
        public string District { get { return (string)this[aDistrict]; } set { this[aDistrict] = value; } }
        /// <summary>
        /// Image fields hold raw bytes. The cast accepts only byte[], and a null field reads as
        /// null.
        /// </summary>
        public byte[] LabelImage { get { return (byte[])this[aLabelImage]; } set { this[aLabelImage] = value; } }
        public byte[] SmallMapImage { get { return (byte[])this[aSmallMapImage]; } set { this[aSmallMapImage] = value; } }
        public byte[] BigMapImage { get { return (byte[])this[aBigMapImage]; } set { this[aBigMapImage] = value; } }
        public byte[] AboutImage1 { get { return (byte[])this[aAboutImage1]; } set { this[aAboutImage1] = value; } }
        public byte[] AboutImage2 { get { return (byte[])this[aAboutImage2]; } set { this[aAboutImage2] = value; } }
        public byte[] AboutImage3 { get { return (byte[])this[aAboutImage3]; } set { this[aAboutImage3] = value; } }
        public string ShortName { get { return (string)this[aShortName]; } set { this[aShortName] = value; } }
        public string Link { get { return (string)this[aLink]; } set { this[aLink] = value; } }
        public string About { get { return (string)this[aAbout]; } set { this[aAbout] = value; } }
        public string Comment { get { return (string)this[aComment]; } set { this[aComment] = value; } }
        public string WordKeys { get { return (string)this[aWordKeys]; } set { this[aWordKeys] = value; } }
        public string SupportPhone { get { return (string)this[aSupportPhone]; } set { this[aSupportPhone] = value; } }
        public string WorkTime { get { return (string)this[aWorkTime]; } set { this[aWorkTime] = value; } }
        public string ContactFIO { get { return (string)this[aContactFIO]; } set { this[aContactFIO] = value; } }
        public string ContactPhone { get { return (string)this[aContactPhone]; } set { this[aContactPhone] = value; } }
        public string ContactEmail { get { return (string)this[aContactEmail]; } set { this[aContactEmail] = value; } }
        public string ContactPost { get { return (string)this[aContactPost]; } set { this[aContactPost] = value; } }
        public string ContactFAX { get { return (string)this[aContactFAX]; } set { this[aContactFAX] = value; } }
        public string ContactICQ { get { return (string)this[aContactICQ]; } set { this[aContactICQ] = value; } }
        public string ContactSkype { get { return (string)this[aContactSkype]; } set { this[aContactSkype] = value; } }
        public string ContactOther { get { return (string)this[aContactOther]; } set { this[aContactOther] = value; } }
        public byte[] ContactImage { get { return (byte[])this[aContactImage]; } set { this[aContactImage] = value; } }
        /// <summary>
        /// UR* and Real* form two parallel groups of six string fields each, stored under separate
        /// keys.
        /// </summary>
        public string URCountry { get { return (string)this[aURCountry]; } set { this[aURCountry] = value; } }
        public string URRegionRF { get { return (string)this[aURRegionRF]; } set { this[aURRegionRF] = value; } }
        public string URCity { get { return (string)this[aURCity]; } set { this[aURCity] = value; } }
        public string URStreet { get { return (string)this[aURStreet]; } set { this[aURStreet] = value; } }
        public string URHome { get { return (string)this[aURHome]; } set { this[aURHome] = value; } }
        public string UROffice { get { return (string)this[aUROffice]; } set { this[aUROffice] = value; } }
        public string RealCountry { get { return (string)this[aRealCountry]; } set { this[aRealCountry] = value; } }
        public string RealRegionRF { get { return (string)this[aRealRegionRF]; } set { this[aRealRegionRF] = value; } }
        public string RealCity { get { return (string)this[aRealCity]; } set { this[aRealCity] = value; } }
        public string RealStreet { get { return (string)this[aRealStreet]; } set { this[aRealStreet] = value; } }
        public string RealHome { get { return (string)this[aRealHome]; } set { this[aRealHome] = value; } }
        public string RealOffice { get { return (string)this[aRealOffice]; } set { this[aRealOffice] = value; } }
        /// <summary>
        /// Bank and registration codes are kept as strings, so leading zeros survive; the setters
        /// store whatever string they receive without checking its format.
        /// </summary>
        public string BIK { get { return (string)this[aBIK]; } set { this[aBIK] = value; } }
        public string PersonalAccount { get { return (string)this[aPersonalAccount]; } set { this[aPersonalAccount] = value; } }
        public string SettlementAccount { get { return (string)this[aSettlementAccount]; } set { this[aSettlementAccount] = value; } }
        public string CorrespondentAccount { get { return (string)this[aCorrespondentAccount]; } set { this[aCorrespondentAccount] = value; } }
        public string SettlementBankName { get { return (string)this[aSettlementBankName]; } set { this[aSettlementBankName] = value; } }
        public string SettlementBankAddress { get { return (string)this[aSettlementBankAddress]; } set { this[aSettlementBankAddress] = value; } }
        public string OKONX { get { return (string)this[aOKONX]; } set { this[aOKONX] = value; } }
        public string OKATO { get { return (string)this[aOKATO]; } set { this[aOKATO] = value; } }
        public string OKVED { get { return (string)this[aOKVED]; } set { this[aOKVED] = value; } }
        public string Ogrn { get { return (string)this[aOgrn]; } set { this[aOgrn] = value; } }
        public string OKPO { get { return (string)this[aOKPO]; } set { this[aOKPO] = value; } }
        public string OKOGU { get { return (string)this[aOKOGU]; } set { this[aOKOGU] = value; } }
        /// <summary>
        /// These dates unbox, so an unset CreateDate, ExpirationDate or PlacemenStartDate throws.
        /// </summary>
        public DateTime CreateDate { get { return (DateTime)this[aCreateDate]; } set { this[aCreateDate] = value; } }
        public DateTime ExpirationDate { get { return (DateTime)this[aExpirationDate]; } set { this[aExpirationDate] = value; } }
        public DateTime PlacemenStartDate { get { return (DateTime)this[aPlacemenStartDate]; } set { this[aPlacemenStartDate] = value; } }
        public string Report { get { return (string)this[aReport]; } set { this[aReport] = value; } }
        public string AdditionalInformation { get { return (string)this[aAdditionalInformation]; } set { this[aAdditionalInformation] = value; } }
        /// <summary>
        /// Partners, Prices, News and Contacts are child lists from GetChildListField; each setter
        /// replaces the stored list object.
        /// </summary>
        public BaseObjectList Partners { get { return GetChildListField(aPartners); } set { this[aPartners] = value; } }
        public BaseObjectList Prices { get { return GetChildListField(aPrices); } set { this[aPrices] = value; } }
        public BaseObjectList News { get { return GetChildListField(aNews); } set { this[aNews] = value; } }
        public BaseObjectList Contacts { get { return GetChildListField(aContacts); } set { this[aContacts] = value; } }
        #endregion
    }
}
